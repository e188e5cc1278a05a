/*
 * Shows a help screen that lists help categories, then the topics in one category, then the
 * details of one topic, fetching each level from the service client asynchronously. OnCreate reads
 * the CategoryID and HelpID extras: a HelpID of 0 requests a list, and any other value requests
 * that topic's details directly and wires up a "Back to Main Topics" control. The completion
 * callbacks switch to the UI thread, hide the preloader and fill either the ListView or the
 * details panel. The fields categoryID, showingHelpCategories, onCloseTopicEndActivity and
 * allowMenuActions carry navigation state between the click handlers and the callbacks. Before
 * each request the code clears allowMenuActions and shows the preloader, and both callbacks set
 * allowMenuActions back to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Content.PM;
using Android.Widget;

using syviRel;

namespace CalvoMex {
  [Activity (ScreenOrientation = ScreenOrientation.Portrait)]	
  public class actHelpTopics : Activity {

    //Variables declared outside other methods but within the Partial class.
    //This allows access anywhere in other methods.
    private Service1TAPClient _client;

    private coreLibrary myLibrary = new coreLibrary();

    /// <summary>
    /// Backing list for the adapter. It is rebuilt on each successful list result and indexed by
    /// click position, so its order must match what the ListView shows.
    /// </summary>
    private List<HelpItem> tableItems = new List<HelpItem>();

    /// <summary>
    /// True while the top-level category list is showing. Only then does a loaded list get the
    /// extra "E-mail us" row appended.
    /// </summary>
    private bool showingHelpCategories = true;

    /// <summary>
    /// Category whose list is loaded; 0 means the top-level category list.
    /// </summary>
    private int categoryID;
    private int helpID;

    /// <summary>
    /// Gates the Home button, which stays disabled while a request is pending until its callback
    /// sets this back to true.
    /// </summary>
    bool allowMenuActions;
    /// <summary>
    /// When true, Close on the details panel ends the activity, because the topic was opened
    /// directly. When false, Close returns to the list.
    /// </summary>
    bool onCloseTopicEndActivity;

    /// <summary>
    /// Kept in fields so the previous lambda can be detached before a new one is assigned;
    /// otherwise handlers would stack on repeated navigation.
    /// </summary>
    EventHandler clickHandlerHelpCategoryIcon;    
    EventHandler clickHandlerCloseButton;

		protected override void OnCreate(Bundle bundle) {

      base.OnCreate(bundle);

      //Set screen layout
			SetContentView(Resource.Layout.HelpTopics);

      //Replace the current activity's action bar with the activity's toolbar
      Android.Widget.Toolbar toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);
      SetActionBar(toolbar);
      ActionBar.Title = "Help Central";
      ActionBar.SetDisplayHomeAsUpEnabled(true);
      ActionBar.SetHomeButtonEnabled(true);

      Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.bg_3));

      //Instantiate service client
      Initialize1TAPServiceClient();

      // Home stays disabled until the first callback arrives.
      allowMenuActions = false;
      
      coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.PanelPreloader),
        FindViewById<RelativeLayout>(Resource.Id.mainContainer),
        true);

      //Get a list of help topics based on the category tapped
      categoryID = Convert.ToInt32(this.Intent.GetStringExtra("CategoryID"));
      // Extras arrive as strings; Convert.ToInt32 turns a missing (null) extra into 0, so missing
      // extras open the top-level list.
      helpID = Convert.ToInt32(this.Intent.GetStringExtra("HelpID"));

      var topPanel = FindViewById<RelativeLayout>(Resource.Id.PanelTopSubTitle);
      // The subtitle panel is hidden at the top level or when a topic is opened directly. For
      // example, CategoryID "3" with HelpID "0" shows it, and CategoryID "0" hides it.
      topPanel.Visibility = ((categoryID == 0 || helpID > 0) ? ViewStates.Gone : ViewStates.Visible);

      if (helpID == 0) {

        // The list result is handled in ClientGetHelpListCompleted, which also fills tableItems.
        _client.GetHelpListAsync(coreLibrary.AccessCodeAPI(), categoryID);

      } else {

        //We drill down to a topic and its details (links from e-mail)
        //we will show the Back to Main Topics panel and hide the Close link

        topPanel.Visibility = ViewStates.Visible;

        //Display "Back" icon and Back text
        var textViewBack = FindViewById<TextView>(Resource.Id.labelBackToMainTopics);
        textViewBack.Text = "Back to Main Topics";

        var buttonHelpCategoryIcon = FindViewById<ImageView>(Resource.Id.iconHelpCategoryBack);

        /**** "Back to Main Topics" icon ***/
        buttonHelpCategoryIcon.Click -= clickHandlerHelpCategoryIcon;
        // On the first pass the field is null, and removing a null handler does nothing.
        textViewBack.Click -= clickHandlerHelpCategoryIcon;

        // Resets to the top-level category list. It also clears onCloseTopicEndActivity, so after
        // going back, Close on a later topic returns to the list instead of finishing.
        clickHandlerHelpCategoryIcon = (senderOpen, argsOpen) =>
        {

          topPanel.Visibility = ViewStates.Gone;

          FindViewById<RelativeLayout>(Resource.Id.PanelHelpDetails).Visibility = ViewStates.Invisible;
          allowMenuActions = false;

          coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.PanelPreloader),
          FindViewById<RelativeLayout>(Resource.Id.mainContainer),
          true);
          categoryID = 0;
          showingHelpCategories = true;
          onCloseTopicEndActivity = false;
          _client.GetHelpListAsync(coreLibrary.AccessCodeAPI(), categoryID);

        };

        buttonHelpCategoryIcon.Click += clickHandlerHelpCategoryIcon;
        textViewBack.Click += clickHandlerHelpCategoryIcon;

        // The activity was entered straight on one topic, so closing that topic ends the activity.
        onCloseTopicEndActivity = true;

        // The result is handled in ClientGetHelpDetailsCompleted.
        _client.GetHelpDetailsAsync(coreLibrary.AccessCodeAPI(), categoryID, helpID);

      }
		}

		/// <summary>
		/// Builds the client from the shared binding and the endpoint string resource, and
		/// subscribes both completion events once. OnCreate calls it before any request.
		/// </summary>
		private void Initialize1TAPServiceClient()
		{

			BasicHttpBinding binding = coreLibrary.CreateBasicHttp();
      EndpointAddress endpointAddress = new EndpointAddress(GetString(Resource.String.URI_WebService1TAP_API));

			_client = new Service1TAPClient(binding, endpointAddress);
      _client.GetHelpListCompleted += ClientGetHelpListCompleted;
      _client.GetHelpDetailsCompleted += ClientGetHelpDetailsCompleted;
      
    }

    public override bool OnOptionsItemSelected(IMenuItem item)
    {
      switch (item.ItemId)
      {
        case Android.Resource.Id.Home:
          // Home only finishes once a load has completed; during a load the press is ignored,
          // though the base class still receives it.
          if (allowMenuActions) {
            Finish();
          }
          break;
      }
      return base.OnOptionsItemSelected(item);
    }

    public override void OnBackPressed()
    {
      // Back always finishes, whatever panel is showing or request is pending.
      Finish();
    }

    /**************************************/
    /* Asynchronous callbacks calls below */
    /**************************************/
    private void ClientGetHelpDetailsCompleted(object sender, GetHelpDetailsCompletedEventArgs getHelpDetailsCompletedEventArgs)
    {

      // Set only on failure; otherwise the ReturnMessage of the result is used.
      string returnMsg = null;
      HelpDetails HelpDetails = new HelpDetails();

      if (getHelpDetailsCompletedEventArgs.Error != null || getHelpDetailsCompletedEventArgs.Cancelled)
      {
        returnMsg = "999: Connection error. Please try again.";
      }
      else
      {
        HelpDetails = getHelpDetailsCompletedEventArgs.Result;
      }

      RunOnUiThread(() =>
      {

        allowMenuActions = true;

        coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.PanelPreloader),
                FindViewById<RelativeLayout>(Resource.Id.mainContainer),
                false);

        // The first three characters are the status code, and "000" means success. For "999:
        // Connection error. Please try again." the code is "999", and Remove(0, 5) below leaves
        // "Connection error. Please try again." for the toast.
        string code = (returnMsg ?? HelpDetails.ReturnMessage).Substring(0, 3);
        if (code == "000")
        {
          var detailsPanel = FindViewById<RelativeLayout>(Resource.Id.PanelHelpDetails);
          detailsPanel.Visibility = ViewStates.Visible;

          FindViewById<TextView>(Resource.Id.labelDetailsTitle).Text = HelpDetails.Title;

          var textViewInfo = FindViewById<TextView>(Resource.Id.labelDetailsInfo);
          // Literal backslash-n sequences from the service become real newlines before the HTML is
          // parsed.
          textViewInfo.TextFormatted = Android.Text.Html.FromHtml(HelpDetails.Description.Replace("\\n", "\n"));

          // Scrolls the container back to the top so the details start at their beginning.
          FindViewById<RelativeLayout>(Resource.Id.mainContainer).ScrollX = 0;
          FindViewById<RelativeLayout>(Resource.Id.mainContainer).ScrollY = 0;

          var buttonClose = FindViewById<Button>(Resource.Id.btnCloseDetails);

          buttonClose.Click -= clickHandlerCloseButton;

          //Close the details view and return to the list
          clickHandlerCloseButton = (senderOpen, argsOpen) =>
          {

            // What Close does depends on how the details were reached, as set by
            // onCloseTopicEndActivity.
            if (onCloseTopicEndActivity)
            {
              Finish();
            }
            else
            {
              detailsPanel.Visibility = ViewStates.Invisible;
              // Shows again the list that was hidden when the topic was tapped.
              FindViewById<ListView>(Resource.Id.listViewHelpItems).Visibility = ViewStates.Visible;
            }

          };

          buttonClose.Click += clickHandlerCloseButton;

        }
        else
        {

          Toast.MakeText(this, (returnMsg ?? HelpDetails.ReturnMessage).Remove(0, 5), ToastLength.Long).Show();

        }

      });

    }
    
		//---when the activity completes the task of retrieving
		//the items and return the list of items
		private void ClientGetHelpListCompleted(object sender, GetHelpListCompletedEventArgs getHelpListCompletedEventArgs)
    {

      HelpList helpList = new HelpList();

      // On error or cancellation the fresh HelpList is kept. If its ReturnMessage is null, the
      // connection-error fallback below takes over.
      if (getHelpListCompletedEventArgs.Error == null && !getHelpListCompletedEventArgs.Cancelled) {

        // Retrieve the results
        helpList = getHelpListCompletedEventArgs.Result;

      }

      RunOnUiThread(() => {

	      allowMenuActions = true;

	      coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.PanelPreloader),
	              FindViewById<RelativeLayout>(Resource.Id.mainContainer),
	              false);

	      TextView noHelpTopicsMsg = FindViewById<TextView>(Resource.Id.labelNoHelpTopics);
	      ListView listViewHelpItems = FindViewById<ListView>(Resource.Id.listViewHelpItems);

	      var detailsPanel = FindViewById<RelativeLayout>(Resource.Id.PanelHelpDetails);

	      // The details panel is hidden whenever a list arrives.
	      detailsPanel.Visibility = ViewStates.Invisible;

	      string returnMsg = helpList.ReturnMessage ?? "999: Connection error. Please try again.";
	      string code = returnMsg.Substring(0, 3);
	      if (code == "000") {

	        // Cleared so that click positions line up with the new adapter.
	        tableItems.Clear();

	        for (var i = 0; i < helpList.ListHelp.Length; i++) {

	          // Category rows (CategoryID 0) get one icon and topic rows get another.
	          tableItems.Add(new HelpItem {
	            HelpID = helpList.ListHelp[i].HelpID,
	            CategoryID = helpList.ListHelp[i].CategoryID,
	            Title = helpList.ListHelp[i].Title,
	            Description = helpList.ListHelp[i].Description,
	            ImageResourceId = (helpList.ListHelp[i].CategoryID == 0)? Resource.Drawable.siteHelp_ra_1 : Resource.Drawable.siteHelp_ra_2
	          });

	        }

	        // Appended only on the top-level list. HelpID 0, CategoryID 0 and Description
	        // "actContactForm" together mark it for OnListItemClick.
	        if (showingHelpCategories) {
	          //Support us section
	          tableItems.Add(new HelpItem {
	            HelpID = 0,  //If 0 then this is "Support Us"
	            CategoryID = 0,
	            Title = "Still got questions? E-mail us.",
	            Description = "actContactForm",
	            ImageResourceId = Resource.Drawable.siteHelp_ra_3
	          });
	        }

	        //Populate the ListView with items
	        listViewHelpItems.Adapter = new HelpTopicAdapter(this, tableItems);

	        //Register a handler to be invoked when an item in the list is clicked.
	        listViewHelpItems.ItemClick -= OnListItemClick;
	        // Removing the handler first keeps a single subscription across repeated loads.
	        listViewHelpItems.ItemClick += OnListItemClick;        

	        noHelpTopicsMsg.Visibility = ViewStates.Gone;
	        listViewHelpItems.Visibility = ViewStates.Visible;

	      } else {

	        // Any code other than "000", including the connection-error fallback, shows this
	        // message in place of the list.
	        noHelpTopicsMsg.Text = "No help topics found.";

	        noHelpTopicsMsg.Visibility = ViewStates.Visible;
	        listViewHelpItems.Visibility = ViewStates.Gone;  

	      }

			});

		}


		//---when an item in the list is clicked---
		protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e) {

      // e.Position indexes tableItems, which holds the same rows as the adapter.
      var clickedItem = tableItems[e.Position];

      var topPanel = FindViewById<RelativeLayout>(Resource.Id.PanelTopSubTitle);

      // The support row opens the contact form without loading anything or hiding the list.
      if (clickedItem.CategoryID == 0 && clickedItem.HelpID == 0) {

        if (clickedItem.Description == "actContactForm") {
          var ContactFormIntent = new Intent(this, typeof(actContactForm));
          this.StartActivity(ContactFormIntent);
        }

      } else {

        allowMenuActions = false;

        coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.PanelPreloader),
        FindViewById<RelativeLayout>(Resource.Id.mainContainer),
        true);

        FindViewById<ListView>(Resource.Id.listViewHelpItems).Visibility = ViewStates.Invisible;

        // Leaving the top level, so the next list comes without the support row.
        showingHelpCategories = false;

        // CategoryID 0 marks a category row. Its HelpID becomes the categoryID used to request
        // that category's topics.
        if (clickedItem.CategoryID == 0) {
          //Display subject list

          topPanel.Visibility = ViewStates.Visible;

          //Display "Back" icon and Back text
          var textViewBack = FindViewById<TextView>(Resource.Id.labelBackToMainTopics);
          textViewBack.Text = "Back to Main Topics";

          categoryID = clickedItem.HelpID;
          _client.GetHelpListAsync(coreLibrary.AccessCodeAPI(), categoryID);

          var buttonHelpCategoryIcon = FindViewById<ImageView>(Resource.Id.iconHelpCategoryBack);

          /**** "Back to Main Topics" icon ***/
          buttonHelpCategoryIcon.Click -= clickHandlerHelpCategoryIcon;
          textViewBack.Click -= clickHandlerHelpCategoryIcon;

          // Unlike the handler in OnCreate, this one leaves onCloseTopicEndActivity unchanged.
          clickHandlerHelpCategoryIcon = (senderOpen, argsOpen) =>
          {

            topPanel.Visibility = ViewStates.Gone;

            FindViewById<RelativeLayout>(Resource.Id.PanelHelpDetails).Visibility = ViewStates.Invisible;
            allowMenuActions = false;

            coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.PanelPreloader),
            FindViewById<RelativeLayout>(Resource.Id.mainContainer),
            true);

            categoryID = 0;
            showingHelpCategories = true;
            _client.GetHelpListAsync(coreLibrary.AccessCodeAPI(), categoryID);

          };

          buttonHelpCategoryIcon.Click += clickHandlerHelpCategoryIcon;
          textViewBack.Click += clickHandlerHelpCategoryIcon;

        } else {

          // A topic row fetches its details; the list stays hidden until Close shows it again.
          allowMenuActions = false;

          coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.PanelPreloader),
          FindViewById<RelativeLayout>(Resource.Id.mainContainer),
          true);

          //Get details
          _client.GetHelpDetailsAsync(coreLibrary.AccessCodeAPI(), clickedItem.CategoryID, clickedItem.HelpID);
          
          
        }

      }

		}


  }

}
