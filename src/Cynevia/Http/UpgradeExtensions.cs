using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Cynevia.Http
{
    /// <summary>
    /// 升级服务
    /// </summary>
    public static class UpgradeExtensions
    {
        /// <summary>
        /// 升级服务地址,取自程序配置 appSettings 的 Host
        /// </summary>
        public static string Host { get; set; } = ConfigurationManager.AppSettings["Host"];

        /// <summary>
        /// 获取最新安装包的地址
        /// </summary>
        public static async Task<(HttpStatusCode StatusCode, string VersionUrl)> LatestVersion(this HttpClient client)
        {
            // Host must end with a slash, because "version/latest" is appended with no separator.
            using (var response = await client.GetAsync(Host + "version/latest"))
            {
                // The body is returned whatever the status, so callers must check StatusCode
                // before using it as a URL.
                return (response.StatusCode, await response.Content.ReadAsStringAsync());
            }
        }
    }
}
