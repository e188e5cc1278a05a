// The start: does the host's part. It starts the device stand-in on the app's MainLauncher
// activity and hands the console (stdin/stdout) to the person using it.
using System;
using System.IO;
using Android.Host;

var dataDir = args.Length > 1 && args[0] == "--data" ? args[1]
    : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".calvomex-device");
var device = new Device(typeof(CalvoMex.Resource).Assembly, dataDir);
Console.WriteLine("Device ready. Commands: tap ID, type ID TEXT, ime ID, pick ID ROW, menu ID, up, back, button TEXT,");
Console.WriteLine("date YYYY-MM-DD, scan TEXT, file PATH, broadcast ACTION K=V..., start ACTIVITY K=V... (the launcher");
Console.WriteLine("or an activity with an intent filter, as from another app), show, quit");
device.Launch();
device.WaitFor(() => !(device.Top is CalvoMex.actSplashScreen));
Console.Write(device.Screen());
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    Console.Write(device.Do(line));
    if (device.Closed) break;
}
