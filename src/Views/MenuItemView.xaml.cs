using System.Windows.Controls;
using Module1.ViewModels;

namespace Module1.Views
{
    /// <summary>
    /// Interaction logic for MenuItemView.xaml
    /// </summary>
    public partial class MenuItemView : UserControl
    {
        /// <summary>
        /// Content comes from MenuItemView.xaml; its DataContext is set by the module after
        /// construction.
        /// </summary>
        public MenuItemView()
        {
            InitializeComponent();
        }
    }
}
