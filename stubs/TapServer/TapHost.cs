// Stand-in for the app's web service: the host. Starts ASP.NET Core on 127.0.0.1:PORT with the
// SOAP endpoint /Service1TAP.svc (SoapCore, DataContractSerializer) and the uploaded profile
// photos at /photos/{file}. Tests start it in-process and read its state through Store.
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SoapCore;

namespace TapServer
{
    public static class TapHost
    {
        public const int DefaultPort = 8731;

        public static Store Store { get; private set; }

        public static string Address(int port)
        {
            return "http://127.0.0.1:" + port + "/Service1TAP.svc";
        }

        // Seeded from seed.json beside the assembly; photoFolder defaults to a folder under the temp folder
        public static WebApplication Start(int port, string photoFolder = null)
        {
            var store = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            store.PhotoFolder = photoFolder ?? Path.Combine(Path.GetTempPath(), "TapServer-photos");
            Directory.CreateDirectory(store.PhotoFolder);

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton(store);
            builder.Services.AddSingleton<TapService>();

            var app = builder.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<TapService>("/Service1TAP.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
            app.MapGet("/photos/{file}", (string file) =>
            {
                string path = Path.Combine(store.PhotoFolder, Path.GetFileName(file));
                return File.Exists(path) ? Results.File(path, "image/jpeg") : Results.NotFound();
            });

            app.StartAsync().GetAwaiter().GetResult();
            Store = store;
            return app;
        }
    }
}
