// Stand-in for the app's web service: `dotnet run --project stubs/TapServer [--port N] [--photos DIR]`
// serves it until stopped.
using System;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Hosting;

namespace TapServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = TapHost.DefaultPort;
            string photoFolder = null;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--photos") photoFolder = args[++i];
            }

            var app = TapHost.Start(port, photoFolder);
            Console.WriteLine("TapServer listening on " + TapHost.Address(port) + " (photos from " + TapHost.Store.PhotoFolder + ")");
            app.WaitForShutdown();
        }
    }
}
