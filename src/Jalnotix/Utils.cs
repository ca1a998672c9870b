using System.Net.Http;
using System.Threading.Tasks;
using Cynevia.Http;
using Cynevia.Settings;
using Jalnotix.Entity;
using Newtonsoft.Json;

namespace Jalnotix
{
    /// <summary>
    /// 程序信息与语言
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 当前语言
        /// </summary>
        public static Language CurLang { get; set; }

        /// <summary>
        /// 以本程序版本向服务端询问程序信息,连不上或超时时按不需升级
        /// </summary>
        public static async Task<AppInfo> GetAppInfo()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var json = await client.GetStringAsync(UpgradeExtensions.Host + "appinfo?version=" + typeof(Utils).Assembly.GetName().Version);
                    return JsonConvert.DeserializeObject<AppInfo>(json);
                }
            }
            catch (HttpRequestException)
            {
                // A failed request or non-success status yields enable 0, so startup carries on
                // without upgrading.
                return new AppInfo();
            }
            catch (TaskCanceledException)
            {
                // HttpClient signals a timeout this way; it is treated like an unreachable
                // service.
                return new AppInfo();
            }
        }
    }
}
