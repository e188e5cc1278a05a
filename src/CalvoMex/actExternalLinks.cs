/*
 * Shows a banner ad and loads up to 60 external links from the 1TAP service, labelled by link
 * type. Tapping a link fills a details panel whose buttons open the link's URL or hide the panel.
 * The completion handler hands its UI work to RunOnUiThread. allowMenuActions blocks the toolbar
 * Home action until that handler runs. Home hides a visible panel before it leaves the activity,
 * while Back always finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Content.PM;

using Java.Util;
using System.Timers;

using System.ServiceModel;
using syviRel;
using Koush;
using Square.Picasso;
using Android.Gms.Ads;

namespace CalvoMex
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class actExternalLinks : Activity
    {
        private coreLibrary myLibrary = new coreLibrary();

        private Service1TAPClient _client = null;
        /// <summary>
        /// Filled in response order and passed to the list adapter, so a list position indexes
        /// straight into it.
        /// </summary>
        private List<LinkItem> tableItems = new List<LinkItem>();
        /// <summary>
        /// The last lambdas are kept so each tap can unsubscribe them before attaching new ones;
        /// otherwise handlers would stack up.
        /// </summary>
        private EventHandler clickHandlerOpenLinkButton;
        private EventHandler clickHandlerCloseButton;
        private bool allowMenuActions;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "act_money_making_programs" layout resource
            SetContentView(Resource.Layout.act_money_making_programs);

            // Instantiate the toolbar
            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbarAction);
            SetActionBar(toolbar);

            ActionBar.Title = "Money Making Programs";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.actionbar_background));

            // The client must be wired before GetExternalLinksAsync runs at the end of this
            // method.
            Initialize1TAPServiceClient();
            //Instantiate ZENRIVIO ADS Banner
            var adView = FindViewById<NativeExpressAdView>(Resource.Id.adView);
            var adRequest =
                new AdRequest.Builder().Build();
            // Loads the banner with a default AdRequest that has no targeting set.
            adView.LoadAd(adRequest);

            allowMenuActions = false;
            // The preloader stays up, and Home stays inactive, until
            // ClientGetExternalLinksCompleted runs.
            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.activity_layout),
                FindViewById<RelativeLayout>(Resource.Id.preloader_layout), true);
            // Start from 0, show 60
            _client.GetExternalLinksAsync(coreLibrary.AccessCodeAPI(), 0, 0, 60);
        }

        private void Initialize1TAPServiceClient()
        {
            _client = new Service1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.api_url_service1tap)));
            _client.GetExternalLinksCompleted += new EventHandler<GetExternalLinksCompletedEventArgs>(ClientGetExternalLinksCompleted);
        }

        // Handler for the actionbar buttons (back)
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The non-short-circuit & evaluates both sides. Home acts only after the links have
            // loaded.
            if (item.ItemId == Android.Resource.Id.Home & allowMenuActions == true)
            {
                // A visible panel is hidden instead of leaving the activity. A panel closed by
                // close_btn is Invisible, not Visible, so the next Home press finishes.
                if (FindViewById<RelativeLayout>(Resource.Id.customer_info_layout).Visibility == ViewStates.Visible)
                {
                    FindViewById<RelativeLayout>(Resource.Id.customer_info_layout).Visibility = ViewStates.Invisible;
                    //Visibility View.Invisible: This view is invisible, but it still takes up space for layout purposes.
                }
                else
                {
                    Finish();
                }
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // Back finishes even while the details panel is open or a request is pending.
            Finish();
        }

        private void ClientGetExternalLinksCompleted(object sender, GetExternalLinksCompletedEventArgs getExternalLinksCompletedEventArgs)
        {
            ExternalLinks myResult = new ExternalLinks();

            if (getExternalLinksCompletedEventArgs.Error == null && !getExternalLinksCompletedEventArgs.Cancelled)
            {
                myResult = getExternalLinksCompletedEventArgs.Result;
            }
            else
            {
                // A failed call gets a "999" message, so the code below takes the caption branch.
                myResult.ReturnMessage = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.activity_layout),
                    FindViewById<RelativeLayout>(Resource.Id.preloader_layout), false);

                TextView caption_label = FindViewById<TextView>(Resource.Id.caption_label);
                ListView listView_info = FindViewById<ListView>(Resource.Id.list_info);

                // ReturnMessage needs at least three characters, or Substring throws.
                string ReturnMessage = myResult.ReturnMessage.Substring(0, 3);

                // Any code other than "000", including "999", shows the same fixed caption, so the
                // connection error text never appears on this screen.
                if (ReturnMessage == "000")
                {
                    caption_label.Visibility = ViewStates.Gone;
                    listView_info.Visibility = ViewStates.Visible;

                    for (int i = 0; i < myResult.LinksExternal.Length; i++)
                    {
                        // LinkType 4 is labelled Android, 5 is labelled iOS, and every other value
                        // is labelled app or web site.
                        var title_Link = myResult.LinksExternal[i].LinkType == 4
                            ? "ANDROID APPLICATION"
                            : myResult.LinksExternal[i].LinkType == 5
                                ? "iOS APPLICATION"
                                : "OTHER APP / WEB SITE";
                        tableItems.Add(new LinkItem
                        {
                            LinkName = title_Link,
                            LinkID = myResult.LinksExternal[i].LinkID,
                            LinkType = myResult.LinksExternal[i].LinkType,
                            Title = myResult.LinksExternal[i].LinkTitle,
                            Description = myResult.LinksExternal[i].Description,
                            LinkURL = myResult.LinksExternal[i].LinkURL,
                            ReferrerID = myResult.LinksExternal[i].ReferrerID,
                            DatePosted = myResult.LinksExternal[i].DatePosted,
                            IconURL = myResult.LinksExternal[i].IconURL,
                            ImageURL = myResult.LinksExternal[i].ImageURL,
                            ImageResourceId = myResult.LinksExternal[i].LinkType == 4 ? Resource.Drawable.mdpi_icon_android : Resource.Drawable.mdpi_icon_web

                        });
                    }                   

                    listView_info.Adapter = new ExternalLinkAdapter(this, tableItems);
                    // Taps go to OnListItemClick, which uses the tapped position as an index into
                    // tableItems.
                    listView_info.ItemClick += OnListItemClick;
                }
                else {
                    caption_label.Text = "No other Money Making Program at this moment.";
                    caption_label.Visibility = ViewStates.Visible;
                    listView_info.Visibility = ViewStates.Gone;
                }
            });
		}

		protected void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			var selectedTableItem = tableItems [e.Position];
			var detailsPanel = FindViewById<RelativeLayout> (Resource.Id.customer_info_layout);

			// The panel is shown first and then filled, all within this handler on the UI thread.
			detailsPanel.Visibility = ViewStates.Visible;

			var iconLinkImageView = FindViewById<ImageView> (Resource.Id.link_icon);
			// A non-empty IconURL is a path appended to www_server_path. The type drawable is
			// passed as the default image.
			if (selectedTableItem.IconURL != "") {
				UrlImageViewHelper.SetUrlDrawable (iconLinkImageView,
					(GetString (Resource.String.www_server_path) + selectedTableItem.IconURL),
					selectedTableItem.ImageResourceId);
			} else {
				iconLinkImageView.SetImageResource (selectedTableItem.ImageResourceId);
			}
				
			var link_Type = FindViewById<TextView>(Resource.Id.link_Type);
			var link_ID = FindViewById<TextView>(Resource.Id.link_ID);
			var txt_title = FindViewById<TextView>(Resource.Id.txt_title);
			var txt_description = FindViewById<TextView>(Resource.Id.txt_description);
			var txt_referrerID = FindViewById<TextView>(Resource.Id.txt_referrerID);
			var txt_date = FindViewById<TextView>(Resource.Id.txt_date);

			link_Type.Text = selectedTableItem.LinkName;
			link_ID.Text = "Link ID: " + selectedTableItem.LinkID.ToString();
			txt_title.Text = selectedTableItem.Title;

			// Turns each literal backslash-n pair in the description into a real line break.
			txt_description.Text = selectedTableItem.Description.Replace("\\n","\n");

			// An empty ReferrerID is shown as "Not Required." and not as a blank line.
			txt_referrerID.Text = selectedTableItem.ReferrerID=="" ? "Not Required." : selectedTableItem.ReferrerID;
			// Shows the full month name, a two-digit day and a four-digit year, with the month
			// name following the current culture.
			txt_date.Text = selectedTableItem.DatePosted.ToString("MMMM dd, yyyy");

			var openLink_btn = FindViewById<Button>(Resource.Id.openLink_btn);
			var close_btn = FindViewById<Button>(Resource.Id.close_btn);
			openLink_btn.Text = "OPEN LINK";

			// Detaches the previous link's handler so one click opens only the current link.
			openLink_btn.Click -= clickHandlerOpenLinkButton;
			clickHandlerOpenLinkButton = (object senderOpen, EventArgs argsOpen) => 
			{
				// The stored URL is parsed as is, and ActionView lets the system pick the app that
				// handles it.
				var uri = Android.Net.Uri.Parse (selectedTableItem.LinkURL);
				var intent = new Intent(Intent.ActionView, uri);               
				StartActivity(intent);
			};
			openLink_btn.Click += clickHandlerOpenLinkButton;

			close_btn.Click -= clickHandlerCloseButton;
			clickHandlerCloseButton = (object senderOpen, EventArgs argsOpen) => 
			{
				// Invisible keeps the panel's space in the layout and makes the Home check above
				// treat the panel as closed.
				detailsPanel.Visibility = ViewStates.Invisible;
			};
			close_btn.Click += clickHandlerCloseButton;
		}

	}
}
