/*
 * Runs the screen where a user buys the subscription through Google Play in-app billing and then
 * activates the account on the 1TAP web service. StartSetup opens the billing connection. Once it
 * connects, billing errors are routed to a message label, the subscription product fills the
 * spinner and owned subscriptions fill the list. The purchase button starts a Play purchase whose
 * outcome returns through OnActivityResult, which calls UpdatePurchasedItems to send
 * SetSubscriptionAsync. ClientSetSubscriptionCompleted handles the reply, and allowMenuActions
 * blocks the Home button while that request is pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.ServiceModel;
using Xamarin.InAppBilling;

namespace CalvoMex
{
	[Activity (ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class actActivatePayment : Activity, AdapterView.IOnItemSelectedListener, AdapterView.IOnItemClickListener
	{
		coreLibrary myLibrary = new coreLibrary ();
		private Service1TAPClient _client;
		string userName;
		string memberName;
		string sponsorUserName;
		/// <summary>
		/// Cleared while the activation request runs and set again when its reply arrives;
		/// OnOptionsItemSelected only finishes on Home while it is true.
		/// </summary>
		private bool allowMenuActions = true;

		private Spinner _productSpinner;
		/// <summary>
		/// Stays null until the spinner reports a selection, and the purchase button does nothing
		/// while it is null.
		/// </summary>
		private Product _selectedProduct;
		/// <summary>
		/// Holds the catalog in the same order as the spinner entries, so a spinner position
		/// indexes straight into it.
		/// </summary>
		private IList<Product> _products;

		private InAppBillingServiceConnection _serviceConnection;

		private ListView _lvPurchsedItems;
		private InAppPurchaseAdapter _purchasesAdapter;
       
        protected override void OnCreate (Bundle bundle)
		{
			// The billing connection is created and connected before the layout is set; the views
			// it uses are only looked up inside its OnConnected handler.
			StartSetup ();

			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Activate);

			Toolbar activateToolbar = FindViewById<Toolbar> (Resource.Id.loginRegistrationToolbar);
			SetActionBar (activateToolbar);
			ActionBar.Title = "Activate CalvoMex";
			ActionBar.SetDisplayHomeAsUpEnabled (true);
			ActionBar.SetHomeButtonEnabled (true);

			Initialize1TAPServiceClient ();
		
			//productSpinner
			_productSpinner = FindViewById<Spinner> (Resource.Id.productSpinner);
			//ListView of Purchased items
			_lvPurchsedItems = FindViewById<ListView> (Resource.Id.lvPurchases);
			_lvPurchsedItems.OnItemClickListener = this;

			// Kept disabled until GetInventory finds at least one product.
			_productSpinner.Enabled = false;
			_productSpinner.OnItemSelectedListener = this;
			_products = new List<Product> ();

			//purchaseButton
			Button purchaseButton = FindViewById<Button> (Resource.Id.purchaseButton);
			purchaseButton.Click += delegate {
				if(_selectedProduct != null){
					_serviceConnection.BillingHandler.BuyProduct(_selectedProduct);
				}
			};

			//btnRestore
			Button btnRestore = FindViewById<Button> (Resource.Id.btnRestore);
			btnRestore.Click += delegate {
				// The restore button only closes this screen.
				Finish();
			};
				
			//Learn More
			var btnLearnMore = FindViewById<TextView> (Resource.Id.btnLearnMore);
			btnLearnMore.Click += delegate {
				var activityLearnMore = new Intent(this, typeof(actHelpTopics));
				activityLearnMore.PutExtra("CategoryID", "1");
				activityLearnMore.PutExtra("HelpID", "2");
				this.StartActivity(activityLearnMore);
			};
		}

		private void Initialize1TAPServiceClient(){
			_client = new Service1TAPClient (coreLibrary.CreateBasicHttp (),new EndpointAddress (GetString (Resource.String.apiAddress)));

			// Replies to SetSubscriptionAsync arrive through this event; the handler moves its UI
			// work onto the UI thread itself.
			_client.SetSubscriptionCompleted += new EventHandler<SetSubscriptionCompletedEventArgs> (ClientSetSubscriptionCompleted);
		}

		private void ClientSetSubscriptionCompleted (object sender, SetSubscriptionCompletedEventArgs setSubscriptionCompletedEventArgs)
		{
			string returnMsg = null;

			// A failed or cancelled call is turned into a message in the same "code: text" form
			// the service returns, so one check below handles both.
			if (setSubscriptionCompletedEventArgs.Error != null || setSubscriptionCompletedEventArgs.Cancelled) {
				returnMsg = "999: Connection error. Please try again.";
			}else{
				returnMsg = setSubscriptionCompletedEventArgs.Result;
			}

			// Success is read from the first three characters, so the reply must be at least three
			// characters long; for "999: Connection error..." the code is "999", so the preloader
			// is hidden and no screen opens.
			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.incPreloaderParent), FindViewById<RelativeLayout>(Resource.Id.incPreloaderChild), false);//hide-o

				if(returnMsg.Substring(0,3) == "000") {
					var activityWelcome = new Intent(this, typeof(actWelcome));
					activityWelcome.PutExtra ("UserName",userName);
					activityWelcome.PutExtra ("MemberName",memberName);
					this.StartActivity(activityWelcome);	
				}
			});				
		}

		// Event handler for when the up/home button is selected
		public override bool OnOptionsItemSelected (IMenuItem item) {
			if (item.ItemId == Android.Resource.Id.Home && allowMenuActions) {
				Finish ();	
			}

			return base.OnOptionsItemSelected (item);
		}

		#region --Other Methods--
		
		protected override void OnDestroy ()
		{
			//Very important to disconnect your billing service when you're done with it.
			if (_serviceConnection != null)   
				_serviceConnection.Disconnect ();
			base.OnDestroy ();
		}

		/// <summary>
		/// The Play purchase flow reports back here; after the billing handler processes the
		/// result, UpdatePurchasedItems starts account activation.
		/// </summary>
		protected override void OnActivityResult (int requestCode, Android.App.Result resultCode, Intent data)
		{
			//Very important to have this! Without it your purchase requests won't finish!
			_serviceConnection.BillingHandler.HandleActivityResult (requestCode, resultCode, data);

            //Handle Activity Result
            UpdatePurchasedItems();
		}

		void LoadPurchasedItems ()
		{
			//Load ListView of purchased items for consumption
			string strType = "subs";
			// Owned subscriptions of the "subs" type are read from the connected billing handler;
			// the adapter created here is what lets UpdatePurchasedItems go ahead.
			var purchases = _serviceConnection.BillingHandler.GetPurchases (strType);
			_purchasesAdapter = new InAppPurchaseAdapter (this, purchases);
			_lvPurchsedItems.Adapter = _purchasesAdapter;
		}

		void UpdatePurchasedItems ()
		{
			string strType = "subs";
			var purchases = _serviceConnection.BillingHandler.GetPurchases (strType);
			// Activation only proceeds once LoadPurchasedItems has created the adapter, that is
			// after the billing connection has come up.
			if (_purchasesAdapter != null) {    
				// The user name comes from the launching Intent first, then from saved
				// preferences; with neither, both names are empty and no activation is sent.
				if(!string.IsNullOrEmpty(Intent.GetStringExtra ("UserName")))
				{
					userName = Intent.GetStringExtra ("UserName");
					memberName = Intent.GetStringExtra ("MemberName");
				}else if(coreLibrary.GetPreference("UserName") != ""){
					userName = coreLibrary.GetPreference("UserName");
					memberName = coreLibrary.GetPreference("MemberName");
				}else{ 
					userName = memberName = ""; 
				}

				if(userName != "")
				{
					Toast.MakeText (this, "Payment received. Activating account...", ToastLength.Long).Show ();

					allowMenuActions = false;
					coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.incPreloaderParent), FindViewById<RelativeLayout>(Resource.Id.incPreloaderChild), true);

					// The subscription is recorded from now until one year later, using the
					// device's local clock.
					_client.SetSubscriptionAsync(coreLibrary.AccessCodeAPI(),userName,true,DateTime.Now,DateTime.Now.AddYears(1));
				}
			}
		}

		async Task GetInventory() {
			var productIds = new[] { "calvomex.subscription"};

			// Only the single subscription id is queried, as a "subs" item.
			_products = await _serviceConnection.BillingHandler.QueryInventoryAsync (productIds.ToList(), "subs");

			// With no inventory the spinner stays disabled and empty.
			if (_products == null)
				return;

			_productSpinner.Enabled = _products.Count > 0;
			var productsNames = _products.Select (p => p.Title).ToList ();
			_productSpinner.Adapter = new ArrayAdapter<string> (this, Android.Resource.Layout.SimpleSpinnerItem, productsNames);
		}

		public void StartSetup ()
		{
			var key = coreLibrary.GoogleLicenseKey ();
			_serviceConnection = new InAppBillingServiceConnection (this, key);
			// Runs once the billing service connects: error handlers are attached to the label,
			// then the catalog is awaited before owned purchases are listed.
			_serviceConnection.OnConnected += async () => {
				//Get Purchases Error
				TextView lblErrorMessage = FindViewById<TextView>(Resource.Id.lblErrorMessage);
				// The error label is hidden on connect; each billing error below replaces its text
				// and shows it.
				lblErrorMessage.Visibility = ViewStates.Gone;

				_serviceConnection.BillingHandler.OnGetProductsError += (responseCode, ownedItems) => {
					lblErrorMessage.Text = "Error getting catalog from Google play.";
					lblErrorMessage.Visibility = ViewStates.Visible;
				};

				//Invalid Item owned returned
				_serviceConnection.BillingHandler.OnInvalidOwnedItemsBundleReturned += ownedItems => {
					lblErrorMessage.Text = "Invalid owned items bundle returned.";
					lblErrorMessage.Visibility = ViewStates.Visible;
				};

				//Product purchase error
				_serviceConnection.BillingHandler.OnProductPurchasedError += (responseCode, sku) => {
					lblErrorMessage.Text = "Error purchasing item " + sku;
					lblErrorMessage.Visibility = ViewStates.Visible;
				};

				//Product Consume Error
				_serviceConnection.BillingHandler.OnPurchaseConsumedError += (responseCode, token) => {
					lblErrorMessage.Text = "Your payment is unable to get through. Trye again.";
					lblErrorMessage.Visibility = ViewStates.Visible;
				};

				//In-App Processing Error
				_serviceConnection.BillingHandler.InAppBillingProcesingError += (message) => {
					lblErrorMessage.Text = "Google InApp Billing error: " + message; 
					lblErrorMessage.Visibility = ViewStates.Visible;
				};

				await GetInventory();
				LoadPurchasedItems();
			};
			_serviceConnection.Connect ();
		}

		public void OnItemSelected (AdapterView parent, View view, int position, long id)
		{
			// Position maps directly to _products because the spinner adapter was built from it in
			// order.
			_selectedProduct = _products[position];
		}

		/// <summary>
		/// No selection leaves the previous _selectedProduct in place.
		/// </summary>
		public void OnNothingSelected (AdapterView parent)
		{
		}

		public void OnItemClick (AdapterView parent, View view, int position, long id)
		{
			// The clicked row is expected to be a TextView whose text is the product id, which is
			// matched against the adapter's purchases.
			var productid = ((TextView)view).Text;
			var purchases = _purchasesAdapter.Items;
			var purchase = purchases.FirstOrDefault (p => p.ProductId == productid);

			if (purchase != null) {
				// Only a successful consume removes the row; otherwise the list is left as it was.
				bool didItConsume = _serviceConnection.BillingHandler.ConsumePurchase(purchase);
				if (didItConsume)
				{
					_purchasesAdapter.Items.Remove (purchase);
					_purchasesAdapter.NotifyDataSetChanged ();
				}
			}
		}
		#endregion
	}
}
