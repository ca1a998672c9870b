/*
 * Runs the client upgrade from a WPF page, showing its progress on a bar and a percent label, and
 * then moves on to the user page.
 */
using System;
using System.Threading.Tasks;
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

        public UpdatePage()
        {
            InitializeComponent();
        }

        private void OnValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The raw value is used unrounded, so 42 shows as "42%" and 42.5 as "42.5%".
            welLabel.Content = $"{e.NewValue}%";
        }

        /// <summary>
        /// 依次检查、下载、解压最新安装包,随后进入用户页;其中一步失败时也进入用户页
        /// </summary>
        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            var upgrader = new ClientUpgrader();
            // Dispatcher.Invoke lets this handler set the bar even when the event is raised off
            // the UI thread.
            upgrader.ProgressChanged += (s, args) => Dispatcher.Invoke(() => progressBar.Value = upgrader.Progress);
            try
            {
                // Check's result is passed to Download, so a throwing check skips both the
                // download and the update.
                await upgrader.Download(await upgrader.Check());
                // Update runs on a pool thread so the UI stays responsive while the bar is
                // updated.
                await Task.Run(() => upgrader.Update());
            }
            catch (Exception ex)
            {
                ConsoleHelper.WriteLine("升级失败:" + ex.Message, ConsoleColor.Red);
            }
            NavigationService.Navigate(new UserPage());
        }
    }
}
