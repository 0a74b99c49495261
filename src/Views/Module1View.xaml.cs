using System.Windows.Controls;

namespace Module1.Views
{
    /// <summary>
    /// Interaction logic for Module1View.xaml
    /// </summary>
    public partial class Module1View : UserControl
    {
        /// <summary>
        /// Layout comes from Module1View.xaml; the command assigns its DataContext.
        /// </summary>
        public Module1View()
        {
            InitializeComponent();
        }
    }
}
