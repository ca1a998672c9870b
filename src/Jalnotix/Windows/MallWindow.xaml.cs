/*
 * Once the window is loaded, it polls app info every second. When the settings report enable above
 * zero, polling stops and the user is asked, in the current language, whether to upgrade; a Yes
 * opens the link if it is http or https and then exits. Otherwise its frame shows one shared
 * download page. Closing the window shows the main window again.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Timers;
using System.Windows.Threading;
using Microsoft.Win32;
using Jalnotix.Pages;
using Cynevia.Settings;

namespace Jalnotix.Windows
{
    /// <summary>
    /// MallWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MallWindow : Window
    {
        readonly Pages.DownPage downPage = new Pages.DownPage();
        /// <summary>
        /// Elapsed fires on a thread-pool thread, so UI access below goes through
        /// Dispatcher.Invoke.
        /// </summary>
        private readonly System.Timers.Timer _timer = new System.Timers.Timer();
        public MallWindow()
        {
            InitializeComponent();
            _timer.Interval = 1000;
            _timer.Elapsed += async (sender, args) =>
            {
                if (Dispatcher.Invoke(() => IsLoaded))
                {
                    var appInfo = await Utils.GetAppInfo();
                    if (appInfo.settings.enable > 0)
                    {
                        // The timer is stopped before the prompt so later ticks do not raise it
                        // again; after No it stays stopped.
                        _timer.Stop();
                        var answer = MessageBox.Show(Utils.CurLang == Cynevia.Settings.Language.Chinese ? "版本过低，是否升级？" : "Version too low, upgrade or not?", MainWindow.AppShortName, MessageBoxButton.YesNo);
                        if (answer == MessageBoxResult.Yes)
                        {
                            Uri linkUri;
                            if (Uri.TryCreate(appInfo.settings.link, UriKind.Absolute, out linkUri)
                                && (linkUri.Scheme == Uri.UriSchemeHttp || linkUri.Scheme == Uri.UriSchemeHttps))
                            {
                                System.Diagnostics.Process.Start(linkUri.AbsoluteUri);
                            }
                            // Exits with code 0 after Yes, even when the link is rejected.
                            System.Environment.Exit(0);
                        }
                    }
                    else
                        Dispatcher.Invoke(() => frame.Navigate(downPage));
                }
            };
        }

        public void ChangeLang(Language lang)
        {
            Utils.CurLang = lang;
        }
        bool _downClickOpen;

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            _timer.Start();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            MainWindow.Instance.FrmShow(true);

        }
        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void btnCancel_Click(object sender, MouseButtonEventArgs e)
        {
            // DragMove returns once the drag ends; the window then closes if the left button is
            // released.
            this.DragMove();
            if (Mouse.LeftButton == MouseButtonState.Released)
            {
                this.Close();
            }
        }
    }
}
