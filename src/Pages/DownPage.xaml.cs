using System.Windows.Controls;

namespace Jalnotix.Pages
{
    /// <summary>
    /// DownPage.xaml 的交互逻辑
    /// </summary>
    public partial class DownPage : Page
    {
        public DownPage()
        {
            // Loads DownPage.xaml; named controls stay null until this runs.
            InitializeComponent();
        }
    }
}
