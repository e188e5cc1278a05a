/*
 * Loads the user's payout account from the service, lets the user choose an account type from a
 * spinner, and saves the edited fields back. OnCreate fetches the account with the preloader shown
 * and Home blocked. The fetch handler stores the result in myWalletAccount, selects its type in
 * the spinner and fills the fields. Each spinner change recomputes PayoutAccountType and relabels
 * the fields through PayoutAccountPresetFields. Save trims and validates the input, copies it into
 * myWalletAccount and sends it. The save handler then shows either the server message or a
 * confirmation dialog that finishes the activity.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Diagnostics;
using System.IO;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using Android.OS;
using Xamarin.InAppBilling;

using System.Net.NetworkInformation;
using Java.Util;

using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Axes;
using OxyPlot.Xamarin.Android;

namespace CalvoMex
{
	[Activity (ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, NoHistory = true)]			
	public class actWalletAccount : ListActivity
	{
		/// <summary>
		/// Starts as an empty account, so the handlers can read AccountType before or without a
		/// successful fetch. It is replaced by the fetched account and changed in place on save.
		/// </summary>
		private syviRel.WalletAccount myWalletAccount = new syviRel.WalletAccount();
		private coreLibrary myLibrary = new coreLibrary ();
		private bool allowMenuActions = true;
		private Spinner spinner;
		private ArrayAdapter adapter;
		/// <summary>
		/// Numeric code of the selected type. Type 1 shows the branch field and requires it on
		/// save. Type 0 blocks saving.
		/// </summary>
		private short PayoutAccountType = 1;

		private Service1TAPClient _client;
		private string userName;
		private string memberName;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView (Resource.Layout.layout_wallet_account);

			var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
			SetActionBar(toolbar);

			ActionBar.Title = "Payout Account";
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			ActionBar.SetHomeButtonEnabled(true);

			Initialize1TAPServiceClient ();
			userName = coreLibrary.GetPreference("UserName");
			memberName = coreLibrary.GetPreference ("MemberName");

			this.Window.SetSoftInputMode (SoftInput.StateHidden);
			spinner = FindViewById<Spinner>(Resource.Id.accountType);
			// The handler is attached before the initial SetSelection, so the default entry is
			// labelled through the same path as a user's choice.
			spinner.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_ItemSelected);
			adapter = ArrayAdapter.CreateFromResource(
				this, Resource.Array.accountNames, Android.Resource.Layout.SelectDialogSingleChoice);
			adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			spinner.Adapter = adapter;
			// Defaults to the "PH Bank Account" entry until the fetched account moves the
			// selection.
			spinner.SetSelection(adapter.GetPosition("PH Bank Account"));

			// Home is ignored and the preloader covers the form until
			// ClientGetWalletAccountCompleted runs.
			allowMenuActions = false;
			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.relMainContainer), FindViewById<RelativeLayout> (Resource.Id.layout_preloader), true);
			_client.GetWalletAccountAsync(coreLibrary.AccessCodeAPI(), userName);

			Button btnWalletSave = FindViewById<Button> (Resource.Id.btnWalletSave);
			btnWalletSave.Click += btnWalletSaveOnClick;

			Button btnClose = FindViewById<Button> (Resource.Id.btnClose);
			btnClose.Click += delegate {
				this.Finish();
			};
		}

		/// <summary>
		/// Home finishes only while allowMenuActions is true, that is, while no service call is
		/// pending. The base result is returned either way.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home && allowMenuActions == true)
			{
				this.Finish();
			}

			return base.OnOptionsItemSelected (item);
		}

		private void Initialize1TAPServiceClient()
		{
			_client = new Service1TAPClient(coreLibrary.CreateBasicHttp (), new System.ServiceModel.EndpointAddress(GetString(Resource.String.service1TAP)));
			_client.GetWalletAccountCompleted += ClientGetWalletAccountCompleted;
			_client.SaveWalletAccountCompleted += ClientSaveWalletAccountCompleted;
		}

		/// <summary>
		/// The spinner text is mapped to a type code by coreLibrary.PayoutAccountGetValue. The
		/// stored account is passed only when its AccountType matches the new choice. Any other
		/// type therefore gets the member name and phone defaults. setValues is false, so fields
		/// already on screen are not overwritten with stored values.
		/// </summary>
		private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) 
		{
			var spinner = (Spinner)sender;
			this.PayoutAccountType = coreLibrary.PayoutAccountGetValue((string)spinner.GetItemAtPosition (e.Position));

			PayoutAccountPresetFields (this.PayoutAccountType, (this.PayoutAccountType == myWalletAccount.AccountType) ? myWalletAccount : null, false);
		}

		/// <summary>
		/// Stored values are copied only when setValues is true and an account is given. With no
		/// account, or an account whose AccountID is 0, the name field gets memberName. For types
		/// 2, 5 and 9 the number field also gets the device line number, if the telephony service
		/// reports one. Labels are then reset and overridden per type.
		/// </summary>
		private void PayoutAccountPresetFields(short accountType, syviRel.WalletAccount myWalletAccount, Boolean setValues)
		{
			TextView acctNameHeader = FindViewById<TextView> (Resource.Id.acctNameHeader);
			TextView acctNumberHeader = FindViewById<TextView> (Resource.Id.acctNumberHeader);
			TextView branchNameHeader = FindViewById<TextView> (Resource.Id.branchNameHeader);
			EditText acctName = FindViewById <EditText> (Resource.Id.acctName);
			EditText acctNumber = FindViewById <EditText> (Resource.Id.acctNumber);
			EditText branchName = FindViewById <EditText> (Resource.Id.branchName);

			if (setValues && myWalletAccount != null) 
			{
				acctName.Text = myWalletAccount.AccountName;
				acctNumber.Text = myWalletAccount.AccountNumber;
				branchName.Text = myWalletAccount.BankName;
			}

			// AccountID 0 counts as no saved account, so defaults apply even when the server
			// returned an object.
			if (myWalletAccount == null || (myWalletAccount != null && myWalletAccount.AccountID == 0)) 
			{
				var telephonyManager = (TelephonyManager)this.GetSystemService (Context.TelephonyService);
				string mobileNumber = telephonyManager.Line1Number;

				if (mobileNumber != null)
				{
					if (coreUtilities.In<int> (accountType, new int[] { 2, 5, 9 })) 
					{
						acctNumber.Text = mobileNumber;
					}
				}

				acctName.Text = memberName;
			}

			// The branch field and its header show only for type 1. For other types they are
			// hidden, but their text is kept and still sent as BankName on save.
			branchNameHeader.Visibility = branchName.Visibility = (accountType == 1) ? ViewStates.Visible : ViewStates.Gone;
			// Headers are reset before the switch so a previous type's labels don't remain. Type
			// 1, and any code without a case, keeps these defaults.
			acctNameHeader.Text = "ACCOUNT NAME";
			acctNumberHeader.Text = "ACCOUNT NUMBER";

			switch(accountType)
			{
			case 2:
				acctNumberHeader.Text = "PAYPAL E-MAIL ADDRESS";
				break;
			case 3:
				acctNumberHeader.Text = "MOBILE NUMBER OR EWALLET ADDRESS";
				break;
			case 4:
				acctNumberHeader.Text = "ACCOUNT OR CARD NUMBER";
				break;
			case 5:
				acctNameHeader.Text = "YOUR PREFERRED OUTLET";
				acctNumberHeader.Text = "YOUR MOBILE NUMBER";
				break;
			case 6:
				acctNumberHeader.Text = "SKRILL E-MAIL ADDRESS";
				break;
			case 7:
				acctNumberHeader.Text = "BITCOIN WALLET ADDRESS";
				break;
			case 9:
				acctNameHeader.Text = "RECIPIENT NAME";
				acctNumberHeader.Text = "RECIPIENT MOBILE NUMBER";
				break;
			}
		}

		/// <summary>
		/// The fetched account is kept only on success. On error or cancel, myWalletAccount stays
		/// as it was (the empty initial object on first load) and the error line is shown. In both
		/// cases the spinner moves to the entry matching the account's type. The fields are filled
		/// only when AccountType is above 0.
		/// </summary>
		private void ClientGetWalletAccountCompleted(object sender, GetWalletAccountCompletedEventArgs getWalletAccountEventArgs)
		{
			if (getWalletAccountEventArgs.Error == null && !getWalletAccountEventArgs.Cancelled) 
			{
				myWalletAccount = getWalletAccountEventArgs.Result;
			}
			RunOnUiThread(()=>{
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.relMainContainer), FindViewById<RelativeLayout> (Resource.Id.layout_preloader), false);
				if (getWalletAccountEventArgs.Error != null || getWalletAccountEventArgs.Cancelled) 
				{
					TextView errorMsg = FindViewById<TextView> (Resource.Id.errorMsg);
					errorMsg.Text = "Connection error. Please try again.";
					errorMsg.Visibility = ViewStates.Visible;
				}
				spinner.SetSelection (adapter.GetPosition (coreLibrary.PayoutAccountGetText (myWalletAccount.AccountType)));
				// PayoutAccountType is set directly from the account here, so it does not depend
				// on when the spinner's ItemSelected fires.
				PayoutAccountType = myWalletAccount.AccountType;

				if (myWalletAccount.AccountType > 0) 
				{
					PayoutAccountPresetFields (PayoutAccountType, myWalletAccount, true);
				}
			});
		}

		/// <summary>
		/// Input is normalised back into the fields before the checks. Name and branch are trimmed
		/// and upper-cased; the number is only trimmed, since it may be an e-mail or wallet
		/// address. Checks stop at the first failure, and the message uses the current header text:
		/// type 2 with an empty number gives "PAYPAL E-MAIL ADDRESS is Required!".
		/// </summary>
		private void btnWalletSaveOnClick(object sender, EventArgs eventArgs)
		{
			TextView acctNameHeader = FindViewById<TextView> (Resource.Id.acctNameHeader);
			TextView acctNumberHeader = FindViewById<TextView> (Resource.Id.acctNumberHeader);
			TextView branchNameHeader = FindViewById<TextView> (Resource.Id.branchNameHeader);
			EditText acctName = FindViewById <EditText> (Resource.Id.acctName);
			EditText acctNumber = FindViewById <EditText> (Resource.Id.acctNumber);
			EditText branchName = FindViewById <EditText> (Resource.Id.branchName);

			acctName.Text = acctName.Text.Trim ().ToUpper ();
			acctNumber.Text = acctNumber.Text.Trim ();
			branchName.Text = branchName.Text.Trim ().ToUpper ();

			TextView errorMsg = FindViewById<TextView> (Resource.Id.errorMsg);
			// Made visible up front so any validation message shows. It is hidden again only once
			// all checks pass.
			errorMsg.Visibility = ViewStates.Visible;
			if (PayoutAccountType == 0) 
			{
				errorMsg.Text = "Please choose an Account Type!";
				return;
			}
			if (acctName.Text == "") 
			{
				errorMsg.Text = acctNameHeader.Text + " is Required!";
				return;
			}
			if (acctNumber.Text == "") 
			{
				errorMsg.Text = acctNumberHeader.Text + " is Required!";
				return;
			}
			if (PayoutAccountType == 1 && branchName.Text == "") 
			{
				errorMsg.Text = branchNameHeader.Text + " is Required!";
				return;
			}

			coreLibrary.ToggleKeyboard (errorMsg, false);

			// The fetched object is updated in place, so AccountID and any fields not set here go
			// back to the service as they came.
			myWalletAccount.AccountType = PayoutAccountType;
			myWalletAccount.AccountName = acctName.Text;
			myWalletAccount.AccountNumber = acctNumber.Text;
			myWalletAccount.BankName = branchName.Text;

			errorMsg.Visibility = ViewStates.Gone;
			allowMenuActions = false;
			coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.relMainContainer), FindViewById<RelativeLayout> (Resource.Id.layout_preloader), true);
			_client.SaveWalletAccountAsync(coreLibrary.AccessCodeAPI(), userName, myWalletAccount);
		}


		/// <summary>
		/// The first three characters of the reply are a status. Anything but "000" shows the text
		/// after the first five characters, so "999: Connection error. Please try again." becomes
		/// "Connection error. Please try again.". On "000" a dialog appears that touching outside
		/// cannot cancel, and its OK button finishes the activity.
		/// </summary>
		private void ClientSaveWalletAccountCompleted(object sender, SaveWalletAccountCompletedEventArgs saveWalletAccountCompletedEventArgs)
		{
			string returnMsg = null;
			if (saveWalletAccountCompletedEventArgs.Error != null || saveWalletAccountCompletedEventArgs.Cancelled) 
			{
				returnMsg = "999: Connection error. Please try again.";
			} 
			else 
			{
				returnMsg = saveWalletAccountCompletedEventArgs.Result;
			}
			RunOnUiThread(()=>{
				allowMenuActions = true;
				coreLibrary.ShowPreloader (FindViewById<RelativeLayout> (Resource.Id.relMainContainer), FindViewById<RelativeLayout> (Resource.Id.layout_preloader), false);

				TextView errorMsg = FindViewById<TextView> (Resource.Id.errorMsg);
				errorMsg.Visibility = ViewStates.Visible;

				string returnFlag = returnMsg.Substring (0, 3);

				if (returnFlag != "000") 
				{
					errorMsg.Text = returnMsg.Remove (0, 5);
				} 
				else 
				{
					errorMsg.Visibility = ViewStates.Gone;

					AlertDialog.Builder alert = new AlertDialog.Builder (this);
					alert.SetTitle ("Your Payout Account has been updated!");

					// A null listener is passed and the click is wired after Show, because
					// GetButton returns the button only once the dialog has been shown.
					alert.SetPositiveButton("OK", (EventHandler<DialogClickEventArgs>)null);						
					Android.App.AlertDialog dialog = alert.Create ();					
					dialog.SetCanceledOnTouchOutside (false);

					dialog.Show();
					Button theButton = dialog.GetButton((int) DialogButtonType.Positive);
					theButton.Click += (object s, EventArgs args) =>
					{
						dialog.Dismiss();
						base.Finish ();
					};
				}
			});
		}
	}
}
