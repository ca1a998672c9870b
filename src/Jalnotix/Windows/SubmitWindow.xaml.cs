/*
 * Code-behind for a confirm dialog that closes by setting DialogResult. Skin and Lang are
 * write-only: Skin paints the background with a solid brush, and Lang labels the buttons in
 * Chinese for Chinese and in English otherwise.
 */
using Cynevia.Settings;
using System.Windows;
using Cynevia.Core.ViewModels;

namespace Jalnotix.Windows
{
    /// <summary>
    /// SubmitWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SubmitWindow : Cynevia.Wpf.WindowEx
    {
        public SubmitWindow()
        {
            InitializeComponent();
        }

        public System.Windows.Media.Color Skin
        {
            set
            {
                Background = new System.Windows.Media.SolidColorBrush(value);
            }
        }

        public Cynevia.Settings.Language Lang
        {
            set
            {
                submit.Content = value == Cynevia.Settings.Language.Chinese ? "确定" : "OK";
                cancel.Content = value == Cynevia.Settings.Language.Chinese ? "取消" : "Cancel";
            }
        }

        private bool lockchange = false;

        private void Submit_Click(object sender, RoutedEventArgs e)
        {
            // In a window opened with ShowDialog, this closes it and makes that call return true.
            DialogResult = true;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
