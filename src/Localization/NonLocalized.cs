namespace Medusa.Localization
{
    /// <summary>
    /// Names that stay the same in every language.
    /// </summary>
    public static class NonLocalized
    {
        public const string KernelDebugging = "Kernel Debugging";
        public const string DriverSignatureEnforcement = "Driver Signature Enforcement";
        public const string WindowTitle = "Prilarex Anti-Cheat";
    }
}
