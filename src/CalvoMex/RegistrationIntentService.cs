using System;
using System.ServiceModel;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Gms.Gcm;
using Android.Gms.Iid;

namespace CalvoMex
{
    /// <summary>
    /// Registers this device for push notifications and saves its token on the web service.
    /// </summary>
    [Service(Exported = false)]
    public class RegistrationIntentService : IntentService
    {
        static object locker = new object();

        //Project number of the push notification sender
        const string SenderID = "1020304050";

        public RegistrationIntentService() : base("RegistrationIntentService") { }

        protected override void OnHandleIntent(Intent intent)
        {
            lock (locker)
            {
                var instanceID = InstanceID.GetInstance(this);
                var token = instanceID.GetToken(SenderID, GoogleCloudMessaging.InstanceIdScope, null);
                SendRegistrationToAppServer(token);
            }
        }

        void SendRegistrationToAppServer(string token)
        {
            var saved = new ManualResetEventSlim();
            var client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.app_api_url)));
            client.DeviceTokenSaveCompleted += (sender, e) => saved.Set();
            client.DeviceTokenSaveAsync(coreLibrary.AccessCodeAPI(), coreLibrary.GetPreference("UserName"), token);
            saved.Wait(TimeSpan.FromSeconds(30));
        }
    }
}
