/*
 * Shows the user's e-wallet balances and per-merchant reward totals using two chained service
 * calls. OnCreate reads the user name, currency and member ID from preferences, shows the
 * preloader and requests the wallet. Only when that reply starts with "000" does the wallet
 * handler fill the balance labels, wire the four shortcut buttons and request the merchant points.
 * The preloader and Home stay locked until the merchant-points handler runs. A failed wallet call
 * instead toasts its message and finishes, so the second request is never sent.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics.Drawables;
using Xamarin.InAppBilling;

using System.Net.NetworkInformation;
using Java.Util;
using System.Collections.Generic;

namespace CalvoMex
{
	[Activity (ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class actWalletManager : Activity
	{
		private Service1TAPClient _client;
		private string userName;
		private string currency;
		private string memberID;
		/// <summary>
		/// Defaults to false and becomes true only in ClientGetMerchantPointsCompleted, so Home
		/// does nothing until the merchant list has been answered.
		/// </summary>
		private bool allowMenuActions;
		private List<MerchantItem> tableItems = new List<MerchantItem>();

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView (Resource.Layout.layout_wallet_manager);
			var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
			SetActionBar(toolbar);
			ActionBar.Title = "e-Wallet Manager";
			Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.bg_home));

			Initialize1TAPServiceClient ();
			userName = coreLibrary.GetPreference("UserName");
			currency = coreLibrary.GetPreference ("Currency");
			memberID = coreLibrary.GetPreference("MemberID");

			allowMenuActions = false;
			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.relMainContainer), FindViewById<RelativeLayout> (Resource.Id.layout_preloader), true);
			_client.GetWalletAsync(coreLibrary.AccessCodeAPI(), userName);
		}

		private void Initialize1TAPServiceClient()
		{
			_client = new Service1TAPClient(coreLibrary.CreateBasicHttp (), new System.ServiceModel.EndpointAddress(GetString(Resource.String.service1TAP)));
			_client.GetWalletCompleted += ClientGetWalletCompleted;
			_client.GetMerchantPointsCompleted += ClientGetMerchantPointsCompleted;
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.top, menu);
			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// Home starts a new actMain without finishing this activity, and is ignored while a
			// request is in flight.
			if (item.ItemId == Resource.Id.action_home && allowMenuActions == true)
			{
				Intent mainActivity = new Intent(this,typeof(actMain));
				base.StartActivity(mainActivity);
			}

			return base.OnOptionsItemSelected (item);
		}

		/// <summary>
		/// A failed or cancelled call becomes an empty Wallet with a "999" message, so one prefix
		/// check covers transport and server errors. On any prefix other than "000", the text after
		/// the first five characters is toasted and the activity finishes.
		/// </summary>
		private void ClientGetWalletCompleted(object sender, GetWalletCompletedEventArgs getWalletCompletedEventArgs)
		{
			syviRel.Wallet myWallet = new syviRel.Wallet ();

			if (getWalletCompletedEventArgs.Error == null && !getWalletCompletedEventArgs.Cancelled) 
			{
				myWallet = getWalletCompletedEventArgs.Result;
			}
			else
			{
				myWallet.ReturnMessage = "999: Connection error. Please try again.";
			}

			RunOnUiThread(()=>{
				string returnFlag = myWallet.ReturnMessage.Substring(0,3);

				if (returnFlag == "000") 
				{
					// The second request is sent before the labels are filled. Its reply is
					// handled in ClientGetMerchantPointsCompleted, which also hides the preloader.
					_client.GetMerchantPointsAsync (coreLibrary.AccessCodeAPI (), 0, userName);

					TextView walletHeader = FindViewById<TextView> (Resource.Id.walletHeader);
					walletHeader.Text = "E-WALLET BALANCES";
					TextView cardNumber = FindViewById<TextView> (Resource.Id.cardNumber);
					cardNumber.Text = "Card No. " + myWallet.CardNumber;
					TextView rewardPoints = FindViewById<TextView> (Resource.Id.rewardPoints);
					// "#,0" groups thousands with no decimals, so 12345 becomes "12,345" under
					// comma grouping. Cash uses "N" with the stored currency in front.
					rewardPoints.Text = myWallet.RewardPoints.ToString("#,0") + " Reward Points";
					TextView cashBalance = FindViewById<TextView> (Resource.Id.cashBalance);
					cashBalance.Text = currency + " " + myWallet.CashBalance.ToString ("N");

					// Click handlers are added only in this success branch, so the shortcut
					// buttons do nothing until the wallet has loaded. Each button starts its
					// activity on top of this one.
					ImageView btnWalletConfigure = FindViewById<ImageView> (Resource.Id.btnWalletConfigure);
					btnWalletConfigure.Click += (object senderClose, EventArgs argsClose) => {
						Intent intent_wallet_configure = new Intent (this, typeof(actWalletAccount));
						base.StartActivity (intent_wallet_configure);
					};

					ImageView btnAskMoney = FindViewById<ImageView> (Resource.Id.btnAskMoney);
					btnAskMoney.Click += (object senderClose, EventArgs argsClose) => {
						Intent intent_wallet_request = new Intent (this, typeof(actWalletRequest));
						base.StartActivity (intent_wallet_request);
					};

					ImageView btnConvertPoints = FindViewById<ImageView> (Resource.Id.btnConvertPoints);
					btnConvertPoints.Click += (object senderClose, EventArgs argsClose) => {
						Intent intent_wallet_convert = new Intent (this, typeof(actWalletConvert));
						base.StartActivity (intent_wallet_convert);
					};

					ImageView btnNumbers = FindViewById<ImageView> (Resource.Id.btnNumbers);
					btnNumbers.Click += delegate(object senderClose, EventArgs argsClose) {
						Intent intent_wallet_transfer = new Intent (this, typeof(actWalletTransfer));
						base.StartActivity (intent_wallet_transfer);
					};
				} 
				else 
				{
					Toast.MakeText(this, myWallet.ReturnMessage.Remove (0, 5), ToastLength.Long).Show ();
					Finish ();
				}
			});
		}

		/// <summary>
		/// A failed call becomes an empty MerchantList with a "999" message. Rows are appended to
		/// the tableItems field, one per merchant, with the name, the formatted points and the
		/// currency-prefixed rebates, all using the same icon, and then bound through
		/// MerchantAdapter.
		/// </summary>
		private void ClientGetMerchantPointsCompleted(object sender, GetMerchantPointsCompletedEventArgs getMerchantPointsCompletedEventArgs)
		{
			syviRel.MerchantList merchantList = new syviRel.MerchantList ();

			if (getMerchantPointsCompletedEventArgs.Error == null && !getMerchantPointsCompletedEventArgs.Cancelled) 
			{
				merchantList = getMerchantPointsCompletedEventArgs.Result;
			}
			else
			{
				merchantList.ReturnMessage = "999: Connection error. Please try again.";
			}

			RunOnUiThread(()=>{
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.relMainContainer), FindViewById<RelativeLayout> (Resource.Id.layout_preloader), false);

				TextView noMerchant = FindViewById<TextView> (Resource.Id.noMerchant);
				ListView merchantListView = FindViewById<ListView> (Resource.Id.MerchantList);

				string returnFlag = merchantList.ReturnMessage.Substring(0,3);

				// The && short-circuits, so merchantPoints is read only when the flag is "000".
				if (returnFlag == "000" && merchantList.merchantPoints.Length > 0) 
				{
					noMerchant.Visibility = ViewStates.Gone;
					merchantListView.Visibility = ViewStates.Visible;

					for (int i = 0; i < merchantList.merchantPoints.Length; i++) 
					{
						tableItems.Add (new MerchantItem { Title = merchantList.merchantPoints[i].MerchantName, 
							SubTitle = merchantList.merchantPoints[i].RewardPoints.ToString("#,0") + " Reward Points",
							Caption = merchantList.merchantPoints[i].Currency + " " + merchantList.merchantPoints[i].CashRebates.ToString ("N") + " Cash Rebates",
							ImageResourceId = Resource.Drawable.icon });
					}

					merchantListView.Adapter = new MerchantAdapter(this, tableItems);
				} 
				else 
				{
					// A "999" flag shows the message after its first five characters. Any other
					// failure, or an empty list, shows the fixed no-merchant text, and the list is
					// hidden.
					noMerchant.Text = returnFlag == "999" ? merchantList.ReturnMessage.Remove (0, 5) : "You have not transacted with any merchant.";
					noMerchant.Visibility = ViewStates.Visible;
					merchantListView.Visibility = ViewStates.Gone;
				}
			});
		}
	}
}
