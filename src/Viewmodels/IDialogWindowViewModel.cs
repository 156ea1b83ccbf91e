namespace Medusa.Viewmodels
{
    /// <summary>
    /// What DialogWindow shows: its title, then Content, then Footer.
    /// </summary>
    internal interface IDialogWindowViewModel
    {
        string WindowTitle { get; }
        object Content { get; }
        object Footer { get; }
    }
}
