/*
 * Shows a member's affiliate tree from the 1TAP service as a header for the member being viewed
 * plus a list of their affiliates, and lets the user move through the tree. Every navigation path
 * (the initial load, the toolbar search, upline and self icons, and tapping a row) shows the
 * preloader, clears allowMenuActions and calls GetAffiliatesAsync. ClientGetAffiliatesCompleted
 * then fills the header and list on the UI thread and re-enables menu actions. The last successful
 * reply also sets uplineUserName and the header's click handler, which opens a summary popup
 * through DisplayDownlineSummary.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Net;
using Android.Views.InputMethods;

using System.ServiceModel;
using syviRel;

namespace CalvoMex
{
	[Activity (ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class actAffiliates : Activity
	{
		coreLibrary myLibrary = new coreLibrary ();
		/// <summary>
		/// Rebuilt from each successful reply and shared with the adapter, so OnListItemClick can
		/// read a row by position.
		/// </summary>
		List<AffiliateItem> affiliateItems = new List<AffiliateItem>();

		Service1TAPClient _client;

		string Token;
		string userName;

		string uplineID;
		/// <summary>
		/// Sponsor of the member last shown; the upline icon requests this user.
		/// </summary>
		string uplineUserName;
		/// <summary>
		/// Kept so the previous header click handler can be removed before a new one is attached.
		/// </summary>
		private EventHandler clickHandlerRootNode;
		/// <summary>
		/// Starts false, so Home does nothing until the first reply arrives; every request clears
		/// it, and each reply or the closing of the summary popup sets it again.
		/// </summary>
		private bool allowMenuActions;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Affiliates);

			Toolbar affiliateToolbar = FindViewById<Toolbar> (Resource.Id.affiliateToolbar);
			SetActionBar (affiliateToolbar);
			ActionBar.Title = "";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled (true);
			Window.SetBackgroundDrawable (GetDrawable(Resource.Mipmap.moneypattern));

			// userName is sent as the requester on every call.
			Token = coreLibrary.GetPreference("Token");
			userName = coreLibrary.GetPreference("UserName");

			ListView lvDownline = FindViewById<ListView> (Resource.Id.lvDownline);
			// Hidden until a successful reply fills it.
			lvDownline.Visibility = ViewStates.Invisible;

			Initialize1TAPServiceClient ();

			// The first request is for the signed-in user's own tree.
			_client.GetAffiliatesAsync (coreLibrary.AccessCodeAPI (), userName, userName, 3);

			Window.SetSoftInputMode (SoftInput.AdjustResize);
			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.incPreloaderParent), FindViewById<RelativeLayout> (Resource.Id.incPreloaderChild), true);//show-o

			//Get Search Username
			EditText txtSearchUserName = affiliateToolbar.FindViewById<EditText> (Resource.Id.txtSearchUserName);
			ImageView iconSearchUserName = affiliateToolbar.FindViewById<ImageView> (Resource.Id.iconSearchUserName);
			ImageView iconSearchUpline = affiliateToolbar.FindViewById<ImageView> (Resource.Id.iconSearchUpline);
			ImageView iconSearchSelf = affiliateToolbar.FindViewById<ImageView> (Resource.Id.iconSearchSelf);

			iconSearchUserName.Click += delegate {
				// Empty input or the user's own name sends nothing; the self icon covers the
				// latter.
				if(txtSearchUserName.Text.Trim() != "" && txtSearchUserName.Text.Trim() != userName){
					allowMenuActions = false;
					coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.incPreloaderParent), FindViewById<RelativeLayout> (Resource.Id.incPreloaderChild), true);//show-o
					
					_client.GetAffiliatesAsync (coreLibrary.AccessCodeAPI (), userName, txtSearchUserName.Text, 3);

					affiliateToolbar.RequestFocus();
					coreLibrary.ToggleKeyboard (affiliateToolbar, false);
				}
			};

			iconSearchUpline.Click += delegate {
				// Only sent when the header shows someone other than the signed-in user.
				if(uplineUserName != "" && FindViewById<TextView>(Resource.Id.lblUserName).Text != userName){
					allowMenuActions = false;
					coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.incPreloaderParent), FindViewById<RelativeLayout> (Resource.Id.incPreloaderChild), true);//show-o
			
					_client.GetAffiliatesAsync (coreLibrary.AccessCodeAPI (), userName, uplineUserName, 3);
				}
			};

			iconSearchSelf.Click += delegate {
				// Skipped when the signed-in user is already the one shown.
				if(FindViewById<TextView>(Resource.Id.lblUserName).Text != userName){
					allowMenuActions = false;
					coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.incPreloaderParent), FindViewById<RelativeLayout> (Resource.Id.incPreloaderChild), true);//show-o
			
					_client.GetAffiliatesAsync (coreLibrary.AccessCodeAPI (), userName, userName, 3);
				}
			};

			//Change 'Done' Button to Search
			txtSearchUserName.EditorAction += (object sender, TextView.EditorActionEventArgs e) => {
				// The keyboard's Search action reuses the search icon's click handler.
				if(e.ActionId == ImeAction.Search){
					iconSearchUserName.PerformClick();
				}
			};
		}

		private void Initialize1TAPServiceClient(){
			_client = new Service1TAPClient (coreLibrary.CreateBasicHttp (),new EndpointAddress (GetString (Resource.String.apiAddress)));
			_client.GetAffiliatesCompleted += new EventHandler<GetAffiliatesCompletedEventArgs> (ClientGetAffiliatesCompleted);
		}
		// Event handler for when the up/home button is selected
		public override bool OnOptionsItemSelected (IMenuItem item) {
			if (item.ItemId == Android.Resource.Id.Home && allowMenuActions) {
				Finish ();	
			}

			return base.OnOptionsItemSelected (item);
		}

		/// <summary>
		/// Back closes the screen even while a request is pending, unlike the Home button.
		/// </summary>
		public override void OnBackPressed() { 
			Finish();
		}


		#region --Other Methods--
		private void ClientGetAffiliatesCompleted(object sender, GetAffiliatesCompletedEventArgs getAffiliatessCompletedEventArgs){
			syviRel.Affiliates membersAffiliates  = new syviRel.Affiliates ();

			// Errors and cancellations are folded into a reply with the "999: " code prefix, so
			// the UI code below treats both alike.
			if (getAffiliatessCompletedEventArgs.Error == null && !getAffiliatessCompletedEventArgs.Cancelled) {
				membersAffiliates = getAffiliatessCompletedEventArgs.Result;
			} else {
				membersAffiliates.ReturnMessage = "999: Connection error. Please try again.";
			}

			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.incPreloaderParent), FindViewById<RelativeLayout> (Resource.Id.incPreloaderChild), false); //hide-o
			
				ListView lvDownline = FindViewById<ListView> (Resource.Id.lvDownline);

				// The first three characters carry the status code, so ReturnMessage must be at
				// least three characters long here.
				if (membersAffiliates.ReturnMessage.Substring(0, 3) == "000") {		//if SUCCESS then populate the listview
					lvDownline.Visibility = ViewStates.Visible;

					//Fill in the Summarized header
					FindViewById<TextView> (Resource.Id.lblsummFullName).Text = membersAffiliates.MemberName+" ("+membersAffiliates.AccountProfile.TotalAffiliates.ToString("#,0")+")";
					FindViewById<TextView> (Resource.Id.lblUserName).Text = membersAffiliates.UserName;
					FindViewById<TextView> (Resource.Id.txtItemDesc).Text = "Account Summary";

					// Removing the old handler before adding the new one keeps a single handler
					// bound to the latest reply; otherwise each reply would add another popup per
					// click.
					FindViewById<TextView> (Resource.Id.txtItemDesc).Click -= clickHandlerRootNode;
					clickHandlerRootNode = (senderOpen, argsOpen) => DisplayDownlineSummary (membersAffiliates,senderOpen);
					FindViewById<TextView> (Resource.Id.txtItemDesc).Click += clickHandlerRootNode;
					//Fill in the MemberIcon
					ImageView imgMember = FindViewById<ImageView> (Resource.Id.imgMember);
					// EntryType values 1 to 4 each pick their own icon; any other value uses the
					// default icon.
					if (membersAffiliates.AccountProfile.EntryType == 1) {
						imgMember.SetImageResource (Resource.Mipmap.imgmemberlve1);
					}else
						if(membersAffiliates.AccountProfile.EntryType == 2) {
							imgMember.SetImageResource (Resource.Mipmap.imgmembereb);
					}else
						if(membersAffiliates.AccountProfile.EntryType == 3) {
							imgMember.SetImageResource (Resource.Mipmap.imgmemberoe);
					}else
						if(membersAffiliates.AccountProfile.EntryType == 4) {
							imgMember.SetImageResource (Resource.Mipmap.imgmemberfs);
					}else
					{
						imgMember.SetImageResource (Resource.Mipmap.imgmemberlve);
					}

					//Fill in uplineUserName
					uplineUserName = membersAffiliates.SponsorUserName;

					// Cleared first so each reply replaces the list instead of appending to it.
					affiliateItems.Clear();
					for (int xCtr = 0; xCtr < membersAffiliates.AffiliateList.Length; xCtr++)
					{
						affiliateItems.Add(new AffiliateItem
							{LevelCount = (short)membersAffiliates.AffiliateList[xCtr].LevelCount,
								Name=membersAffiliates.AffiliateList[xCtr].MemberName,
								AffiliateCount = membersAffiliates.AffiliateList[xCtr].TotalAffiliates,
								UserName = membersAffiliates.AffiliateList[xCtr].UserName,
								DateRegistered = membersAffiliates.AffiliateList[xCtr].DateRegistered,
								SponsorUserName = membersAffiliates.AffiliateList[xCtr].SponsorUserName,
								EntryType = membersAffiliates.AffiliateList[xCtr].EntryType
						});
					}

					lvDownline.Adapter = new AffiliateAdapter(this, affiliateItems);
					// Unsubscribing and then subscribing keeps exactly one ItemClick handler
					// across repeated replies.
					lvDownline.ItemClick -= OnListItemClick;
					lvDownline.ItemClick += OnListItemClick;
				} else {		//if ERROR then remove last string of characters and display as toast message
					// Remove(0,5) drops the five-character "code: " prefix, e.g. "999: Connection
					// error. Please try again." becomes "Connection error. Please try again."; the
					// message must be at least five characters long.
					Toast.MakeText (this, membersAffiliates.ReturnMessage.Remove(0,5), ToastLength.Short).Show ();
					lvDownline.Visibility = ViewStates.Gone;
				}
			});
		}

		protected void OnListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
		{
			// Position indexes affiliateItems because the adapter was built from that list.
			AffiliateItem item = affiliateItems[e.Position];

			allowMenuActions = false;
			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.incPreloaderParent), FindViewById<RelativeLayout> (Resource.Id.incPreloaderChild), true);//show-o
			
			// Tapping a row re-centres the view on that affiliate.
			_client.GetAffiliatesAsync (coreLibrary.AccessCodeAPI (), userName, item.UserName, 3); 
		}

		private void DisplayDownlineSummary(syviRel.Affiliates memberProfile, object sender){
			// Inflated without attaching to the root layout so it can become the popup content.
			View filterView = LayoutInflater.Inflate (Resource.Layout.Summary, (ViewGroup)FindViewById (Resource.Id.layAffiliates), false);

			filterView.FindViewById<TextView> (Resource.Id.txtProfileMemberName).Text = memberProfile.MemberName;
			filterView.FindViewById<TextView> (Resource.Id.txtProfileUserName).Text = memberProfile.UserName;
			// Shown as day number, full month name and four-digit year.
			filterView.FindViewById<TextView> (Resource.Id.txtProfileDateRegistered).Text = memberProfile.AccountProfile.DateRegistered.ToString("d MMMM yyyy");
			filterView.FindViewById<TextView> (Resource.Id.txtProfileTotalAffiliates).Text = memberProfile.AccountProfile.TotalAffiliates.ToString("#,0");
			filterView.FindViewById<TextView> (Resource.Id.txtProfileTotalReferrals).Text = memberProfile.AccountProfile.TotalReferrals.ToString("#,0");
			// The "N" format groups digits and shows two decimals by default under the current
			// culture, e.g. 1234.5 becomes "1,234.50" in an English culture.
			filterView.FindViewById<TextView> (Resource.Id.txtProfileCashPurchases).Text = memberProfile.CurrencyCode + " " + memberProfile.AccountProfile.CashPurchases.ToString("N");
			filterView.FindViewById<TextView> (Resource.Id.txtProfileUniMatrixStatus).Text = memberProfile.AccountProfile.UniMatrixAccounts > 0 ? "Active (Paid)" : "Inactive (Unpaid)";
			filterView.FindViewById<TextView> (Resource.Id.txtProfileUniMatrixAccounts).Text = memberProfile.AccountProfile.UniMatrixAccounts.ToString("#,0");
			filterView.FindViewById<TextView> (Resource.Id.txtProfileUniMatrixDownlines).Text = memberProfile.AccountProfile.UniMatrixDownlines.ToString("#,0");
			filterView.FindViewById<TextView> (Resource.Id.txtProfileUniMatrixQueuedMembers).Text = memberProfile.AccountProfile.UniMatrixQueuedCount.ToString("#,0");
			filterView.FindViewById<TextView> (Resource.Id.txtProfileSponsorName).Text = memberProfile.AccountProfile.SponsorName;
			filterView.FindViewById<TextView> (Resource.Id.txtProfileSponsorUserName).Text = memberProfile.AccountProfile.SponsorUserName;

			// The last argument makes the popup focusable so it takes touches and can be
			// dismissed.
			var popupWindow = new PopupWindow (filterView, ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, true);

			// The preloader is shown behind the popup and menu actions stay blocked until it
			// closes.
			allowMenuActions = false;
			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.incPreloaderParent), FindViewById<RelativeLayout> (Resource.Id.incPreloaderChild), true);//show-o

			ImageView close = filterView.FindViewById<ImageView> (Resource.Id.btnProfileClose);
			// The close button and the dismiss listener both restore menu actions and hide the
			// preloader, so either path of closing leaves the screen usable.
			close.Click += (senderClose, argsClose) => { 
				popupWindow.Dismiss();
				popupWindow.Dispose();
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.incPreloaderParent), FindViewById<RelativeLayout> (Resource.Id.incPreloaderChild), false); //hide-o
			};

			popupWindow.SetOnDismissListener(new OnDismissListener(delegate { 
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.incPreloaderParent), FindViewById<RelativeLayout> (Resource.Id.incPreloaderChild), false); //hide-o
			}));

			popupWindow.ContentView = filterView;
			popupWindow.OutsideTouchable = true;

			popupWindow.Elevation = 10;
			popupWindow.AnimationStyle = Android.Resource.Style.AnimationDialog;

			// Placed against the right edge of the window with no offset.
			popupWindow.ShowAtLocation(filterView, GravityFlags.Right, 0, 0);
		}
		#endregion

		#region --Dismiss Listener--
		/// <summary>
		/// Adapts a C# Action to Android's Java dismiss listener interface; both OnDismiss
		/// overloads run the same action.
		/// </summary>
		private sealed class OnDismissListener : Java.Lang.Object, PopupWindow.IOnDismissListener  {
			private readonly Action action;

			public OnDismissListener (Action action) {
				this.action = action;
			}

			public void OnDismiss(IDialogInterface dialog)
			{
				action ();
			}

			public void OnDismiss()
			{
				action ();
			}
		}
		#endregion
	}
}
