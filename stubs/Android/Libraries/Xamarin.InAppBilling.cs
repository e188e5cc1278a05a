// Stand-in for the Xamarin.InAppBilling library (Google Play in-app billing). The store answers
// unpaid: nothing is owned and a purchase is refused with the purchase-error event. Only test code
// sets InAppBillingServiceConnection.StoreAnswersPaid; then a purchase is owned and the store's
// purchase screen comes back to the activity with Result.Ok, as on a phone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Host;
using Android.OS;

// The paid switch below is for the tests alone.
[assembly: InternalsVisibleTo("CalvoMex.Tests")]

namespace Xamarin.InAppBilling
{
    public class Product : Java.Lang.Object
    {
        public string ProductId { get; set; }
        public string Type { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Price { get; set; }
    }

    public class Purchase : Java.Lang.Object
    {
        public string ProductId { get; set; }
        public string PurchaseToken { get; set; }
        internal string Type;
    }

    public class InAppBillingServiceConnection : Java.Lang.Object
    {
        /// <summary>For tests only: the store takes the payment. Off, every purchase is refused.</summary>
        internal static bool StoreAnswersPaid { get; set; }

        readonly Activity activity;

        public InAppBillingServiceConnection(Activity activity, string publicKey) { this.activity = activity; }

        public event Action OnConnected;
        public bool Connected { get; private set; }
        public BillingHandler BillingHandler { get; private set; }

        /// <summary>Binds to the store; OnConnected follows on the UI thread.</summary>
        public void Connect()
        {
            Device.Current.Post(() =>
            {
                BillingHandler = new BillingHandler(activity);
                Connected = true;
                OnConnected?.Invoke();
            });
        }

        public void Disconnect() { Connected = false; }
    }

    public class BillingHandler : Java.Lang.Object
    {
        const int ResultError = 6, ResultItemNotOwned = 8;
        const int PurchaseRequestCode = 1001;

        /// <summary>What the store's account on each device owns.</summary>
        static readonly ConditionalWeakTable<Device, List<Purchase>> accounts = new ConditionalWeakTable<Device, List<Purchase>>();

        readonly Activity activity;
        readonly List<Purchase> owned;

        internal BillingHandler(Activity activity)
        {
            this.activity = activity;
            owned = accounts.GetOrCreateValue(Device.Current);
        }

#pragma warning disable CS0067 // the stand-in store always answers: these never fire
        public event Action<int, Bundle> OnGetProductsError;
        public event Action<Bundle> OnInvalidOwnedItemsBundleReturned;
        public event Action<string> InAppBillingProcesingError;
#pragma warning restore CS0067
        public event Action<int, string> OnProductPurchasedError;
        public event Action<int, string> OnPurchaseConsumedError;

        public Task<IList<Product>> QueryInventoryAsync(IList<string> skuList, string itemType)
        {
            IList<Product> products = skuList.Select(id => new Product { ProductId = id, Type = itemType, Title = id, Description = id, Price = "" }).ToList();
            return Task.FromResult(products);
        }

        public IList<Purchase> GetPurchases(string itemType) => owned.Where(p => p.Type == itemType).ToList();

        public void BuyProduct(Product product)
        {
            if (!InAppBillingServiceConnection.StoreAnswersPaid)
            {
                OnProductPurchasedError?.Invoke(ResultError, product.ProductId);
                return;
            }
            owned.Add(new Purchase { ProductId = product.ProductId, PurchaseToken = Guid.NewGuid().ToString("N"), Type = product.Type });
            Device.Current.Post(() => activity.DoActivityResult(PurchaseRequestCode, Result.Ok, new Intent()));
        }

        /// <summary>The store's purchase screen has come back; the store recorded the purchase when it was paid.</summary>
        public void HandleActivityResult(int requestCode, Result resultCode, Intent data) { }

        public bool ConsumePurchase(Purchase purchase)
        {
            if (owned.RemoveAll(p => p.PurchaseToken == purchase.PurchaseToken) > 0) return true;
            OnPurchaseConsumedError?.Invoke(ResultItemNotOwned, purchase.PurchaseToken);
            return false;
        }
    }

    /// <summary>The library's resource ids, set by the app's Resource.UpdateIdValues.</summary>
    public class Resource
    {
        public class String
        {
            public static int library_name;
        }
    }
}
