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

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UserPage()
        {
            InitializeComponent();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleRoutedEvent(object sender, RoutedEventArgs e)
        {
        }
    }
}
