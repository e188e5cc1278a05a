using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Host;
using TapServer;
using Xunit;

namespace CalvoMex.Tests
{
    // Tests share one device slot (Device.Current), so they run one at a time.
    [CollectionDefinition("device", DisableParallelization = true)]
    public class DeviceCollection { }

    /// <summary>The service stand-in, started once per run on the port the app's strings.xml names.</summary>
    public static class Server
    {
        static readonly object gate = new object();
        static Microsoft.AspNetCore.Builder.WebApplication app;

        public static Store Store { get { Ensure(); return TapHost.Store; } }

        public static int Port => new Uri(XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources", "values", "strings.xml"))
            .Root.Elements("string").First(e => (string)e.Attribute("name") == "app_api_url").Value).Port;

        public static void Ensure()
        {
            lock (gate) if (app == null) app = TapHost.Start(Port, photoFolder: Path.Combine(Path.GetTempPath(), "calvomex-test-photos"));
        }

        /// <summary>A fresh start from the seed data, so each test sees the same members.</summary>
        public static Store Fresh()
        {
            Stop();
            Ensure();
            return TapHost.Store;
        }

        /// <summary>Stops it, for a test of the app without its service; the next Ensure starts it afresh.</summary>
        public static void Stop()
        {
            lock (gate) { app?.StopAsync().GetAwaiter().GetResult(); app = null; }
        }
    }

    /// <summary>A fresh device with its own data folder, as on a new phone.</summary>
    public sealed class Phone : IDisposable
    {
        public Device Device { get; }
        public string DataDir { get; }

        public Phone(string dataDir = null)
        {
            DataDir = dataDir ?? Path.Combine(Path.GetTempPath(), "calvomex-test-" + Guid.NewGuid().ToString("N"));
            Device = new Device(typeof(CalvoMex.Resource).Assembly, DataDir);
        }

        /// <summary>Starts the app from its launcher, as a person taps its icon.</summary>
        public string Start()
        {
            Device.Launch();
            Device.WaitFor(() => !(Device.Top is actSplashScreen));
            return Device.Screen();
        }

        public string Do(string command) => Device.Do(command);

        /// <summary>Past the first-run screen, logged in as this member, on the main screen.</summary>
        public string LogIn(string user, string password)
        {
            Start();
            if (Device.Top is actReferralCode) Do("tap btnReferralProceed");
            Do("type txtUsername " + user);
            Do("type txtPassword " + password);
            Do("tap btnLogin");
            Assert.True(WaitFor<actMain>());
            return Device.Screen();
        }

        /// <summary>A new phone logged in as this member, past the daily reward dialog, on the main screen.</summary>
        public static Phone OnMain(string user, string password)
        {
            var phone = new Phone();
            phone.LogIn(user, password);
            phone.Do("button OK");
            return phone;
        }

        public bool WaitFor<T>() where T : Android.App.Activity => Device.WaitFor(() => Device.Top is T);

        public void Dispose() => Device.Looper.Dispose();
    }
}
