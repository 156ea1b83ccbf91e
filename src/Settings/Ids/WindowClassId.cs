/*
 * Window kinds an error picks; StandardWithLog is the zero default.
 */
namespace Medusa.Settings.Ids
{
  public enum WindowClassId
  {
    StandardWithLog,
    Standard,
    BusyWaiting,
    BSOD
  }
}
