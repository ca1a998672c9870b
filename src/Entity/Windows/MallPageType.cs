/*
 * Four mall pages, implicitly numbered 0 to 3 in declaration order.
 */
namespace Jalnotix.Windows
{
    /// <summary>
    /// 模型商城中各个分页
    /// </summary>
    public enum MallPageType
    {
        CloudConvert, CloudRender, CloudLibrary, Panorama
    }
}
