namespace Medusa.Settings._10
{
  /// <summary>
  /// A format 1.0 error, named or numbered from 0. Each has the name of its ErrorMessageId.
  /// </summary>
  public enum ErrorOption10
  {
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
