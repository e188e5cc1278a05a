/*
 * Shows a member's unimatrix tree and lets the user move through it by tapping a downline,
 * stepping up to the parent, jumping back to the root or searching by user name. Three pairs of
 * IDs hold the state: root (this user's member and matrix from preferences), start (the node now
 * shown) and upline (that node's parent). Each move sets these fields and calls
 * GetUniMatrixTreeAsync with the fixed value 3. ClientGetUniMatrixTreeCompleted then resets start
 * and upline from the reply and refills uniMatrixItems for the list. allowMenuActions is false
 * while a request or the summary popup is open, and it gates the toolbar Home action.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using syviRel;

namespace CalvoMex
{
    #region Uni Matrix Tree (Level 3)
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class actUniMatrixTree : Activity
    {
        private Service1TAPClient _client;
        private coreLibrary myLibrary = new coreLibrary();
        private List<UniMatrixItem> uniMatrixItems = new List<UniMatrixItem>();

        private string Token;
        private string userName;
        /// <summary>
        /// Together with rootMatrixID, read once from preferences. Navigation compares against
        /// rootMatrixID to tell when the root is the node shown.
        /// </summary>
        private string rootMemberID;
        /// <summary>
        /// Parent of the node shown. When the root is shown it is cleared to "" and 0, which stops
        /// the back-up icon from acting.
        /// </summary>
        private string uplineMemberID;
        /// <summary>
        /// The node currently displayed. It is set from each successful reply and from list taps.
        /// </summary>
        private string startMemberID;
        private long rootMatrixID;
        private long uplineMatrixID;
        private long startMatrixID;
        private EventHandler clickHandlerRootNode;
        /// <summary>
        /// False from the moment a request starts or the summary popup opens until that finishes.
        /// While it is false, the Home arrow does nothing.
        /// </summary>
        private bool allowMenuActions;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.UniMatrixTree);



            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetActionBar(toolbar);
            ActionBar.Title = "";
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

            // Sets the window background and keeps the soft keyboard hidden when the screen opens,
            // even though the toolbar holds a search field.
            Window.SetBackgroundDrawable(GetDrawable(Resource.Drawable.A_Background));
            Window.SetSoftInputMode(SoftInput.StateHidden);

            Token = coreLibrary.GetPreference("Token");

            userName = coreLibrary.GetPreference("UserName");
            rootMemberID = coreLibrary.GetPreference("MemberID");
            // Convert.ToInt64 returns 0 for a null string and throws on text that is not a number.
            rootMatrixID = Convert.ToInt64(coreLibrary.GetPreference("MatrixID"));

            var container = FindViewById<ListView>(Resource.Id.UniMatrixTree_ListRoot);
            // The list stays hidden until the first successful reply makes it visible.
            container.Visibility = ViewStates.Invisible;

            var txtSearchUserName = toolbar.FindViewById<EditText>(Resource.Id.SearchUserName);
            var iconSearchUserName = toolbar.FindViewById<ImageView>(Resource.Id.IconSearchUserName);
            var iconNavigateBack = toolbar.FindViewById<ImageView>(Resource.Id.IconNavigateBack);
            var iconNavigateTop = toolbar.FindViewById<ImageView>(Resource.Id.IconNavigateTop);

            iconSearchUserName.Click += delegate
            {
                // Blank text and the user's own name are ignored. The search starts from the root
                // node and passes the untrimmed text as the last argument.
                if (txtSearchUserName.Text.Trim() != "" && txtSearchUserName.Text.Trim() != userName)
                {
                    // Moves focus to the toolbar and closes the keyboard before the request so the
                    // field stops taking input.
                    toolbar.RequestFocus();
                    coreLibrary.ToggleKeyboard(toolbar, false);

                    allowMenuActions = false;
                    coreLibrary.ShowPreloader(
                        FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                        FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                        true
                    );
                    _client.GetUniMatrixTreeAsync(
                        coreLibrary.AccessCodeAPI(),
                        rootMemberID,
                        rootMatrixID,
                        3,
                        txtSearchUserName.Text
                    );
                }
            };
            iconNavigateBack.Click += delegate
            {
                // Moves up only when a parent is known and the root is not the node shown. After
                // the root is shown, uplineMatrixID is 0, so a tap does nothing.
                if (uplineMatrixID > 0 && uplineMemberID != "" && startMatrixID != rootMatrixID)
                {
                    // The parent becomes the node to show. Upline is left unchanged until the
                    // reply replaces it.
                    startMemberID = uplineMemberID;
                    startMatrixID = uplineMatrixID;

                    allowMenuActions = false;
                    coreLibrary.ShowPreloader(
                        FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                        FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                        true
                    );
                    _client.GetUniMatrixTreeAsync(
                        coreLibrary.AccessCodeAPI(),
                        startMemberID,
                        startMatrixID,
                        3,
                        ""
                    );
                }
            };
            iconNavigateTop.Click += delegate
            {
                // Does nothing when the root is already shown.
                if (startMatrixID != rootMatrixID)
                {
                    startMemberID = rootMemberID;
                    startMatrixID = rootMatrixID;
                    allowMenuActions = false;
                    coreLibrary.ShowPreloader(
                        FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                        FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                        true
                    );
                    _client.GetUniMatrixTreeAsync(
                        coreLibrary.AccessCodeAPI(),
                        startMemberID,
                        startMatrixID,
                        3,
                        ""
                    );
                }
            };

            // The keyboard's search action runs the same checks and request as tapping the search
            // icon.
            txtSearchUserName.EditorAction += (sender, e) =>
            {
                if (e.ActionId == Android.Views.InputMethods.ImeAction.Search)
                {
                    iconSearchUserName.PerformClick();
                }
            };



            // The handlers above use _client, but none of them can fire before OnCreate returns,
            // so creating the client here is in time.
            Initialize1TAPServiceClient();

            allowMenuActions = false;
            coreLibrary.ShowPreloader(
                FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                true
            );
            // The first request shows the root node with no search text.
            _client.GetUniMatrixTreeAsync(
                coreLibrary.AccessCodeAPI(),
                rootMemberID,
                rootMatrixID,
                3,
                ""
            );
        }



        #region API
        /// <summary>
        /// Builds the WCF client from coreLibrary.CreateBasicHttp and the WCFURL string resource,
        /// then subscribes the tree completion handler.
        /// </summary>
        private void Initialize1TAPServiceClient()
        {
            _client = new Service1TAPClient(
                coreLibrary.CreateBasicHttp(),
                new System.ServiceModel.EndpointAddress( this.GetString(Resource.String.WCFURL) )
            );
            _client.GetUniMatrixTreeCompleted += ClientGetUniMatrixTreeCompleted;
        }
        #endregion



        /// <summary>
        /// Home closes the screen only when allowMenuActions is true. It is ignored during a
        /// request or while the summary popup is open.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home && allowMenuActions == true)
            {
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Back finishes the activity even during a request.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
        }

        /// <summary>
        /// A failure becomes a tree whose ReturnMessage starts with "999: ", so failed calls and
        /// rejected replies share the else branch below.
        /// </summary>
        private void ClientGetUniMatrixTreeCompleted(object sender, GetUniMatrixTreeCompletedEventArgs getUniMatrixTreeCompletedEventArgs)
        {
            var uniMatrixTree = new UniMatrixTree();

            if (getUniMatrixTreeCompletedEventArgs.Error == null && !getUniMatrixTreeCompletedEventArgs.Cancelled)
            {
                uniMatrixTree = getUniMatrixTreeCompletedEventArgs.Result;
            }
            else
            {
                uniMatrixTree.ReturnMessage = "999: Connection error. Please try again.";
            }

            RunOnUiThread(() =>
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(
                    FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                    FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                    false
                );

                var uniMatrixTreeListView = FindViewById<ListView>(Resource.Id.UniMatrixTree_ListRoot);

                // The first three characters of ReturnMessage are the status code, and only "000"
                // fills the tree.
                var xResponse = uniMatrixTree.ReturnMessage.Substring(0, 3);
                if (xResponse == "000")
                {
                    uniMatrixTreeListView.Visibility = ViewStates.Visible;

                    // The header shows the member name followed by the downline count in brackets,
                    // so Downlines 1234 appears as "(1,234)".
                    FindViewById<TextView>(Resource.Id.UniMatrixTree_RootNode_Title).Text = uniMatrixTree.MemberName + " (" + uniMatrixTree.Downlines.ToString("#,0") + ")";
                    FindViewById<TextView>(Resource.Id.UniMatrixTree_RootNode_Description).Text = uniMatrixTree.UserName + "  |  ID: " + uniMatrixTree.MatrixID.ToString();
                    FindViewById<ImageView>(Resource.Id.IconNavigateBack).SetImageResource(Resource.Drawable.A_ArrowBack_Up);

                    // The reply, not the tap, decides which node is shown, so a search result also
                    // lands here.
                    startMemberID = uniMatrixTree.MemberID;
                    startMatrixID = uniMatrixTree.MatrixID;

                    // The root has no parent to move to, so upline is cleared. This is why the
                    // back-up icon's check fails at the root.
                    if (startMatrixID == rootMatrixID)
                    {
                        uplineMemberID = "";
                        uplineMatrixID = 0;
                    }
                    else
                    {
                        uplineMemberID = uniMatrixTree.UplineMemberID;
                        uplineMatrixID = uniMatrixTree.UplineMatrixID;
                    }

                    // Clearing before refilling keeps list positions equal to indexes into
                    // uniMatrixItems, which OnListItemClick depends on.
                    uniMatrixItems.Clear();
                    for (int i = 0; i < uniMatrixTree.DownlineList.Length; i++)
                    {
                        uniMatrixItems.Add(new UniMatrixItem()
                        {
                            LevelCount = (short)uniMatrixTree.DownlineList[i].LevelCount,
                            MemberID = uniMatrixTree.DownlineList[i].MemberID,
                            UserName = uniMatrixTree.DownlineList[i].UserName,
                            MemberName = uniMatrixTree.DownlineList[i].MemberName,
                            Gender = uniMatrixTree.DownlineList[i].Gender,
                            DateActivated = uniMatrixTree.DownlineList[i].DateActivated,
                            ProfilePhoto = uniMatrixTree.DownlineList[i].ProfilePhoto,
                            MatrixID = uniMatrixTree.DownlineList[i].MatrixID,
                            FrontLiners = uniMatrixTree.DownlineList[i].FrontLiners,
                            UplineMemberID = uniMatrixTree.DownlineList[i].UplineMemberID,
                            TotalDownlines = uniMatrixTree.DownlineList[i].TotalDownlines,
                            UplineMatrixID = uniMatrixTree.DownlineList[i].UplineMatrixID
                        });
                    }
                    uniMatrixTreeListView.Adapter = new UniMatrixAdapter(this, uniMatrixItems);
                    // Removing the handler before adding it keeps one ItemClick subscription
                    // across repeated replies.
                    uniMatrixTreeListView.ItemClick -= OnListItemClick;
                    uniMatrixTreeListView.ItemClick += OnListItemClick;
                }
                else
                {
                    // Remove(0, 5) drops the five-character status prefix, so "999: Connection
                    // error. Please try again." appears as "Connection error. Please try again.".
                    Toast.MakeText(this, uniMatrixTree.ReturnMessage.Remove(0, 5), ToastLength.Short).Show();
                    uniMatrixTreeListView.Visibility = ViewStates.Gone;
                }
            });
        }

        /// <summary>
        /// A tapped downline becomes the node shown, and its upline becomes the parent before the
        /// request. The completion handler then overwrites both from the reply.
        /// </summary>
        protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var uniMatrixItem = uniMatrixItems[e.Position];

            startMemberID = uniMatrixItem.MemberID;
            startMatrixID = uniMatrixItem.MatrixID;

            uplineMemberID = uniMatrixItem.UplineMemberID;
            uplineMatrixID = uniMatrixItem.UplineMatrixID;

            allowMenuActions = false;
            coreLibrary.ShowPreloader(
                FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                true
            );
            _client.GetUniMatrixTreeAsync(
                coreLibrary.AccessCodeAPI(),
                startMemberID,
                startMatrixID,
                3,
                ""
            );
        }



        /// <summary>
        /// Fills the summary layout from an Affiliates profile and shows it in a focusable popup at
        /// the right edge. It sets allowMenuActions to false with a preloader call until the popup
        /// closes. The status reads "Active (Paid)" when UniMatrixAccounts is above 0 (for example
        /// 2) and "Inactive (Unpaid)" when it is 0.
        /// </summary>
        private void DisplayDownlineSummary(Affiliates memberProfile, object sender)
        {
            View popupView = LayoutInflater.Inflate(Resource.Layout.UniMatrixTree_Summary, (ViewGroup)FindViewById(Resource.Id.PopupContainer), true);
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_Name).Text = memberProfile.MemberName;
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_UserID).Text = memberProfile.UserName;
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_DateRegistered).Text = memberProfile.AccountProfile.DateRegistered.ToString("d MMMM yyyy");
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_TotalAffiliates).Text = memberProfile.AccountProfile.TotalAffiliates.ToString("#,0");
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_TotalReferrals).Text = memberProfile.AccountProfile.TotalReferrals.ToString("#,0");
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_CashPurchase).Text = memberProfile.CurrencyCode + " " + memberProfile.AccountProfile.CashPurchases.ToString("N");
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_AffiliateStatus).Text = (memberProfile.AccountProfile.UniMatrixAccounts > 0) ? "Active (Paid)" : "Inactive (Unpaid)";
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_TotalMatrixes).Text = memberProfile.AccountProfile.UniMatrixAccounts.ToString("#,0");
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_TotalDownlines).Text = memberProfile.AccountProfile.UniMatrixDownlines.ToString("#,0");
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_UnplacedCount).Text = memberProfile.AccountProfile.UniMatrixQueuedCount.ToString("#,0");
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_SponsorName).Text = memberProfile.AccountProfile.SponsorName;
            popupView.FindViewById<TextView>(Resource.Id.UniMatrixTree_SponsorUSerID).Text = memberProfile.AccountProfile.SponsorUserName;

            // The true argument makes the popup focusable, so a touch outside it can dismiss it.
            var popupWindow = new PopupWindow(
                popupView,
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent,
                true
            );

            allowMenuActions = false;
            coreLibrary.ShowPreloader(
                FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                true
            );

            var closeUniMatrixPopup = popupView.FindViewById<ImageView>(Resource.Id.UniMatrixTree_Close);
            // Dismiss also fires the dismiss listener, so the reset runs both here and from the
            // listener, and both set the same values.
            closeUniMatrixPopup.Click += (senderClose, argsClose) =>
            {
                popupWindow.Dismiss();
                popupWindow.Dispose();

                allowMenuActions = true;
                coreLibrary.ShowPreloader(
                    FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                    FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                    false
                );
            };

            // Covers dismissals that do not go through the close icon, such as a touch outside the
            // popup, so allowMenuActions is restored in those cases too.
            popupWindow.SetOnDismissListener(new OnDismissListener(delegate
            {
                allowMenuActions = true;
                coreLibrary.ShowPreloader(
                    FindViewById<RelativeLayout>(Resource.Id.LoaderBackground),
                    FindViewById<RelativeLayout>(Resource.Id.LoaderFront),
                    false
                );
            }));

            popupWindow.ContentView = popupView;
            popupWindow.OutsideTouchable = true;
            popupWindow.Elevation = 10.0f;
            popupWindow.AnimationStyle = Android.Resource.Style.AnimationTranslucent;
            popupWindow.ShowAtLocation(popupView, GravityFlags.Right, 0, 0);
        }

        /// <summary>
        /// Adapts a C# Action to PopupWindow's dismiss listener interface. Both OnDismiss overloads
        /// run the same action, and PopupWindow calls the one without arguments.
        /// </summary>
        private sealed class OnDismissListener : Java.Lang.Object, PopupWindow.IOnDismissListener
        {
            private readonly Action action;

            public OnDismissListener(Action action)
            {
                this.action = action;
            }

            public void OnDismiss(IDialogInterface dialog)
            {
                action();
            }

            public void OnDismiss()
            {
                action();
            }
        }
    }
    #endregion
}
