using Cynevia.Core.ViewModels;

namespace Jalnotix.Pages
{
    /// <summary>
    /// 下载模型
    /// </summary>
    public class DownViewModel : ViewModelBase
    {
    }
}
