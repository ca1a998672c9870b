using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Jalnotix
{
    /// <summary>
    /// 客户端升级
    /// </summary>
    public class ClientUpgrader
    {
        private readonly HttpClient client;
        private readonly HttpClientHandler httpClientHandler;
        private int progress;

        public event EventHandler ProgressChanged;

        /// <summary>
        /// 源文件点
        /// </summary>
        public string Location { get; } = Path.Combine(Helper.BaseLocation, "Temp", "input.min");

        public string UnzipDirectory { get; } = Path.Combine(Helper.BaseLocation, "Temp", "pack");
        public bool Prepared { get; } = true;
        public int Progress
        {
            get
            {
                return progress;
            }

            set
            {
                if (value > 100)
                    return;
                if (progress > 100)
                    return;
                if (value != progress)
                {
                    progress = value;
                    this.ProgressChanged?.Invoke(this, null);
                }
            }
        }

        public ClientUpgrader()
        {
            this.httpClientHandler = new HttpClientHandler();
            if (this.httpClientHandler.SupportsAutomaticDecompression)
            {
                this.httpClientHandler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            }
            client = new HttpClient(this.httpClientHandler);
        }

        public async Task<string> Check()
        {
            var latest = await Cynevia.Http.UpgradeExtensions.LatestVersion(this.client);
            if (latest.StatusCode == HttpStatusCode.OK)
            {
                return latest.VersionUrl;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        public async Task<bool> Download(string url)
        {
            Progress = 0;
            using (var httpResult = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
            {
                var totalLength = httpResult.Content.Headers.ContentLength;
                Directory.CreateDirectory(Path.GetDirectoryName(Location));
                var writeStream = new FileStream(Location, FileMode.Create,
                    FileAccess.ReadWrite);
                var readStream = await httpResult.Content.ReadAsStreamAsync();
                var startTime = DateTime.Now;
                int BUFFER_SIZE = Convert.ToInt32(totalLength) / 100 + 1;
                TimeSpan sumTime = TimeSpan.Zero;
                int currSize = 0;
                while (true)
                {
                    var byteArray = new byte[BUFFER_SIZE];
                    var measurestart = System.Diagnostics.Stopwatch.StartNew();
                    var readSize = await readStream.ReadAsync(byteArray, 0, byteArray.Length);
                    if (readSize == 0)
                        break;
                    await writeStream.WriteAsync(byteArray, 0, readSize);
                    measurestart.Stop();
                    sumTime += measurestart.Elapsed;
                    currSize += readSize;
                    if (totalLength.HasValue)
                        Progress = (int)(currSize * 100m / totalLength.Value);
                }
                readStream.Close();
                writeStream.Close();
                var elapsed = DateTime.Now - startTime;
                ConsoleHelper.WriteLine("下载结束，实际时间：" + elapsed.ToString(), ConsoleColor.Cyan);
#if DEBUG
                ConsoleHelper.WriteLine("下载结束，仅测量时间：" + sumTime.ToString(), ConsoleColor.Red);
#endif
                return true;
            }
        }

        /// <summary>
        /// 功能：解压ZIP压缩文件。
        /// </summary>
        public bool Update()
        {
            if (!Directory.Exists(UnzipDirectory))
                Directory.CreateDirectory(UnzipDirectory);

            using (ZipArchive archive = ZipFile.OpenRead(Location))
            {
                var entryCount = archive.Entries.Count;
                int count = 0;
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    count++;
                    entry.ExtractToDirectory(UnzipDirectory,true);
                    if (entryCount > 1)
                        Progress = (int)(count * 100m / entryCount);
                }
                return true;
            }
        }
    }
}
