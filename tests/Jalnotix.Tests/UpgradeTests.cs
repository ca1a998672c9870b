using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Cynevia.Http;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Jalnotix.Tests
{
    /// <summary>
    /// 升级:客户端对着升级服务替身,服务在测试内起在空闲的回环端口上
    /// </summary>
    public class UpgradeTests
    {
        /// <summary>
        /// Each call writes the packages into a fresh temp folder. Every file inside a package
        /// holds that package's version.
        /// </summary>
        private static WebApplication Serve(params string[] versions)
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            foreach (var version in versions)
            {
                using (var zip = ZipFile.Open(Path.Combine(folder, version + ".zip"), ZipArchiveMode.Create))
                {
                    // A directory-only entry, so unpacking has to handle one alongside a file in a
                    // subfolder.
                    zip.CreateEntry("sub/");
                    foreach (var name in new[] { "a.txt", "sub/b.txt" })
                    {
                        using (var writer = new StreamWriter(zip.CreateEntry(name).Open()))
                            writer.Write(version);
                    }
                }
            }
            // Port 0 lets the system pick a free port, and the actual address is read back from
            // app.Urls.
            var app = UpgradeServer.Program.Start("http://127.0.0.1:0", folder);
            // A trailing slash is needed because paths are appended to Host directly. Host is
            // static, so the last Serve call decides it.
            UpgradeExtensions.Host = app.Urls.First() + "/";
            return app;
        }

        [Fact]
        public async Task UpgradeChecksDownloadsAndUnpacksTheNewestPackage()
        {
            await using var app = Serve("1.0.1", "1.2.0");
            var upgrader = new ClientUpgrader();
            var temp = Path.GetDirectoryName(upgrader.Location);
            // Clearing earlier downloads makes the byte comparison below check only this run's
            // file.
            if (Directory.Exists(temp))
                Directory.Delete(temp, true);
            var progress = new List<int>();
            upgrader.ProgressChanged += (sender, e) => progress.Add(upgrader.Progress);

            var url = await upgrader.Check();
            // 1.2.0 is the higher of the two served versions, so it must be chosen over 1.0.1.
            Assert.Equal(UpgradeExtensions.Host + "packages/1.2.0.zip", url);

            Assert.True(await upgrader.Download(url));
            Assert.Contains(100, progress);
            Assert.Equal(await new System.Net.Http.HttpClient().GetByteArrayAsync(url), File.ReadAllBytes(upgrader.Location));

            Directory.CreateDirectory(upgrader.UnzipDirectory);
            // A stale file is written first to show that Update overwrites existing files.
            File.WriteAllText(Path.Combine(upgrader.UnzipDirectory, "a.txt"), "stale");
            Assert.True(upgrader.Update());
            Assert.Equal("1.2.0", File.ReadAllText(Path.Combine(upgrader.UnzipDirectory, "a.txt")));
            Assert.Equal("1.2.0", File.ReadAllText(Path.Combine(upgrader.UnzipDirectory, "sub", "b.txt")));
        }

        [Fact]
        public async Task CheckWithNoPackageThrows()
        {
            await using var app = Serve();
            // With no packages the service answers 404, and Check must throw.
            await Assert.ThrowsAsync<NotSupportedException>(() => new ClientUpgrader().Check());
        }

        [Fact]
        public async Task AppInfoAsksForAnUpgradeOnlyWhenANewerPackageExists()
        {
            await using (var app = Serve("1.0.1", "1.2.0"))
            {
                var appInfo = await Utils.GetAppInfo();
                // Relies on the Jalnotix assembly version being below 1.2.0 but not below 1.0.0.
                Assert.Equal(1, appInfo.settings.enable);
                Assert.Equal(UpgradeExtensions.Host + "packages/1.2.0.zip", appInfo.settings.link);
            }
            await using (var app = Serve("1.0.0"))
            {
                Assert.Equal(0, (await Utils.GetAppInfo()).settings.enable);
            }
            // 服务已停:连不上时按不需升级
            Assert.Equal(0, (await Utils.GetAppInfo()).settings.enable);
        }
    }
}
