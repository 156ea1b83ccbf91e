namespace Medusa.models
{
    /// <summary>
    /// A check's answer, with a third state for a check that access rights prevented.
    /// </summary>
    public enum BoolCheckResult
    {
        False,
        True,
        CannotCheckDueToSecurity
    }
}
