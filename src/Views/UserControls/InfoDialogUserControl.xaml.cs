using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Medusa.Views.UserControls
{
    /// <summary>
    /// The dialog's heading, message, how-to-fix link and buttons, bound to InfoDialogViewModel.
    /// </summary>
    public partial class InfoDialogUserControl : UserControl
    {
        public InfoDialogUserControl()
        {
            InitializeComponent();
        }

        private void OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
            e.Handled = true;
        }
    }
}
