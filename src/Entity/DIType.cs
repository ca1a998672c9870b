/*
 * Enum values carry no explicit numbers, so they are 0, 1 and 2 in declaration order.
 */
namespace Jalnotix.Pages
{
    /// <summary>
    /// 下载资源类别,本地定位(查找)源文件,本地定位(查找)已下载的目标文件,下载
    /// </summary>
    public enum DIType
    {
        LocateSource, LocateTarget, Download
    }
}
