using System.Windows.Controls;

namespace Medusa.Views.UserControls
{
    /// <summary>
    /// The error code and transaction, in small text, bound to FooterModel.
    /// </summary>
    public partial class FooterUserControl : UserControl
    {
        public FooterUserControl()
        {
            InitializeComponent();
        }
    }
}
