using System.Windows;
using Medusa.Settings;

namespace Medusa.Views.Windows
{
    /// <summary>
    /// Shown for the waiting class. It stays until its caller ends the process or the player closes it.
    /// </summary>
    public partial class WaitingWindow : Window
    {
        public WaitingWindow(Options options)
        {
            InitializeComponent();
        }
    }
}
