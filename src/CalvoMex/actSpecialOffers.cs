using System;
using System.ServiceModel;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Koush;
using syviRel;

namespace CalvoMex
{
	[Activity (ScreenOrientation=ScreenOrientation.Portrait)]			
	public class actSpecialOffers : Activity
	{
		private Service1TAPClient _client;

		private String memberID;
		private String userName;
		private String urlSubscribedOffer;

		// Columns to be displayed to the user
		private List<OffersItem> tableItems = new List<OffersItem> ();

		private int rewardPointsRequiredPerOffer = 50;
		private int maxFreeOfferAllowed = 7;

		private int countSubscribedOffers;
		private System.EventHandler clickHandlerActivateButton;
		private System.EventHandler clickHandlerGrabButton;
		private System.EventHandler clickHandlerCloseButton;

		private bool allowMenuActions;
		private bool mainActivityRequiresRefresh;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Create your application here
			SetContentView (Resource.Layout.special_offers);

			var myActionBar = FindViewById<Android.Widget.Toolbar> (Resource.Id.toolbar);
			SetActionBar (myActionBar);
			ActionBar.Title = "Special Offers";
			ActionBar.SetDisplayHomeAsUpEnabled (true);
			ActionBar.SetHomeButtonEnabled (true);

			// Set window background image
			Window.SetBackgroundDrawable (GetDrawable (Resource.Drawable.sun));

			Initialize1TAPServiceClient ();

			userName = coreLibrary.GetPreference ("UserName");
			memberID = coreLibrary.GetPreference ("MemberID");

			allowMenuActions = false;

			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.DimmerScreen), FindViewById<RelativeLayout> (Resource.Id.PreloaderScreen), true);
			_client.GetOffersListAsync (coreLibrary.AccessCodeAPI (), memberID, 0, 0, 100);
		}

		private void Initialize1TAPServiceClient(){
			_client = new Service1TAPClient (coreLibrary.CreateBasicHttp (), new EndpointAddress (GetString(Resource.String.srcApiServiceURI)));

			_client.GetOffersListCompleted += new EventHandler<GetOffersListCompletedEventArgs>(ClientGetOffersListCompleted);
			_client.SubscribeOfferCompleted += new EventHandler<SubscribeOfferCompletedEventArgs>(ClientSubscribeOfferCompleted);
		}		   		

		//======================================================
		// ACTIONBAR MENU ACTIONS
		//======================================================
		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
			case Android.Resource.Id.Home:
				if (allowMenuActions) {
					var detailsPanel = FindViewById<RelativeLayout>(Resource.Id.PanelItemDetails);

					if (detailsPanel.Visibility == ViewStates.Visible) {
						detailsPanel.Visibility = ViewStates.Invisible;
					} else {
						if (mainActivityRequiresRefresh) {
							StartActivity (new Intent (this, typeof(actMain)));
						} else {
							Finish();
						}
					}

				}

				break;
			}
			return base.OnOptionsItemSelected (item);
		}

		public override void OnBackPressed() {
			if (mainActivityRequiresRefresh) {
				StartActivity (new Intent (this, typeof(actMain)));
			} else {
				Finish();
			}

		}

		//======================================================
		// WEB SERVICE EVENTS
		//======================================================
		private void ClientGetOffersListCompleted(object sender, GetOffersListCompletedEventArgs getOffersListCompletedEventArgs)
		{
			OffersList offersList = new OffersList ();

			if (getOffersListCompletedEventArgs.Error == null && getOffersListCompletedEventArgs.Cancelled == false) {
				offersList = getOffersListCompletedEventArgs.Result;
			} else {
				offersList.ReturnMessage = "999: Connection error. Please try again.";
			}

			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.DimmerScreen), FindViewById<RelativeLayout> (Resource.Id.PreloaderScreen), false);

				var noRecord = FindViewById<TextView>(Resource.Id.noDataString);
				var specialOffersList = FindViewById<ListView>(Resource.Id.SpecialOffersListView);

				var returnCode = offersList.ReturnMessage.Substring(0,3);

				if (returnCode == "000") {
					noRecord.Visibility = ViewStates.Gone;
					specialOffersList.Visibility = ViewStates.Visible;

					tableItems.Clear ();

					for (int i = 0; i < offersList.ListOffers.Length; i++){

						var offerTitle = offersList.ListOffers [i].OfferType == selleRel.LibraryDataOfferType.ElearningCourse ? "UDEMY E-LEARNING COURSE" :
										offersList.ListOffers [i].OfferType == selleRel.LibraryDataOfferType.ProductDiscount ? "DISCOUNTED PRODUCT OR SERVICE" :
										"OTHER SPECIAL OFFER";

						tableItems.Add (new OffersItem {
							OfferName 			= offerTitle,
							OfferID 			= offersList.ListOffers [i].OfferID,
							OfferType 			= (Int16) offersList.ListOffers [i].OfferType,
							Title				= offersList.ListOffers [i].OfferTitle,
							Description 		= offersList.ListOffers [i].Description,
							OfferURL 			= offersList.ListOffers [i].OfferURL,
							Currency			= offersList.ListOffers [i].Currency,
							ListPrice			= offersList.ListOffers [i].ListPrice,
							OfferPrice			= offersList.ListOffers [i].OfferPrice,
							DatePosted			= offersList.ListOffers [i].DatePosted,
							DateExpiry			= offersList.ListOffers [i].DateExpiry,

							Subscribed			= Array.FindIndex(offersList.ListSubscriptions, s => s.Equals(offersList.ListOffers [i].OfferID)) > -1,

							IconURL 			= offersList.ListOffers [i].IconURL,
							ImageURL			= offersList.ListOffers [i].ImageURL,
							ImageResourceId 	= offersList.ListOffers [i].OfferType == selleRel.LibraryDataOfferType.ElearningCourse ? Resource.Drawable.coursespecial :
													offersList.ListOffers [i].OfferType == selleRel.LibraryDataOfferType.ProductDiscount ? Resource.Drawable.productspecial :
													offersList.ListOffers [i].OfferType == selleRel.LibraryDataOfferType.ServiceDiscount ? Resource.Drawable.productspecial :
													Resource.Drawable.coursespecial
						});
					}//end for

					specialOffersList.Adapter = new OffersListAdapter (this, tableItems);
					specialOffersList.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs> (OnListItemClick);

					countSubscribedOffers = offersList.ListSubscriptions.Length;

				} else {
					noRecord.Text = "No Special Offers at this moment.";
					noRecord.Visibility = ViewStates.Visible;
					specialOffersList.Visibility = ViewStates.Gone;
				}

			});//end gui thread
		}

		protected void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e) 
		{ 
			OffersItem item = tableItems[e.Position];

			var detailsPanel = FindViewById<RelativeLayout>(Resource.Id.PanelItemDetails);

			detailsPanel.Visibility = ViewStates.Visible;

			var detailsImage = FindViewById<ImageView>(Resource.Id.offerImageDetailsView);

			if (item.IconURL != "") {
				UrlImageViewHelper.SetUrlDrawable (detailsImage, (GetString (Resource.String.srcURLSite) + item.IconURL), item.ImageResourceId);
			} else {
				detailsImage.SetImageResource(item.ImageResourceId);
			}

			FindViewById<TextView>(Resource.Id.txtItemTitle).Text = item.OfferName;
			FindViewById<TextView>(Resource.Id.orderIDDetailsView).Text = "Offer ID: " + item.OfferID.ToString();

			FindViewById<TextView>(Resource.Id.txtAvailableOfferCount).Text = item.Title;
			FindViewById<TextView>(Resource.Id.txtAvailableOfferDescription).Text = item.Description;
			FindViewById<TextView>(Resource.Id.txtOfferPrice).Text = item.Currency + " " + item.ListPrice.ToString("N");

			FindViewById<TextView>(Resource.Id.txtPromoPrice).Text = item.OfferPrice > 0 ? (item.Currency + " " + item.OfferPrice.ToString("N")) : "FREE";

			FindViewById<TextView>(Resource.Id.txtOfferExpiry).Text = item.DateExpiry.ToString ("MMMM dd, yyyy");
			FindViewById<TextView>(Resource.Id.txtDatePosted).Text = item.DatePosted.ToString ("MMMM dd, yyyy");

			var btnClosePanel = FindViewById<Button>(Resource.Id.btnClose);
			var btnPrimaryAction = FindViewById<Button>(Resource.Id.btnGrabOffer);
			var btnSecondaryAction = FindViewById<Button>(Resource.Id.btnActivate);
			var txtOfferNote = FindViewById<TextView>(Resource.Id.txtOfferNote);

			btnSecondaryAction.Visibility = btnPrimaryAction.Visibility = ViewStates.Visible;

			var userIsActivated = Convert.ToBoolean (Intent.GetStringExtra ("subscriptionFlag"));

			urlSubscribedOffer = item.OfferURL;

			if(item.Subscribed == true || (item.Subscribed == false && userIsActivated == true && countSubscribedOffers < maxFreeOfferAllowed)){
				txtOfferNote.Visibility = ViewStates.Visible;

				if (item.Subscribed == true) {
					txtOfferNote.Text = "You are already subscribed to this offer.";
					btnPrimaryAction.Text = "VIEW OFFER";
				} else {
					txtOfferNote.Text = "You have " + (maxFreeOfferAllowed - countSubscribedOffers).ToString() + " offer" + ((maxFreeOfferAllowed - countSubscribedOffers) > 1 ? "s" : "") + " left to subscribe for FREE.";
					btnPrimaryAction.Text = "GRAB OFFER";
				}

				if (userIsActivated == false) {
					txtOfferNote.Visibility = ViewStates.Gone;
				}

				btnSecondaryAction.Visibility = ViewStates.Gone;

				btnPrimaryAction.Click -= clickHandlerGrabButton;

				clickHandlerGrabButton = (object senderOpen, EventArgs argsOpen) => {

					if (item.Subscribed == true) {
						var uri 			= Android.Net.Uri.Parse(urlSubscribedOffer);
						var offerIntent 	= new Intent(Intent.ActionView, uri); 

						StartActivity(offerIntent);
					}else{
						Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder (this);
						alert.SetTitle ("This will consume one subscription credit.");
						alert.SetPositiveButton ("Proceed", (EventHandler<DialogClickEventArgs>)null);
						alert.SetNegativeButton ("Cancel", (EventHandler<DialogClickEventArgs>)null);

						Android.App.AlertDialog dialog = alert.Create ();
						dialog.Show ();

						var btnPositive = dialog.GetButton ((int)DialogButtonType.Positive);
						btnPositive.Click += delegate (object s, EventArgs args) {
							dialog.Dismiss();
							allowMenuActions = false;

							coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.DimmerScreen), FindViewById<RelativeLayout> (Resource.Id.PreloaderScreen), true);
							_client.SubscribeOfferAsync(coreLibrary.AccessCodeAPI(), userName, item.OfferID, 0, "Subscription: " + item.Title);
						};

						var btnNegative = dialog.GetButton ((int)DialogButtonType.Negative);
						btnNegative.Click += delegate {
							dialog.Dismiss();
						};
					}
				};

				btnPrimaryAction.Click += clickHandlerGrabButton;
			} else {
				if (userIsActivated == false) {
					txtOfferNote.Text = "You must activate your ZENRIVIO CalvoMex or use your Reward Points " 
					+ "in order to grab this offer. Tap the button below to Activate.";

				} else {
					txtOfferNote.Text = "You have subscribed to the maximum FREE offers allowed. "
					+ "Use your Reward Points in order to grab this offer. Tap the button below to subscribe.";
				}

				txtOfferNote.Visibility = ViewStates.Visible;

				btnPrimaryAction.Text = "USE REWARD POINTS";

				btnSecondaryAction.Click -= clickHandlerActivateButton;
				clickHandlerActivateButton = (object senderOpen, EventArgs argsOpen) => {
					var newActivity = new Intent (this, typeof(actActivatePayment));
					StartActivity (newActivity);
				};
				btnSecondaryAction.Click += clickHandlerActivateButton;

				btnPrimaryAction.Click -= clickHandlerGrabButton;
				clickHandlerGrabButton = (object senderOpen, EventArgs argsOpen) => {

					Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder (this);
					alert.SetTitle ("This will consume " + rewardPointsRequiredPerOffer.ToString() + " Reward Points.");
					alert.SetPositiveButton ("Proceed", (EventHandler<DialogClickEventArgs>)null);
					alert.SetNegativeButton ("Cancel", (EventHandler<DialogClickEventArgs>)null);

					Android.App.AlertDialog dialog = alert.Create ();
					dialog.Show ();

					var btnPositive = dialog.GetButton ((int)DialogButtonType.Positive);
					btnPositive.Click += delegate (object s, EventArgs args) {
						dialog.Dismiss();
						allowMenuActions = false;

						coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.DimmerScreen), FindViewById<RelativeLayout> (Resource.Id.PreloaderScreen), true);
						_client.SubscribeOfferAsync(coreLibrary.AccessCodeAPI(), userName, item.OfferID, rewardPointsRequiredPerOffer, "Subscription: " + item.Title);

					};

					var btnNegative = dialog.GetButton ((int)DialogButtonType.Negative);
					btnNegative.Click += delegate {
						dialog.Dismiss();
					};
				};
				btnPrimaryAction.Click += clickHandlerGrabButton;
			}

			btnClosePanel.Click -= clickHandlerCloseButton;
			clickHandlerCloseButton = (object senderOpen, EventArgs argsOpen) => {
				detailsPanel.Visibility = ViewStates.Invisible;
			};

			btnClosePanel.Click += clickHandlerCloseButton;
		}

		private void ClientSubscribeOfferCompleted(object sender, SubscribeOfferCompletedEventArgs subscribeOfferCompletedEventArgs)
		{
			String returnMsg = null;

			if (subscribeOfferCompletedEventArgs.Error == null && subscribeOfferCompletedEventArgs.Cancelled == false) {
				returnMsg = subscribeOfferCompletedEventArgs.Result;
			} else {
				returnMsg = "999: Connection error. Please try again.";
			}

			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.DimmerScreen), FindViewById<RelativeLayout> (Resource.Id.PreloaderScreen), false);

				var returnCode = returnMsg.Substring(0,3);

				if (returnCode == "000") {
					FindViewById<RelativeLayout>(Resource.Id.PanelItemDetails).Visibility = ViewStates.Invisible;

					Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder (this);
					alert.SetTitle ("You are now subscribed to this special offer.");
					alert.SetPositiveButton ("Continue", (EventHandler<DialogClickEventArgs>)null);
					// Code above removes the auto Dismiss method for the line below

					Android.App.AlertDialog dialog = alert.Create ();
					dialog.Show ();

					var btnPositive = dialog.GetButton ((int)DialogButtonType.Positive);
					btnPositive.Click += delegate {

						dialog.Dismiss ();

						mainActivityRequiresRefresh = true;
						_client.GetOffersListAsync(coreLibrary.AccessCodeAPI(), memberID, 0, 0, 100);

						var uri 			= Android.Net.Uri.Parse(urlSubscribedOffer);
						var offerIntent 	= new Intent(Intent.ActionView, uri); 

						StartActivity(offerIntent);
					};
				} else {
					Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder (this);
					alert.SetTitle (returnMsg.Remove (0, 5));
					alert.SetPositiveButton ("Try Again", (EventHandler<DialogClickEventArgs>)null);
					// Code above removes the auto Dismiss method for the line below

					Android.App.AlertDialog dialog = alert.Create ();
					dialog.Show ();

					var btnPositive = dialog.GetButton ((int)DialogButtonType.Positive);
					btnPositive.Click += delegate {
						dialog.Dismiss ();
					};
				}
			});//end gui thread
		}

	}
}
