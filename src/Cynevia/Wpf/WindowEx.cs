using System.Windows;

namespace Cynevia.Wpf
{
    /// <summary>
    /// 窗口基类
    /// </summary>
    public class WindowEx : Window
    {
    }
}
