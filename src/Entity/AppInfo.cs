namespace Jalnotix.Entity
{
    /// <summary>
    /// 服务端返回的程序信息
    /// </summary>
    public class AppInfo
    {
        /// <summary>
        /// Starts non-null, so a fresh AppInfo reads enable 0, meaning no upgrade.
        /// </summary>
        public AppSettings settings { get; set; } = new AppSettings();
    }

    /// <summary>
    /// 升级设置,enable 大于 0 表示版本过低,link 为最新安装包地址
    /// </summary>
    public class AppSettings
    {
        public int enable { get; set; }

        public string link { get; set; }
    }
}
