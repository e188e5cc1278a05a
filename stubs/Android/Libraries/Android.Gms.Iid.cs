// Stand-in for Google Play services instance ids (Android.Gms.Iid): hands out this install's push
// token, made once at random and kept in the device's data folder.
using System;
using System.IO;
using System.Security.Cryptography;
using Android.Content;
using Android.Host;
using Android.OS;

namespace Android.Gms.Iid
{
    public class InstanceID : Java.Lang.Object
    {
        static readonly object gate = new object();
        readonly string path;

        InstanceID(string path) { this.path = path; }

        public static InstanceID GetInstance(Context context) => new InstanceID(Path.Combine(Device.Current.DataDir, "instance_id"));

        public string GetToken(string authorizedEntity, string scope, Bundle extras)
        {
            lock (gate)
            {
                if (File.Exists(path)) return File.ReadAllText(path);
                var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32)).ToLowerInvariant();
                File.WriteAllText(path, token);
                return token;
            }
        }
    }
}
