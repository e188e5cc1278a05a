using System;
using System.Net.Sockets;
using System.ServiceModel;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;

namespace CalvoMex
{
    /// <summary>
    /// Shared helpers of the screens: preferences, the service binding and access code, the
    /// preloader and panel switching, and the texts of transaction and payout account types.
    /// </summary>
    public class coreLibrary
    {
        //Public key for Google Play licensing; none is held in the source.
        private const string googleLicenseKey = "";

        //Local preferences
        private static ISharedPreferences Preferences()
        {
            return Application.Context.GetSharedPreferences(Application.Context.GetString(Resource.String.PREFS_NAME), FileCreationMode.Private);
        }

        public static string GetPreference(string key)
        {
            return Preferences().GetString(key, "");
        }

        public static void SavePreference(string key, string value)
        {
            ISharedPreferencesEditor editor = Preferences().Edit();
            editor.PutString(key, value);
            editor.Commit();
        }

        //Access code sent with every service call
        public static string AccessCodeAPI()
        {
            return Application.Context.GetString(Resource.String.TokenIdentifier);
        }

        public static string GoogleLicenseKey()
        {
            return googleLicenseKey;
        }

        public static BasicHttpBinding CreateBasicHttp()
        {
            BasicHttpBinding binding = new BasicHttpBinding()
            {
                Name = "basicHttpBinding",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue
            };

            TimeSpan timeout = new TimeSpan(0, 0, 30);
            binding.SendTimeout = timeout;
            binding.OpenTimeout = timeout;
            binding.ReceiveTimeout = timeout;
            return binding;
        }

        //True when the web service's host answers within a short time
        public static bool hasInternetConnection()
        {
            try
            {
                Uri serviceUri = new Uri(Application.Context.GetString(Resource.String.app_api_url));
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync(serviceUri.Host, serviceUri.Port).Wait(3000) && client.Connected;
                }
            }
            catch
            {
                return false;
            }
        }

        //Shows or hides the preloader's cover and the panel inside it
        public static void ShowPreloader(View preloaderCover, View preloaderPanel, bool show = false)
        {
            preloaderCover.Visibility = show ? ViewStates.Visible : ViewStates.Gone;
            preloaderPanel.Visibility = show ? ViewStates.Visible : ViewStates.Gone;
        }

        public static void ViewSwitcher(View viewFrom, View viewTo, bool showFrom, bool showTo)
        {
            viewFrom.Visibility = showFrom ? ViewStates.Visible : ViewStates.Gone;
            viewTo.Visibility = showTo ? ViewStates.Visible : ViewStates.Gone;
        }

        public static void ToggleKeyboard(View anyView, bool show)
        {
            InputMethodManager inputManager = (InputMethodManager)Application.Context.GetSystemService(Context.InputMethodService);
            if (show)
            {
                inputManager.ShowSoftInput(anyView, ShowFlags.Implicit);
            }
            else
            {
                inputManager.HideSoftInputFromWindow(anyView.WindowToken, HideSoftInputFlags.None);
            }
        }

        public static string TransactionDefinition(short transactionType)
        {
            switch ((coreObjects.enumTransactionType)transactionType)
            {
                case coreObjects.enumTransactionType.PrePayment: return "Pre-Payment";
                case coreObjects.enumTransactionType.CashOut: return "Cash Out";
                case coreObjects.enumTransactionType.VoucherPurchase: return "Voucher Purchase";
                case coreObjects.enumTransactionType.CashPurchase: return "Cash Purchase";
                case coreObjects.enumTransactionType.DepositPurchase: return "Deposit";
                case coreObjects.enumTransactionType.WithdrawPurchase: return "Withdrawal";
                case coreObjects.enumTransactionType.BinaryReceived: return "Binary Bonus Received";
                case coreObjects.enumTransactionType.CapitalShareReceived: return "Capital Share Received";
                case coreObjects.enumTransactionType.W2WReceived: return "Wallet to Wallet Received";
                case coreObjects.enumTransactionType.BinaryDeductionTax: return "Binary Bonus Tax";
                case coreObjects.enumTransactionType.CashSent: return "Cash Sent";
                case coreObjects.enumTransactionType.CashReceived: return "Cash Received";
                case coreObjects.enumTransactionType.VoucherDeductionTax: return "Voucher Tax";
                case coreObjects.enumTransactionType.WithdrawCharge: return "Withdrawal Charge";
                case coreObjects.enumTransactionType.UplineUnimatrixFrontliner: return "UniMatrix Frontliner Bonus";
                default: return "Transaction";
            }
        }

        //Payout account types are the positions (from 1) of the accountNames texts
        public static string PayoutAccountGetText(short accountType)
        {
            string[] accountNames = Application.Context.Resources.GetStringArray(Resource.Array.accountNames);
            return (accountType > 0 && accountType <= accountNames.Length) ? accountNames[accountType - 1] : "";
        }

        public static short PayoutAccountGetValue(string accountName)
        {
            return (short)(Array.IndexOf(Application.Context.Resources.GetStringArray(Resource.Array.accountNames), accountName) + 1);
        }
    }
}
