// Stand-in for the app's web API, on this machine: the player databases that can be downloaded, the
// campaigns, and the downloads themselves, all from one folder (its *.db3 / *.sqlite3 files and its
// campaigns.json).
// usage: dotnet run --project stubs/Server -- <folder> [http://127.0.0.1:5080]
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace PlayerPotentials.Server
{
    public static class WebApi
    {
        public static void Main(string[] args)
        {
            var app = Create(args[0], args.Length > 1 ? args[1] : "http://127.0.0.1:5080");
            app.Start();
            Console.WriteLine($"Web API stand-in on {app.Urls.First()}/api, serving {Path.GetFullPath(args[0])}");
            app.WaitForShutdown();
        }

        /// <summary>
        /// The server for the folder, on the given address (port 0 takes a free port; read it from
        /// Urls once started).
        /// </summary>
        public static WebApplication Create(string folder, string url)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.ClearProviders();
            var app = builder.Build();

            app.MapGet("/api/apps/{app}/{platform}/files", (HttpRequest request) =>
                Results.Json(Directory.GetFiles(folder)
                    .Where(f => f.EndsWith(".db3") || f.EndsWith(".sqlite3"))
                    .OrderBy(f => f)
                    .Select((f, i) => new
                    {
                        FileId = i + 1,
                        Path = $"{request.Scheme}://{request.Host}/api/files/{Path.GetFileName(f)}",
                        Name = Path.GetFileNameWithoutExtension(f),
                        Description = "",
                        Order = i + 1,
                        CreatedAt = new DateTimeOffset(File.GetLastWriteTimeUtc(f)).ToUnixTimeSeconds()
                    })));

            app.MapGet("/api/apps/{app}/{platform}/campaigns", () =>
            {
                var campaigns = Path.Combine(folder, "campaigns.json");
                return Results.Text(File.Exists(campaigns) ? File.ReadAllText(campaigns) : "[]", "application/json");
            });

            app.MapGet("/api/files/{name}", (string name) =>
            {
                var path = Path.Combine(Path.GetFullPath(folder), Path.GetFileName(name));
                return File.Exists(path)
                    ? Results.File(path, "application/octet-stream", Path.GetFileName(name))
                    : Results.NotFound();
            });

            return app;
        }
    }
}
