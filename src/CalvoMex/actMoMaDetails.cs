/*
 * Shows one account's transactions for a chosen date range as a list, a pie chart and a line
 * chart, and lets the user add, edit or delete transactions and edit or delete the account itself.
 * OnCreate reads the account from the Intent extras, wires the buttons and starts a chain of
 * calls. The categories reply builds the income and expense maps, wires the transaction editor and
 * then requests the transaction list. Every change goes through the shared MoMa1TAPClient as an
 * async call, and its completion handler posts UI work to the UI thread, hides the preloader,
 * checks the reply's first three characters for "000" and, on success, reloads the list.
 * allowMenuActions is cleared while a request runs and set again when it ends, and
 * headersNeedRefresh decides whether leaving opens actMoMaAccounts or just finishes.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Opengl;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using System.ServiceModel;
using System.ServiceModel.Channels;

using syviRel;
using dotPOS;

using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.Xamarin.Android;

namespace CalvoMex
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
	public partial class actMoMaDetails : Activity
	{
		#region Class Properties
		/// <summary>
		/// One client carries every request from this screen. Its completion events are attached
		/// once in Initialize1TAPServiceClient, so each async call reports back through the
		/// matching Client*Completed handler below.
		/// </summary>
		MoMa1TAPClient _clientMoMa = null;

		string memberID = null;
		string userName = null;
		string currency = null;
		string accountName = null;
		/// <summary>
		/// Passed as the merchant argument on the categories, details and header calls. This file
		/// reads it but does not assign it, so it keeps its default of 0 here.
		/// </summary>
		int merchantID = 0;
		/// <summary>
		/// Row count of the last list reply. Together with the "000" code it decides whether the
		/// list or the empty message is shown.
		/// </summary>
		int totalEntries = 0;
		int accountID = 0;
		/// <summary>
		/// 0 means the editor is adding a new transaction. A non-zero value, set by
		/// OnListItemClick, makes Save send an update and makes Delete target that entry.
		/// </summary>
		int entryID = 0;
		decimal accountBalance = 0M;
		/// <summary>
		/// Account start date as last sent to the server. headerDateStarted holds the value being
		/// edited and is copied back here only when an update is sent.
		/// </summary>
		DateTime dateStarted;

		/// <summary>
		/// The default list range is the 14 days ending now. Both ends are widened to whole days
		/// with the coreUtilities reset helpers before each DetailsListAsync call.
		/// </summary>
		DateTime datePickerStart = DateTime.Now.AddDays(-14);
		DateTime datePickerEnd = DateTime.Now;
		DateTime headerDateStarted;
		/// <summary>
		/// Date of the transaction in the editor. It is reset to today on add and taken from the
		/// tapped row on edit.
		/// </summary>
		DateTime detailsDateLogged = DateTime.Now;

		/// <summary>
		/// Gates only the toolbar Home action. It is false while a request is running and set back
		/// to true by each completion handler.
		/// </summary>
		bool allowMenuActions = false;
		/// <summary>
		/// True while the transaction editor panel is showing. Home and Back then close the editor
		/// instead of leaving the screen.
		/// </summary>
		bool panelAddDetailsShown = false;
		bool panelHeaderEditShown = false;
		/// <summary>
		/// Set after a successful change. When it is true, leaving the screen starts
		/// actMoMaAccounts instead of finishing, so that screen is rebuilt with the new data.
		/// </summary>
		bool headersNeedRefresh = false;

		EventHandler clickHandlerCloseButton;

		TextView datePickerStartValue;
		TextView datePickerEndValue;

		/// <summary>
		/// Maps category id to description, built in ClientGetCategoriesCompleted. The spinner
		/// shows only descriptions, so Save maps the selected text back to an id with
		/// coreUtilities.searchKey, and the list maps ids to captions with searchValue.
		/// </summary>
		Dictionary<int, string> categoryIncome;
		Dictionary<int, string> categoryExpenses;

		/// <summary>
		/// Reassigned on every fill of the category list. Save and OnListItemClick read whichever
		/// adapter was filled last.
		/// </summary>
		Spinner categorySpinner;
		ArrayAdapter categoryAdapter;

		/// <summary>
		/// Rows behind the list adapter. OnListItemClick indexes this list by tap position, so it
		/// must stay in the same order as the adapter built from it.
		/// </summary>
		List<momaDetails> tableItems = new List<momaDetails>();
		#endregion

		/// <summary>
		/// Fetches the shared preferences and the Intent extras, draws the header editor from them
		/// and starts the load chain: categories first, then the list.
		/// </summary>
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.momaDetails);

			Toolbar toolBar = FindViewById<Toolbar>(Resource.Id.tbPOSTabMenu);
			SetActionBar(toolBar);

			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);

			// Must run before the GetCategoriesAsync call at the end of this method, so that the
			// completion handlers are attached before any reply can arrive.
			Initialize1TAPServiceClient();

			memberID = coreLibrary.GetPreference("MemberID");
			userName = coreLibrary.GetPreference("UserName");

			accountName = Intent.GetStringExtra("AccountName");
			currency = Intent.GetStringExtra("Currency");
			// The extras arrive as strings and are converted with coreUtilities. AccountID,
			// Balance and DateStarted are read from the Intent this way.
			accountID = coreUtilities.ToInt32(Intent.GetStringExtra("AccountID"));
			accountBalance = coreUtilities.ToDecimal(Intent.GetStringExtra("Balance"));

			// Both fields start equal. headerDateStarted is the copy that the header date picker
			// changes until the user saves.
			dateStarted = headerDateStarted = coreUtilities.ToDateTime(Intent.GetStringExtra("DateStarted"));

			this.ActionBar.Title = accountName;

			AssignActionsToFloatingButton();
			AssignActionsToToolBarIcons();

			AssignActionsToDatePicker();

			// Runs after dateStarted, currency and accountBalance are set, because it copies them
			// straight into the header editor fields.
			AssignActionsToAccountEditor();
			AssignActionsToAccountDelete();

			// Home stays blocked and the preloader with its loading text stays up until
			// ClientDetailsListCompleted, which is reached only after the categories reply.
			allowMenuActions = false;

			FindViewById<RelativeLayout>(Resource.Id.panelPreloader).Visibility = ViewStates.Visible;
			FindViewById<TextView>(Resource.Id.txtMoMaDetailsPreloadText).Visibility = ViewStates.Visible;

			// Starts the load chain. The transaction editor is wired, and the list requested, only
			// in this call's completion handler, because both need the category maps.
			_clientMoMa.GetCategoriesAsync(coreLibrary.AccessCodeAPI(), merchantID, 0, true, false, false, false);
		}

		/// <summary>
		/// Builds the client from coreLibrary's HTTP binding and the api_endpoint string resource,
		/// then subscribes every completion handler this screen uses.
		/// </summary>
		private void Initialize1TAPServiceClient()
		{
			_clientMoMa = new MoMa1TAPClient(coreLibrary.CreateBasicHttp(), new EndpointAddress(GetString(Resource.String.api_endpoint)));

			_clientMoMa.DetailsListCompleted += ClientDetailsListCompleted;
			_clientMoMa.DetailsAddCompleted += ClientDetailsAddCompleted;
			_clientMoMa.DetailsUpdateCompleted += ClientDetailsUpdateCompleted;
			_clientMoMa.DetailsDeleteCompleted += ClientDetailsDeleteCompleted;
			_clientMoMa.HeaderUpdateCompleted += ClientHeaderUpdateCompleted;
			_clientMoMa.HeaderDeleteCompleted += ClientHeaderDeleteCompleted;

			_clientMoMa.GetCategoriesCompleted += ClientGetCategoriesCompleted;
		}

		/// <summary>
		/// Shows the current range as "ddd, MMM dd" labels. Picking a date only updates the stored
		/// value; the list reloads only when Go is pressed.
		/// </summary>
		private void AssignActionsToDatePicker()
		{
			RelativeLayout panelDatePicker = FindViewById<RelativeLayout>(Resource.Id.panelDatePicker);

			#region Start Date
			datePickerStartValue = panelDatePicker.FindViewById<TextView>(Resource.Id.lblDatePickerFrom);
			datePickerStartValue.Text = datePickerStart.ToString("ddd, MMM dd");

			ImageView datePickerStartButton = panelDatePicker.FindViewById<ImageView>(Resource.Id.btnDatePickerFrom);
			datePickerStartButton.Click += delegate
			{
				// DatePickerDialog counts months from 0 while DateTime counts from 1, hence
				// Month-1. For example, 5 March opens the dialog at month index 2, day 5.
				DatePickerDialog datePickerDialog = new DatePickerDialog(this, OnDateStartSet, datePickerStart.Year, datePickerStart.Month-1, datePickerStart.Day);
				datePickerDialog.Show();
			};
			#endregion

			#region End Date
			datePickerEndValue = panelDatePicker.FindViewById<TextView>(Resource.Id.lblDatePickerTo);
			datePickerEndValue.Text = datePickerEnd.ToString("ddd, MMM dd");

			ImageView datePickerEndButton = panelDatePicker.FindViewById<ImageView>(Resource.Id.btnDatePickerTo);
			datePickerEndButton.Click += delegate
			{
				DatePickerDialog datePickerDialog = new DatePickerDialog(this, OnDateEndSet, datePickerEnd.Year, datePickerEnd.Month-1, datePickerEnd.Day);
				datePickerDialog.Show();
			};
			#endregion

			ImageView datePickerGo = panelDatePicker.FindViewById<ImageView>(Resource.Id.btnDatePickerGo);
			datePickerGo.Click += delegate
			{
				// Only the order of the two ends is checked. Start and end on the same day pass,
				// because the request widens them to the start and end of that day.
				if (datePickerStart > datePickerEnd)
				{
					Toast.MakeText(this, "End Date can not be earlier than Start Date.", ToastLength.Long).Show();
				}
				else
				{
					// Blocks Home until ClientDetailsListCompleted re-enables it and hides the
					// preloader.
					allowMenuActions = false;

					coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), true);
					_clientMoMa.DetailsListAsync(coreLibrary.AccessCodeAPI(), memberID, accountID, coreUtilities.dateTimeResetStartofDay(datePickerStart), coreUtilities.dateTimeResetEndofDay(datePickerEnd), false, false);
				}
			};
		}

		/// <summary>
		/// Stores the picked start date and updates its label. Nothing is fetched until Go.
		/// </summary>
		private void OnDateStartSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			datePickerStartValue.Text = e.Date.ToString("ddd, MMM dd");
			datePickerStart = e.Date;
		}

		private void OnDateEndSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			datePickerEndValue.Text = e.Date.ToString("ddd, MMM dd");
			datePickerEnd = e.Date;
		}

		/// <summary>
		/// Changes only the editable header date. dateStarted is updated when the header update is
		/// sent.
		/// </summary>
		private void OnHeaderDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			FindViewById<TextView>(Resource.Id.txtMoMaHeaderEditDateValue).Text = e.Date.ToLongDateString();
			headerDateStarted = e.Date;
		}

		/// <summary>
		/// Sets the date that Save sends with the transaction. Save rejects a date later than now.
		/// </summary>
		private void OnDetailDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			FindViewById<TextView>(Resource.Id.txtMoMaAddDetailsDateValue).Text = e.Date.ToLongDateString();
			detailsDateLogged = e.Date;
		}

		/// <summary>
		/// Rebuilds the spinner from the income descriptions in the dictionary's enumeration order,
		/// which resets the selection. categoryIncome must already have been built by
		/// ClientGetCategoriesCompleted.
		/// </summary>
		private void fillCategoryWithIncome()
		{
			categorySpinner = FindViewById<Spinner>(Resource.Id.spinnerMoMaDetailsCategory);

			List<string> categories = new List<string>();
			foreach (var desc in categoryIncome.Values)
			{
				categories.Add(desc);
			}

			categoryAdapter = new ArrayAdapter(this, Android.Resource.Layout.SelectDialogSingleChoice, categories);
			categoryAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			categorySpinner.Adapter = categoryAdapter;
		}

		/// <summary>
		/// Same as fillCategoryWithIncome but from the expense map, so the spinner always lists the
		/// group of the checked radio button.
		/// </summary>
		private void fillCategoryWithExpenses()
		{
			categorySpinner = FindViewById<Spinner>(Resource.Id.spinnerMoMaDetailsCategory);

			List<string> categories = new List<string>();
			foreach (var desc in categoryExpenses.Values)
			{
				categories.Add(desc);
			}

			categoryAdapter = new ArrayAdapter(this, Android.Resource.Layout.SelectDialogSingleChoice, categories);
			categoryAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			categorySpinner.Adapter = categoryAdapter;
		}

		/// <summary>
		/// Sizes an oval outline from the FloatingButtonSize dimension and wires the add button,
		/// which opens the editor in add mode.
		/// </summary>
		private void AssignActionsToFloatingButton()
		{
			int _floatingButtonSize = this.Resources.GetDimensionPixelSize(Resource.Dimension.FloatingButtonSize);
			Android.Graphics.Outline _outline = new Android.Graphics.Outline();
			_outline.SetOval(0, 0, _floatingButtonSize, _floatingButtonSize);

			ImageButton btnMoMaDetailsAdd = FindViewById<ImageButton>(Resource.Id.btnMoMaDetailsAdd);
			btnMoMaDetailsAdd.ClipToOutline = true;

			btnMoMaDetailsAdd.Click += delegate
			{ 
				// Resetting entryID to 0 makes Save call DetailsAddAsync rather than
				// DetailsUpdateAsync.
				entryID = 0;
				detailsDateLogged = DateTime.Today;

				// The radio buttons keep whatever was checked last time, so the spinner is
				// refilled to match that group.
				if (FindViewById<RadioButton>(Resource.Id.rbAddDetailsIncome).Checked)
					fillCategoryWithIncome();
				else
					fillCategoryWithExpenses();

				FindViewById<TextView>(Resource.Id.lblMoMaAddDetailsTitle).Text = "Add Transaction";
				FindViewById<EditText>(Resource.Id.txtDetailsDescriptionValue).Text = "";
				FindViewById<TextView>(Resource.Id.txtMoMaAddDetailsDateValue).Text = detailsDateLogged.ToLongDateString();
				// Save rejects an amount of 0 or less, so this default must be replaced before the
				// entry can be saved.
				FindViewById<EditText>(Resource.Id.txtDetailsAmountValue).Text = "0.00";     

				// A new entry has nothing to delete, so the delete button is hidden.
				// OnListItemClick shows it again for existing entries.
				FindViewById<Button>(Resource.Id.btnMoMaDetailsEditDelete).Visibility = ViewStates.Gone;

				FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsList).Visibility = ViewStates.Gone;
				FindViewById<ScrollView>(Resource.Id.panelMoMaDetailsEditAmount).Visibility = ViewStates.Visible;

				panelAddDetailsShown = true;
			};
		}

		/// <summary>
		/// Four toolbar icons act as tabs. Each click marks its own icon with the selected color
		/// from resources, marks the other three as not selected, shows one panel and hides the
		/// other four, including the transaction editor.
		/// </summary>
		private void AssignActionsToToolBarIcons()
		{
			LinearLayout _toolbarIconPanel1 = FindViewById<LinearLayout>(Resource.Id.POSTabMenuMoMaListButton);
			LinearLayout _toolbarIconPanel2 = FindViewById<LinearLayout>(Resource.Id.POSTabMenuMoMaChartButton);
			LinearLayout _toolbarIconPanel3 = FindViewById<LinearLayout>(Resource.Id.POSTabMenuMoMaAccountUpdateButton);
			LinearLayout _toolbarIconPanel4 = FindViewById<LinearLayout>(Resource.Id.POSTabMenuMoMaAccountDeleteButton);

			RelativeLayout panelMoMaDetailsList = FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsList);
			ScrollView panelMoMaHeaderEdit = FindViewById<ScrollView>(Resource.Id.panelMoMaHeaderEdit);
			ScrollView panelMoMaDetailEdit = FindViewById<ScrollView>(Resource.Id.panelMoMaDetailsEditAmount);
			LinearLayout panelMoMaHeaderDelete = FindViewById<LinearLayout>(Resource.Id.panelMoMaDeleteAccount);
			LinearLayout panelMoMaDetailChart = FindViewById<LinearLayout>(Resource.Id.panelMoMaDetailsChart);

			// List tab: shows the transaction list.
			_toolbarIconPanel1.Click += delegate
			{
				_toolbarIconPanel1.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_selected)));
				_toolbarIconPanel2.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));
				_toolbarIconPanel3.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));
				_toolbarIconPanel4.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));

				panelMoMaDetailsList.Visibility = ViewStates.Visible;
				panelMoMaDetailEdit.Visibility = ViewStates.Gone;
				panelMoMaDetailChart.Visibility = ViewStates.Gone;
				panelMoMaHeaderEdit.Visibility = ViewStates.Gone;
				panelMoMaHeaderDelete.Visibility = ViewStates.Gone;
			};

			// Chart tab: shows the panel holding the pie and line charts.
			_toolbarIconPanel2.Click += delegate
			{ 
				_toolbarIconPanel1.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));
				_toolbarIconPanel2.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_selected)));
				_toolbarIconPanel3.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));
				_toolbarIconPanel4.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));

				panelMoMaDetailChart.Visibility = ViewStates.Visible;
				panelMoMaDetailsList.Visibility = ViewStates.Gone;
				panelMoMaDetailEdit.Visibility = ViewStates.Gone;
				panelMoMaHeaderEdit.Visibility = ViewStates.Gone;
				panelMoMaHeaderDelete.Visibility = ViewStates.Gone;
			};
				
			// Account edit tab: shows the header editor filled by AssignActionsToAccountEditor.
			_toolbarIconPanel3.Click += delegate
			{
				_toolbarIconPanel1.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));
				_toolbarIconPanel2.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));
				_toolbarIconPanel3.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_selected)));
				_toolbarIconPanel4.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));

				panelMoMaHeaderEdit.Visibility = ViewStates.Visible;
				panelMoMaDetailsList.Visibility = ViewStates.Gone;
				panelMoMaDetailEdit.Visibility = ViewStates.Gone;
				panelMoMaDetailChart.Visibility = ViewStates.Gone;
				panelMoMaHeaderDelete.Visibility = ViewStates.Gone;
			};

			// Account delete tab: shows the panel whose button asks for confirmation before
			// deleting.
			_toolbarIconPanel4.Click += delegate
			{
				_toolbarIconPanel1.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));
				_toolbarIconPanel2.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));
				_toolbarIconPanel3.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_notSelected)));
				_toolbarIconPanel4.SetBackgroundColor(Android.Graphics.Color.ParseColor(GetString(Resource.String.toolbar_icon_selected)));

				panelMoMaHeaderDelete.Visibility = ViewStates.Visible;
				panelMoMaDetailsList.Visibility = ViewStates.Gone;
				panelMoMaDetailEdit.Visibility = ViewStates.Gone;
				panelMoMaDetailChart.Visibility = ViewStates.Gone;                
				panelMoMaHeaderEdit.Visibility = ViewStates.Gone;
			};
		}

		/// <summary>
		/// Called from ClientGetCategoriesCompleted after both category maps exist. It fills the
		/// spinner with income categories first and attaches every editor handler.
		/// </summary>
		private void AssignActionsToDetailsEditor()
		{
			FindViewById<TextView>(Resource.Id.txtMoMaAddDetailsDateValue).Text += detailsDateLogged.ToLongDateString();
			// Appends the account's currency code in brackets to the amount label.
			FindViewById<TextView>(Resource.Id.lblDetailsAmountTitle2).Text += " (" + currency + ")";

			fillCategoryWithIncome();

			RadioButton rbMoMaDetailsIncome = FindViewById<RadioButton>(Resource.Id.rbAddDetailsIncome);
			// Each radio button refills the spinner with its own group, so the selected
			// description always belongs to the map that Save searches.
			rbMoMaDetailsIncome.Click += delegate
			{ 
				fillCategoryWithIncome();
			};

			RadioButton rbMoMaDetailsExpense = FindViewById<RadioButton>(Resource.Id.rbAddDetailsExpense);
			rbMoMaDetailsExpense.Click += delegate
			{ 
				fillCategoryWithExpenses();
			};

			ImageView imgMoMaDetailsChangeDate = FindViewById<ImageView>(Resource.Id.btnMoMaAddDetailsChangeDate);
			imgMoMaDetailsChangeDate.Click += delegate
			{
				// Month-1 converts DateTime's 1-based month to the dialog's 0-based month.
				DatePickerDialog datePickerDialog = new DatePickerDialog(this, OnDetailDateSet, detailsDateLogged.Year, detailsDateLogged.Month-1, detailsDateLogged.Day);
				datePickerDialog.DatePicker.MinDate = (long)detailsDateLogged.Millisecond;
				datePickerDialog.Show();
			};

			Button btnMoMaDetailsEditCancel = FindViewById<Button>(Resource.Id.btnMoMaDetailsEditCancel);
			// Closes the editor without sending anything. Fields keep their text until the next
			// add or edit resets them.
			btnMoMaDetailsEditCancel.Click += delegate
			{ 
				FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsList).Visibility = ViewStates.Visible;
				FindViewById<ScrollView>(Resource.Id.panelMoMaDetailsEditAmount).Visibility = ViewStates.Gone;
				panelAddDetailsShown = false;
			};

			Button btnMoMaDetailsEditDelete = FindViewById<Button>(Resource.Id.btnMoMaDetailsEditDelete);
			btnMoMaDetailsEditDelete.Click += delegate
			{
				// The builder's button callbacks are empty. The dialog's buttons are fetched after
				// Show and given Click handlers that do the work.
				Android.App.AlertDialog.Builder builder = new AlertDialog.Builder(this);
				builder.SetTitle("Are you sure you want to delete this entry?");
				builder.SetPositiveButton("Delete", (o, args) => { });
				builder.SetNegativeButton("Cancel", (senderAlert, args) => { });

				Android.App.AlertDialog dialog = builder.Create();
				dialog.Show();

				Button btnPositive = dialog.GetButton((int)DialogButtonType.Positive);
				Button btnNegative = dialog.GetButton((int)DialogButtonType.Negative);

				btnPositive.Click += delegate
				{
					dialog.Dismiss();

					allowMenuActions = false;

					coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), true);
					// Deletes the entry whose id OnListItemClick stored.
					// ClientDetailsDeleteCompleted then reloads the list.
					_clientMoMa.DetailsDeleteAsync(coreLibrary.AccessCodeAPI(), merchantID, memberID, accountID, entryID);
				};

				btnNegative.Click += delegate
				{
					dialog.Dismiss();
				};
			};

			Button btnMoMaDetailsEditGo = FindViewById<Button>(Resource.Id.btnMoMaDetailsEditGo);
			// Validates the form and sends either an add or an update, choosing by entryID.
			btnMoMaDetailsEditGo.Click += delegate
			{                
				EditText txtMoMaAddDetailsDescValue = FindViewById<EditText>(Resource.Id.txtDetailsDescriptionValue);
				EditText txtMoMaAddDetailsAmountValue = FindViewById<EditText>(Resource.Id.txtDetailsAmountValue);

				// The trimmed description is written back to the field, so the value sent matches
				// what the user sees.
				txtMoMaAddDetailsDescValue.Text = txtMoMaAddDetailsDescValue.Text.Trim();

				RadioButton rbMoMaDetailsIncome2 = FindViewById<RadioButton>(Resource.Id.rbAddDetailsIncome);
				bool _isIncome = rbMoMaDetailsIncome2.Checked;

				int categoryID = 0;

				// The spinner holds descriptions only. searchKey looks the text up in the map of
				// the checked group to get the id that is sent.
				if (_isIncome) { 
					categoryID = coreUtilities.searchKey(categoryIncome, categorySpinner.SelectedItem.ToString());
				} else {
					categoryID = coreUtilities.searchKey(categoryExpenses, categorySpinner.SelectedItem.ToString());
				}

				decimal amountValue = coreUtilities.ToDecimal(txtMoMaAddDetailsAmountValue.Text);
				// The parsed amount is written back formatted with "N". For example, 1234.5 is
				// shown as 1,234.50 under a culture that groups thousands with commas.
				txtMoMaAddDetailsAmountValue.Text = amountValue.ToString("N");

				TextView envelopeAmountValidation = FindViewById<TextView>(Resource.Id.txtMoMaAddDetailsAmountValidation);
				// The message label is shown first and hidden only when every check passes, so a
				// failed check leaves its message visible.
				envelopeAmountValidation.Visibility = ViewStates.Visible;

				coreLibrary.ToggleKeyboard(envelopeAmountValidation, false);

				// Checks run in order: a future date first, then an amount that must be above 0.
				// With the default "0.00" and today's date, the message is "Enter a valid
				// amount!".
				if (detailsDateLogged > DateTime.Now)
				{
					envelopeAmountValidation.Text = "Entry Date can not be in the future!";
				}
				else if (amountValue <= 0)
				{
					envelopeAmountValidation.Text = "Enter a valid amount!";
				}
				else
				{
					envelopeAmountValidation.Visibility = ViewStates.Gone;

					LibraryDataMoMaDetails _details = new LibraryDataMoMaDetails();
					_details.CategoryID = categoryID;
					_details.EntryID = entryID;
					_details.AccountID = accountID;
					_details.Description = txtMoMaAddDetailsDescValue.Text;
					_details.isIncome = _isIncome;
					_details.DateEntry = detailsDateLogged;
					_details.Amount = amountValue;

					allowMenuActions = false;

					// The preloader stays up until the add or update completion handler hides it.
					coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), true);

					// entryID is 0 after the add button and non-zero after a row tap.
					if (entryID==0)
					{ 
						_clientMoMa.DetailsAddAsync(coreLibrary.AccessCodeAPI(), merchantID, memberID, _details);
					}
					else
					{ 
						_clientMoMa.DetailsUpdateAsync(coreLibrary.AccessCodeAPI(), merchantID, memberID, _details);
					}
				}
			};
		}

		/// <summary>
		/// Fills the header editor from the values read in OnCreate and wires its date picker and
		/// save button.
		/// </summary>
		private void AssignActionsToAccountEditor()
		{
			FindViewById<TextView>(Resource.Id.txtMoMaHeaderEditNameValue).Text = accountName;
			FindViewById<TextView>(Resource.Id.txtMoMaHeaderEditCurrencyValue).Text = currency;
			FindViewById<TextView>(Resource.Id.txtMoMaHeaderEditBalanceValue).Text = accountBalance.ToString("N");
			
			FindViewById<TextView>(Resource.Id.txtMoMaHeaderEditDateValue).Text = dateStarted.ToLongDateString();

			ImageView imgMoMaHeaderEditChangeDate = FindViewById<ImageView>(Resource.Id.btnMoMaHeaderEditChangeDate);
			imgMoMaHeaderEditChangeDate.Click += delegate
			{
				DatePickerDialog datePickerDialog = new DatePickerDialog(this, OnHeaderDateSet, dateStarted.Year, dateStarted.Month - 1, dateStarted.Day);
				datePickerDialog.DatePicker.MinDate = (long)dateStarted.Millisecond;
				datePickerDialog.Show();
			};

			Button btnMoMaHeaderEditGo = FindViewById<Button>(Resource.Id.btnMoMaHeaderEditGo);
			// Validates and sends the edited account details. The name must be non-empty, the
			// currency at least 3 characters and the start date no later than now.
			btnMoMaHeaderEditGo.Click += delegate
			{ 
				EditText txtMoMaHeaderEditNameValue = FindViewById<EditText>(Resource.Id.txtMoMaHeaderEditNameValue);
				EditText txtMoMaHeaderEditCurrencyValue = FindViewById<EditText>(Resource.Id.txtMoMaHeaderEditCurrencyValue);
				EditText txtMoMaHeaderEditBalanceValue = FindViewById<EditText>(Resource.Id.txtMoMaHeaderEditBalanceValue);

				txtMoMaHeaderEditNameValue.Text = txtMoMaHeaderEditNameValue.Text.Trim();
				// The currency is trimmed and upper-cased, so " usd " becomes "USD". Only the
				// length is checked afterwards, so "us" fails and any code of 3 or more characters
				// passes.
				txtMoMaHeaderEditCurrencyValue.Text = txtMoMaHeaderEditCurrencyValue.Text.Trim().ToUpper();

				decimal balanceValue = coreUtilities.ToDecimal(txtMoMaHeaderEditBalanceValue.Text);
				// The balance is parsed and shown back in "N" format, and the parsed value is what
				// gets sent.
				txtMoMaHeaderEditBalanceValue.Text = balanceValue.ToString("N");

				TextView txtMoMaHeaderEditValidation = FindViewById<TextView>(Resource.Id.txtMoMaHeaderEditValidation);
				txtMoMaHeaderEditValidation.Visibility = ViewStates.Visible;

				coreLibrary.ToggleKeyboard(txtMoMaHeaderEditValidation, false);

				if ((txtMoMaHeaderEditNameValue.Text == ""))
				{
					txtMoMaHeaderEditValidation.Text = "Please enter an Account Name!";
				}
				else if (txtMoMaHeaderEditCurrencyValue.Text.Length < 3)
				{
					txtMoMaHeaderEditValidation.Text = "Enter a 3-character Currency Code!";
				}
				else if (headerDateStarted > DateTime.Now)
				{
					txtMoMaHeaderEditValidation.Text = "Date Started must be earlier than today!";
				}
				else
				{
                    txtMoMaHeaderEditValidation.Visibility = ViewStates.Gone;

					LibraryDataMoMaHeader _header = new LibraryDataMoMaHeader();
					_header.MerchantID = merchantID;
					_header.MemberID = memberID;
					_header.AccountID = accountID;
					_header.AccountName = txtMoMaHeaderEditNameValue.Text;
					_header.Currency = txtMoMaHeaderEditCurrencyValue.Text;
					_header.DateStarted = headerDateStarted;
					_header.Balance = balanceValue;

					allowMenuActions = false;

					coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), true);

					// The fields below are updated as soon as the request is sent, not in the
					// completion handler. ClientHeaderUpdateCompleted later reads accountName to
					// set the title.
					_clientMoMa.HeaderUpdateAsync(coreLibrary.AccessCodeAPI(), _header);

					accountName = txtMoMaHeaderEditNameValue.Text;
					currency = txtMoMaHeaderEditCurrencyValue.Text;
					accountBalance = balanceValue;
					dateStarted = headerDateStarted;
				}
			};
		}

		/// <summary>
		/// Wires the delete-account button to a confirmation dialog. Confirming sends
		/// HeaderDeleteAsync, and ClientHeaderDeleteCompleted opens actMoMaAccounts on success.
		/// </summary>
		private void AssignActionsToAccountDelete()
		{
			Button btnMoMaHeaderDeleteGo = FindViewById<Button>(Resource.Id.btnMoMaDeleteAccountGo);
			btnMoMaHeaderDeleteGo.Click += delegate {
				
				Android.App.AlertDialog.Builder builder = new AlertDialog.Builder(this);
				builder.SetTitle("Are you sure you want to delete this account?");
				builder.SetPositiveButton("Delete", (o, args) => { });
				builder.SetNegativeButton("Cancel", (senderAlert, args) => { });

				Android.App.AlertDialog dialog = builder.Create();
				dialog.Show();

				Button btnPositive = dialog.GetButton((int)DialogButtonType.Positive);
				Button btnNegative = dialog.GetButton((int)DialogButtonType.Negative);

				// Confirming blocks Home and shows the preloader until ClientHeaderDeleteCompleted
				// runs.
				btnPositive.Click += delegate
				{
					dialog.Dismiss();

					allowMenuActions = false;
					coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), true);
					_clientMoMa.HeaderDeleteAsync(coreLibrary.AccessCodeAPI(), merchantID, memberID, accountID);
				};

				btnNegative.Click += delegate
				{
					dialog.Dismiss();
				};
			};
		}

		/// <summary>
		/// Home acts only when allowMenuActions is true. With the editor open it returns to the
		/// list; otherwise it leaves, opening actMoMaAccounts if data changed. The base call runs
		/// in every case.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home && allowMenuActions) { 
				if (!panelAddDetailsShown) { 
					if (headersNeedRefresh)
					{
						var intent = new Intent(this, typeof(actMoMaAccounts));
						this.StartActivity(intent);
					}
					else
					{
						Finish();
					}
				} else { 
					FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsList).Visibility = ViewStates.Visible;
					FindViewById<ScrollView>(Resource.Id.panelMoMaDetailsEditAmount).Visibility = ViewStates.Gone;
					panelAddDetailsShown = false;
				}
			}

			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// Follows the same steps as Home but without the allowMenuActions check, so Back is
		/// handled while a request is running.
		/// </summary>
		public override void OnBackPressed()
		{ 
			if (!panelAddDetailsShown) { 
				if (headersNeedRefresh)
				{
					var intent = new Intent(this, typeof(actMoMaAccounts));
					this.StartActivity(intent);
				}
				else
				{
					Finish();
				}
			} else { 
				FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsList).Visibility = ViewStates.Visible;
				FindViewById<ScrollView>(Resource.Id.panelMoMaDetailsEditAmount).Visibility = ViewStates.Gone;
				panelAddDetailsShown = false;
			}
		}

		/// <summary>
		/// Replaces the view's model with a full-circle pie. Slices follow the dictionary's
		/// enumeration order and are colored by position, so the first slice, Income, is sea green
		/// and the second, Expenses, is red.
		/// </summary>
		private void OxyPlotRenderPieChart(OxyPlot.Xamarin.Android.PlotView view, Dictionary<string, decimal> values, string title, string subTitle)
		{
			view.Model = new OxyPlot.PlotModel();
			var pie = new PieSeries { TextColor = OxyPlot.OxyColors.Gray, Stroke = OxyPlot.OxyColor.Parse("#F1F6E0"), InsideLabelColor = OxyPlot.OxyColors.LightYellow, StrokeThickness = 4.0, InsideLabelPosition = 0.5, AngleSpan = 360, StartAngle = 0 };

			// Counts from 1 so the first two slices hit cases 1 and 2 of OxyPlotGetColor.
			var x = 0;
			foreach (var item in values)
			{
				x++;
				pie.Slices.Add(new PieSlice(item.Key, (double)item.Value) { IsExploded = false, Fill = OxyPlotGetColor(x) });
			}

			view.Model.Series.Add(pie);

			view.Model.PlotMargins = new OxyThickness(0.0, 10.0, 0.0, 0.0);

			view.Model.Title = title;
			view.Model.TitleFontSize = 16;
			view.Model.TitleColor = OxyColors.LightSeaGreen;

			view.Model.Subtitle = subTitle;
			view.Model.SubtitleFontSize = 14;
			view.Model.SubtitleColor = OxyColors.IndianRed;
		}

		/// <summary>
		/// Draws income and expenses as two smoothed lines over day numbers, with the x axis fixed
		/// to minX through maxX. Points follow each dictionary's enumeration order.
		/// </summary>
		private void OxyPlotRenderLineSeries(OxyPlot.Xamarin.Android.PlotView view, Dictionary<decimal, decimal> income, Dictionary<decimal, decimal> expenses, double minX, double maxX, string title, string subTitle)
		{
			view.Model = new PlotModel();

			var seriesIncome = new OxyPlot.Series.LineSeries { TextColor = OxyPlot.OxyColors.Gray, LineStyle = LineStyle.Solid, Color = OxyPlotGetColor(1), InterpolationAlgorithm = InterpolationAlgorithms.CanonicalSpline };
			foreach (var item in income)
			{
				seriesIncome.Points.Add(new DataPoint((double)item.Key, (double)item.Value)); 
			}

			var seriesExpense = new OxyPlot.Series.LineSeries { TextColor = OxyPlot.OxyColors.Gray, LineStyle = LineStyle.Solid, Color = OxyPlotGetColor(2), InterpolationAlgorithm = InterpolationAlgorithms.CanonicalSpline };

			foreach (var item in expenses)
			{
				seriesExpense.Points.Add(new DataPoint((double)item.Key, (double)item.Value));
			}

			view.Model.Title = "The data shown are based on the selected date range above.";
			view.Model.TitleFontSize = 10;
			view.Model.TitlePadding = 10;
			view.Model.Series.Add(seriesIncome);
			view.Model.Series.Add(seriesExpense);

			view.Model.TextColor = OxyColors.LightSlateGray;
			view.Model.Padding = new OxyThickness(10, 10, 20, 10);
			view.Model.PlotType = PlotType.XY;
			view.Model.PlotAreaBorderThickness = new OxyThickness(1);
			view.Model.PlotAreaBorderColor = OxyColors.LightSlateGray;

			// Only this bottom axis is added here, so the styling loop below applies to it alone.
			view.Model.Axes.Add(new LinearAxis { Position = AxisPosition.Bottom, Minimum = minX, Maximum = maxX });

			foreach (Axis item in view.Model.Axes)
			{	
				item.IsPanEnabled = false;
				item.IsZoomEnabled = false;

				item.MinorGridlineThickness = 0;
				item.MajorGridlineThickness = 0;

				item.TextColor = OxyColors.LightSlateGray;
				item.AxislineColor = OxyColors.LightSlateGray;

				item.MinimumPadding = 10;
				item.MaximumPadding = 10;

				item.MinorGridlineColor = OxyColors.LightSlateGray;
				item.MinorStep = 0;
				item.MinorTickSize = 1.0;

				item.MajorTickSize = 4.0;
				item.MajorStep = item.DataMaximum * 0.4;
				item.MajorGridlineColor = OxyColors.LightSlateGray;
			}
		}

		/// <summary>
		/// Maps series positions to colors: 1 is sea green, 2 is indian red and every other index
		/// is light slate gray.
		/// </summary>
		private OxyColor OxyPlotGetColor(int index)
		{
			switch(index)
			{ 
				case 1:
					return OxyColors.LightSeaGreen;

				case 2:
					return OxyColors.IndianRed;

				default:
					return OxyColors.LightSlateGray;
			}
		}

		/// <summary>
		/// A transport error or cancellation becomes "Connection error...", whose first three
		/// characters, "Con", fail the "000" test, so the toast is shown.
		/// </summary>
		void ClientHeaderUpdateCompleted(object sender, HeaderUpdateCompletedEventArgs headerUpdateCompletedEventArgs)
		{
			string returnMsg = null;

			if ((headerUpdateCompletedEventArgs.Error != null) || (headerUpdateCompletedEventArgs.Cancelled))
			{
				returnMsg = "Connection error. Please try again.";
			}
			else
			{
				returnMsg = headerUpdateCompletedEventArgs.Result;
			}

			// View work is posted through RunOnUiThread. Home is re-enabled and the preloader
			// hidden before the outcome is shown.
			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), false);

				// The server's status code is taken as the first three characters of the reply,
				// and only "000" counts as success.
				var result = returnMsg.Substring(0, 3);

				if (result == "000") {

					var builder = new AlertDialog.Builder(this);
					builder.SetTitle("Your account info have been updated.");
					builder.SetPositiveButton("OK", (o, args) => { });

					Android.App.AlertDialog dialog = builder.Create();
					dialog.Show();

					Button btnPositive = dialog.GetButton((int)DialogButtonType.Positive);

					// The title and headersNeedRefresh change only when the user taps OK, using
					// the name already stored when the request was sent.
					btnPositive.Click += delegate
					{
						dialog.Dismiss();

						ActionBar.Title = accountName;

						headersNeedRefresh = true;
					};

				} else {
					Toast.MakeText(this, "Something went wrong. Please try again.", ToastLength.Long).Show();
				}
			});
		}

		/// <summary>
		/// On success it starts actMoMaAccounts. Because the activity is declared NoHistory, this
		/// screen does not stay on the back stack.
		/// </summary>
		void ClientHeaderDeleteCompleted(object sender, HeaderDeleteCompletedEventArgs headerDeleteCompletedEventArgs)
		{
			string returnMsg = null;

			if ((headerDeleteCompletedEventArgs.Error != null) || (headerDeleteCompletedEventArgs.Cancelled))
			{
				returnMsg = "Connection error. Please try again.";
			}
			else
			{
				returnMsg = headerDeleteCompletedEventArgs.Result;
			}

			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), false);
				var result = returnMsg.Substring(0, 3);

				if (result == "000")
				{
					var intent = new Intent(this, typeof(actMoMaAccounts));
					this.StartActivity(intent);
				}
				else
				{
					Toast.MakeText(this, "Something went wrong. Please try again.", ToastLength.Long).Show();
				}
			});
		}

		/// <summary>
		/// On success headersNeedRefresh is set at once. Tapping OK then closes the editor and
		/// reloads the list for the current date range.
		/// </summary>
		void ClientDetailsAddCompleted(object sender, DetailsAddCompletedEventArgs detailsAddCompletedEventArgs)
		{
			string returnMsg = null;

			if ((detailsAddCompletedEventArgs.Error != null) || (detailsAddCompletedEventArgs.Cancelled))
			{
				returnMsg = "Connection error. Please try again.";
			}
			else
			{
				returnMsg = detailsAddCompletedEventArgs.Result;
			}

			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), false);

				var result = returnMsg.Substring(0, 3);

				if (result == "000")
				{
					headersNeedRefresh = true;

					var builder = new AlertDialog.Builder(this);
					builder.SetTitle("Your transaction has been saved.");
					builder.SetPositiveButton("OK", (o, args) => { });

					Android.App.AlertDialog dialog = builder.Create();
					dialog.Show();

					Button btnPositive = dialog.GetButton((int)DialogButtonType.Positive);

					btnPositive.Click += delegate
					{
						dialog.Dismiss();

						FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsList).Visibility = ViewStates.Visible;
						FindViewById<ScrollView>(Resource.Id.panelMoMaDetailsEditAmount).Visibility = ViewStates.Gone;
						panelAddDetailsShown = false;

						// The reload blocks Home again until ClientDetailsListCompleted finishes.
						allowMenuActions = false;

						coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), true);

						_clientMoMa.DetailsListAsync(coreLibrary.AccessCodeAPI(), memberID, accountID, coreUtilities.dateTimeResetStartofDay(datePickerStart), coreUtilities.dateTimeResetEndofDay(datePickerEnd), false, false);
					};

				} else {
					Toast.MakeText(this, "Something went wrong. Please try again.", ToastLength.Long).Show();
				}
			});
		}

		/// <summary>
		/// Follows the same flow as the add handler, with an update message. OK closes the editor
		/// and reloads the list for the current range.
		/// </summary>
		void ClientDetailsUpdateCompleted(object sender, DetailsUpdateCompletedEventArgs detailsUpdateCompletedEventArgs)
		{
			string returnMsg = null;

			if ((detailsUpdateCompletedEventArgs.Error != null) || (detailsUpdateCompletedEventArgs.Cancelled))
			{
				returnMsg = "Connection error. Please try again.";
			}
			else
			{
				returnMsg = detailsUpdateCompletedEventArgs.Result;
			}

			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), false);

				var result = returnMsg.Substring(0, 3);

				if (result == "000")
				{
					headersNeedRefresh = true;

					var builder = new AlertDialog.Builder(this);
					builder.SetTitle("Your transaction has been updated.");
					builder.SetPositiveButton("OK", (o, args) => { });

					Android.App.AlertDialog dialog = builder.Create();
					dialog.Show();

					Button btnPositive = dialog.GetButton((int)DialogButtonType.Positive);

					btnPositive.Click += delegate
					{
						dialog.Dismiss();

						FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsList).Visibility = ViewStates.Visible;
						FindViewById<ScrollView>(Resource.Id.panelMoMaDetailsEditAmount).Visibility = ViewStates.Gone;
						panelAddDetailsShown = false;

						allowMenuActions = false;

						coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), true);

						_clientMoMa.DetailsListAsync(coreLibrary.AccessCodeAPI(), memberID, accountID, coreUtilities.dateTimeResetStartofDay(datePickerStart), coreUtilities.dateTimeResetEndofDay(datePickerEnd), false, false);
					};

				} else {
					Toast.MakeText(this, "Something went wrong. Please try again.", ToastLength.Long).Show();
				}
			});
		}

		/// <summary>
		/// Follows the same flow as the add and update handlers. OK closes the editor and reloads
		/// the list so the deleted row disappears.
		/// </summary>
		void ClientDetailsDeleteCompleted(object sender, DetailsDeleteCompletedEventArgs detailsDeleteCompletedEventArgs)
		{
			string returnMsg = null;

			if ((detailsDeleteCompletedEventArgs.Error != null) || (detailsDeleteCompletedEventArgs.Cancelled))
			{
				returnMsg = "Connection error. Please try again.";
			}
			else
			{
				returnMsg = detailsDeleteCompletedEventArgs.Result;
			}

			RunOnUiThread(() => {
				allowMenuActions = true;
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), false);

				var result = returnMsg.Substring(0, 3);

				if (result == "000")
				{
					headersNeedRefresh = true;

					var builder = new AlertDialog.Builder(this);
					builder.SetTitle("Your transaction has been deleted.");
					builder.SetPositiveButton("OK", (o, args) => { });

					Android.App.AlertDialog dialog = builder.Create();
					dialog.Show();

					Button btnPositive = dialog.GetButton((int)DialogButtonType.Positive);

					btnPositive.Click += delegate
					{
						dialog.Dismiss();

						FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsList).Visibility = ViewStates.Visible;
						FindViewById<ScrollView>(Resource.Id.panelMoMaDetailsEditAmount).Visibility = ViewStates.Gone;
						panelAddDetailsShown = false;

						allowMenuActions = false;

						coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), true);

						_clientMoMa.DetailsListAsync(coreLibrary.AccessCodeAPI(), memberID, accountID, coreUtilities.dateTimeResetStartofDay(datePickerStart), coreUtilities.dateTimeResetEndofDay(datePickerEnd), false, false);
					};

				} else {
					Toast.MakeText(this, "Something went wrong. Please try again.", ToastLength.Long).Show();
				}
			});
		}
        
		/// <summary>
		/// Splits the categories reply into the income and expense maps by each row's Income flag.
		/// On error or cancellation it uses an empty list, so the chain still wires the editor and
		/// requests the list.
		/// </summary>
		void ClientGetCategoriesCompleted(object sender, GetCategoriesCompletedEventArgs getCategoriesCompletedEventArgs)
		{
			Categories returnMsg = new Categories();

			if ((getCategoriesCompletedEventArgs.Error == null) && (!getCategoriesCompletedEventArgs.Cancelled))
			{
				returnMsg = getCategoriesCompletedEventArgs.Result;
			}
			else
			{
				returnMsg.CategoriesList = new Category[0];
			}

			RunOnUiThread(() =>
			{
				categoryIncome = new Dictionary<int, string>();
				categoryExpenses = new Dictionary<int, string>();

				if (returnMsg.CategoriesList.Length > 0)
				{
					foreach (var row in returnMsg.CategoriesList)
					{
						if (row.Income)
						{
							// Each CategoryID must be unique within its group, because
							// Dictionary.Add rejects a repeated key.
							categoryIncome.Add(row.CategoryID, row.Description);
						}
						else
						{
							categoryExpenses.Add(row.CategoryID, row.Description);
						}
					}
				}

				// Wires the editor only after both maps exist, because it fills the spinner
				// immediately.
				AssignActionsToDetailsEditor();

				// Second step of the load chain. The preloader shown in OnCreate is still up and
				// is hidden when the list reply arrives.
				_clientMoMa.DetailsListAsync(coreLibrary.AccessCodeAPI(), memberID, accountID, coreUtilities.dateTimeResetStartofDay(datePickerStart), coreUtilities.dateTimeResetEndofDay(datePickerEnd), false, false);
			});
		}

		/// <summary>
		/// Rebuilds the list and both charts from a list reply. An error or cancellation becomes a
		/// "999" reply with no rows, so the empty message shows and the charts show zero totals.
		/// </summary>
		void ClientDetailsListCompleted(object sender, DetailsListCompletedEventArgs detailsListCompletedEventArgs)
		{
			MoMaDetails momaDetails = new MoMaDetails();

			if ((detailsListCompletedEventArgs.Error == null) && (!detailsListCompletedEventArgs.Cancelled))
			{
				momaDetails = detailsListCompletedEventArgs.Result;
			}
			else
			{
				momaDetails.ReturnMessage = "999: Connection error. Please try again.";
				momaDetails.MoMaDetailsList = new LibraryDataMoMaDetails[0];
			}

			RunOnUiThread(() => {
                TextView txtMoMaDetailsListEmpty = FindViewById<TextView>(Resource.Id.txtMoMaDetailsListEmpty);
                ListView listMoMaDetailsList = FindViewById<ListView>(Resource.Id.listMoMaDetails);

				// Counted before the status check. The list is filled only when the code is "000"
				// and this count is above 0.
				totalEntries = momaDetails.MoMaDetailsList.Length;

				Dictionary<string, decimal> pieChart = new Dictionary<string, decimal>();
				pieChart.Add("Income", momaDetails.TotalIncome);
				pieChart.Add("Expenses", momaDetails.TotalExpenses);

				OxyPlotRenderPieChart(FindViewById<OxyPlot.Xamarin.Android.PlotView>(Resource.Id.viewMoMaDetailsPieChart), pieChart, "Income " + currency + " " + momaDetails.TotalIncome.ToString("N"), "Expenses " + currency + " " + momaDetails.TotalExpenses.ToString("N"));

				Dictionary<decimal, decimal> chartIncome = new Dictionary<decimal, decimal>();
				Dictionary<decimal, decimal> chartExpenses = new Dictionary<decimal, decimal>();

				// The x axis uses day-of-year numbers. For a 1 to 14 March range in a non-leap
				// year, minX is 60 and maxX is 60 + 13 = 73. A range from 25 December (day 359) to
				// 5 January gives 359 to 370, counting on past the year end.
				var minX = (decimal)datePickerStart.DayOfYear;
				var maxX = minX + (datePickerEnd.Date - datePickerStart.Date).Days;

				// Every day in the range starts at 0 in both series, so days without entries still
				// plot as zero.
				for (int i=(int)minX; i<=((int)maxX); i++)
				{
					chartIncome.Add(i, 0);
					chartExpenses.Add(i, 0);
				}

				if ((momaDetails.ReturnMessage.Substring(0, 3) == "000") && (totalEntries > 0))
				{
                    txtMoMaDetailsListEmpty.Visibility = ViewStates.Gone;
                    listMoMaDetailsList.Visibility = ViewStates.Visible;

					// Cleared before rebuilding so that row positions match the new adapter.
					tableItems.Clear();

					// Drives hideDate. A row hides its date when its day and month equal those of
					// the row just before it, so only consecutive rows on the same date are
					// grouped.
					int _lastDay = 0;
					int _lastMonth = 0;

					for (int i = 0; i < momaDetails.MoMaDetailsList.Length; i++)
					{
						tableItems.Add(new momaDetails
						{
							Title = currency + " " + momaDetails.MoMaDetailsList[i].Amount.ToString("N"),
							SubTitle = momaDetails.MoMaDetailsList[i].Description,
							Caption = momaDetails.MoMaDetailsList[i].isIncome ? coreUtilities.searchValue(categoryIncome, momaDetails.MoMaDetailsList[i].CategoryID) : coreUtilities.searchValue(categoryExpenses, momaDetails.MoMaDetailsList[i].CategoryID),
							ImageResourceId = momaDetails.MoMaDetailsList[i].isIncome ? Resource.Drawable.income : Resource.Drawable.expense,
							EntryID = momaDetails.MoMaDetailsList[i].EntryID,
							DateEntry = momaDetails.MoMaDetailsList[i].DateEntry,
							CategoryID = momaDetails.MoMaDetailsList[i].CategoryID,
							Description = momaDetails.MoMaDetailsList[i].Description,
							Amount = momaDetails.MoMaDetailsList[i].Amount,
							isIncome = momaDetails.MoMaDetailsList[i].isIncome,
							hideDate = momaDetails.MoMaDetailsList[i].DateEntry.Day == _lastDay && momaDetails.MoMaDetailsList[i].DateEntry.Month == _lastMonth
						});

						_lastDay = momaDetails.MoMaDetailsList[i].DateEntry.Day;
						_lastMonth = momaDetails.MoMaDetailsList[i].DateEntry.Month;

						if (momaDetails.MoMaDetailsList[i].isIncome)
						{
							decimal tryValue1 = 0;
							decimal value1 = momaDetails.MoMaDetailsList[i].Amount;
							// Uses the same offset rule as the axis. An entry on 5 March with a 1
							// March start gets key 60 + 4 = 64, and an entry outside the range
							// gets a key outside the preset span.
							decimal key1 = minX + (momaDetails.MoMaDetailsList[i].DateEntry.Date - datePickerStart.Date).Days;

							// Read, remove and re-add sums entries on the same day. Incomes of 100
							// and 50 on day 64 leave 150 at key 64.
							if (chartIncome.ContainsKey(key1))
							{
								chartIncome.TryGetValue(key1, out tryValue1);
								chartIncome.Remove(key1);
							}	

							chartIncome.Add(key1, tryValue1 + value1);
						}
						else
						{
							decimal tryValue1 = 0;
							decimal value1 = momaDetails.MoMaDetailsList[i].Amount;
							decimal key1 = minX + (momaDetails.MoMaDetailsList[i].DateEntry.Date - datePickerStart.Date).Days;

							if (chartExpenses.ContainsKey(key1))
							{
								chartExpenses.TryGetValue(key1, out tryValue1);
								chartExpenses.Remove(key1);
							}

							chartExpenses.Add(key1, tryValue1 + value1);
						}
					}

					// The adapter wraps tableItems, the same list that OnListItemClick indexes.
					listMoMaDetailsList.Adapter = new momaDetailsAdapter(this, tableItems);
					listMoMaDetailsList.ItemClick += OnListItemClick;
				}
				else
				{ 
                    txtMoMaDetailsListEmpty.Visibility = ViewStates.Visible;
                    listMoMaDetailsList.Visibility = ViewStates.Gone;
				}

				// The line chart is drawn in both branches. With no rows it shows only the
				// zero-filled days of the range.
				OxyPlotRenderLineSeries(FindViewById<OxyPlot.Xamarin.Android.PlotView>(Resource.Id.viewMoMaDetailsLineChart), chartIncome, chartExpenses, (double)minX, (double)maxX, "Income " + currency + " " + momaDetails.TotalIncome.ToString("N"), "Expenses " + currency + " " + momaDetails.TotalExpenses.ToString("N"));

				// Ends the wait started by whichever request led here, re-enabling Home and hiding
				// both preloader panels.
				allowMenuActions = true;
				coreLibrary.ShowPreloader(FindViewById<RelativeLayout>(Resource.Id.panelPreloader), FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsPreloader), false);
				// The loading text is hidden once the first list arrives.
				FindViewById<TextView>(Resource.Id.txtMoMaDetailsPreloadText).Visibility = ViewStates.Gone;
			});
		}

		/// <summary>
		/// Loads the tapped row into the editor in edit mode. A non-zero entryID makes Save send an
		/// update and lets Delete target this entry.
		/// </summary>
		protected void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			var detailItem = tableItems[e.Position];

			entryID = detailItem.EntryID;
			detailsDateLogged = detailItem.DateEntry;

			// Both radio buttons are set explicitly so the checked group matches the entry before
			// the spinner is refilled.
			FindViewById<RadioButton>(Resource.Id.rbAddDetailsIncome).Checked = detailItem.isIncome;
			FindViewById<RadioButton>(Resource.Id.rbAddDetailsExpense).Checked = !detailItem.isIncome;

			if (detailItem.isIncome)
				fillCategoryWithIncome();
			else
				fillCategoryWithExpenses();

			// The row's Caption is the category description looked up when the list was built, so
			// its position in the refilled adapter selects the matching category.
			categorySpinner.SetSelection(categoryAdapter.GetPosition(detailItem.Caption));
                
			FindViewById<TextView>(Resource.Id.lblMoMaAddDetailsTitle).Text = "Edit Transaction";
			FindViewById<EditText>(Resource.Id.txtDetailsDescriptionValue).Text = detailItem.Description;
			FindViewById<TextView>(Resource.Id.txtMoMaAddDetailsDateValue).Text = detailItem.DateEntry.ToLongDateString();
			// Shown in "N" format. Save parses it back with coreUtilities.ToDecimal before
			// validating.
			FindViewById<EditText>(Resource.Id.txtDetailsAmountValue).Text = detailItem.Amount.ToString("N");     

			FindViewById<Button>(Resource.Id.btnMoMaDetailsEditDelete).Visibility = ViewStates.Visible;

			FindViewById<RelativeLayout>(Resource.Id.panelMoMaDetailsList).Visibility = ViewStates.Gone;
			FindViewById<ScrollView>(Resource.Id.panelMoMaDetailsEditAmount).Visibility = ViewStates.Visible;

			panelAddDetailsShown = true;
		}
	}
}
