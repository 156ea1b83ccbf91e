using System;
using System.Windows;
using Medusa.Settings;

namespace Medusa
{
    /// <summary>
    /// Parses the command line and shows the window that the options route to.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            Options options;
            try
            {
                options = CommandLineOptionsParser.Parse(e);
            }
            catch (Exception)
            {
                // An unsupported mode, class or component, or a repeated key, shows the default dialog.
                options = new Options();
            }

            OptionsToWindowRouter.GetWindow(options).Show();
        }
    }
}
