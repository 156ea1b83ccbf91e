/*
 * Holds one parsed key=value error argument and its raw text; ComponentErrorId stays -1 without a
 * numeric error, and AsUri re-joins the four fields as a query string.
 */
using System;

namespace Medusa.Settings._20
{
  public class ErrorOption20
  {
    public string ErrorMode { get; internal set; }
    public string ErrorClass { get; internal set; }
    public string ErrorComponent { get; internal set; }
    public int    ComponentErrorId { get; internal set; } = -1;
    public string RawErrorMessage { get; internal set; }

    public string AsUri()
    {
      return String.Format("mode={0}&class={1}&component={2}&error={3}",
        ErrorMode, ErrorClass, ErrorComponent, ComponentErrorId);
    }
  }
}
