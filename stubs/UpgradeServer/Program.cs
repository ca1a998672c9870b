// Stand-in for the maker's upgrade service, which cannot be had here (see README.md).
// It serves the packages named <version>.zip in the folder it is given, read anew on each request:
//   GET /version/latest          the newest package's absolute URL, 404 when there is none
//   GET /appinfo?version=<v>     {"settings":{"enable":1|0,"link":"<URL>"}}, 1 when the newest is above v
//   GET /packages/<file>         the package file
// Start: dotnet run --project stubs/UpgradeServer -- http://127.0.0.1:5000 <folder>
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;

namespace UpgradeServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(args[0], args[1]).WaitForShutdown();
        }

        /// <summary>
        /// Starts the service on the given loopback URL (port 0 takes a free one: see the app's Urls).
        /// </summary>
        public static WebApplication Start(string url, string folder)
        {
            var app = WebApplication.Create();
            app.Urls.Add(url);
            app.MapGet("/version/latest", (HttpRequest request) =>
                Newest(folder) is Version newest ? Results.Text(Link(request, newest)) : Results.NotFound());
            app.MapGet("/appinfo", (HttpRequest request, string version) =>
            {
                var newest = Newest(folder);
                return Results.Json(new
                {
                    settings = new
                    {
                        enable = newest != null && newest > Version.Parse(version) ? 1 : 0,
                        link = newest == null ? null : Link(request, newest)
                    }
                });
            });
            app.MapGet("/packages/{file}", (string file) =>
            {
                var path = Path.GetFullPath(Path.Combine(folder, file));
                return File.Exists(path) ? Results.File(path, "application/zip") : Results.NotFound();
            });
            app.Start();
            return app;
        }

        private static Version Newest(string folder)
        {
            return Directory.GetFiles(folder, "*.zip")
                .Select(file => Version.TryParse(Path.GetFileNameWithoutExtension(file), out var version) ? version : null)
                .Where(version => version != null)
                .Max();
        }

        private static string Link(HttpRequest request, Version version)
        {
            return $"{request.Scheme}://{request.Host}/packages/{version}.zip";
        }
    }
}
