using System.Windows;
using Jalnotix.Pages;
using Jalnotix.Windows;

namespace Jalnotix
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// 程序简称,用作消息框标题
        /// </summary>
        public const string AppShortName = "Jalnotix";

        /// <summary>
        /// Set by the constructor, so it is null until a MainWindow is built and then holds the
        /// last one built.
        /// </summary>
        public static MainWindow Instance { get; private set; }

        public MainWindow()
        {
            InitializeComponent();
            Instance = this;
        }

        /// <summary>
        /// 显示并激活,或隐藏主窗口
        /// </summary>
        public void FrmShow(bool show)
        {
            if (show)
            {
                Show();
                // Activating after Show brings a window that was hidden back to the front.
                Activate();
            }
            else
                Hide();
        }

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var appInfo = await Utils.GetAppInfo();
            // An unreachable service gives enable 0 here, so the user page opens.
            if (appInfo.settings.enable > 0)
                frame.Navigate(new UpdatePage());
            else
                frame.Navigate(new UserPage());
        }

        private void btnMall_Click(object sender, RoutedEventArgs e)
        {
            // The main window is hidden, not closed, so FrmShow(true) can bring it back.
            FrmShow(false);
            new MallWindow { DataContext = new MallViewModel() }.Show();
        }
    }
}
