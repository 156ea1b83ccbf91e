/*
 * Messages a dialog can show. None is the zero default, meaning no message was set.
 */
namespace Medusa.Settings.Ids
{
  public enum ErrorMessageId
  {
    None,
    GameCannotStart,
    UninstallFailed,
    InstallationCorrupt,
    KernelDebuggingEnabled,
    DriverSignatureEnforcementDisabled,
    UpdateRequired,
    GameBlockingOperation,
    UpdateServiceDisabled,
    PortBusy,
    AnotherGameLaunching,
    MissingSecurityUpdate,
    GameBlockingUninstall,
    FileLockBlockingUninstall,
    GameCannotBeInstalled
  }
}
