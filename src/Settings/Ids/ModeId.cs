/*
 * Game modes an error can name; Unknown is the zero default.
 */
namespace Medusa.Settings.Ids
{
  public enum ModeId
  {
    Unknown,
    Multiplayer,
    MixedMode
  }
}
