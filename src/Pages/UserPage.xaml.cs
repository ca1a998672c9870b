/*
 * Code-behind for the WPF page that the update page navigates to; construction loads its
 * XAML-defined layout through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jalnotix.Pages
{
    /// <summary>
    /// UserPage.xaml 的交互逻辑
    /// </summary>
    public partial class UserPage : Page
    {
        private bool flag;

        public UserPage()
        {
            InitializeComponent();
        }

        private void HandleRoutedEvent(object sender, RoutedEventArgs e)
        {
        }
    }
}
