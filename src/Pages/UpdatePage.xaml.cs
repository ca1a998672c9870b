using System.Windows;
using System.Windows.Controls;

namespace Jalnotix.Pages
{
    /// <summary>
    /// UpdatePage.xaml 的交互逻辑
    /// </summary>
    public partial class UpdatePage : Page
    {
        private bool flag;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UpdatePage()
        {
            InitializeComponent();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }
    }
}
