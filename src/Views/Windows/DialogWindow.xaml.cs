using System.Threading.Tasks;
using System.Windows;
using Medusa.Automation;
using Medusa.Services;
using Medusa.Settings;
using Medusa.Settings.Ids;
using Medusa.Viewmodels;

namespace Medusa.Views.Windows
{
    /// <summary>
    /// The error dialog. The with-log and BSOD classes collect the support report while it is open.
    /// </summary>
    public partial class DialogWindow : Window
    {
        public DialogWindow(Options options)
        {
            InitializeComponent();
            DataContext = new InfoDialogViewModel(options);

            var windowClass = options.ErrorOptions.WindowClass;
            if (windowClass == WindowClassId.StandardWithLog || windowClass == WindowClassId.BSOD)
                Task.Run(() => ReportService.Collect());

            // -auto presses its button once the dialog is shown.
            Loaded += (sender, e) => {
                var buttons = new QuitAndContinueButtonsModel(options);
                if (options.AutomationID == AutomationIDs.QuitButton)
                    buttons.QuitButtonCommand.Execute(null);
                else if (options.AutomationID == AutomationIDs.ContinueButton)
                    buttons.ContinueButtonCommand.Execute(null);
            };
        }
    }
}
