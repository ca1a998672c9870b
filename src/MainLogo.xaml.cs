/*
 * WPF user control whose constructor loads the content declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jalnotix
{
    /// <summary>
    /// MainLogo.xaml 的交互逻辑
    /// </summary>
    public partial class MainLogo : UserControl
    {
        public MainLogo()
        {
            // Without this call the elements declared in the markup are never created.
            InitializeComponent();
        }
    }
}
