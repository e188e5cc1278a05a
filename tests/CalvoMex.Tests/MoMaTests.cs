using System;
using CalvoMex;
using TapServer;
using Xunit;

namespace CalvoMex.Tests
{
    // The money manager: accounts, their entries, charts, edit and delete.
    [Collection("device")]
    public class MoMaTests
    {
        // Logged in, past the daily reward dialog, on the money manager's account list
        static Phone OnAccounts(string user, string password)
        {
            var phone = Phone.OnMain(user, password);
            phone.Do("tap btnUserTools");
            phone.Do("tap imgMMM");
            Assert.True(phone.WaitFor<actMoMaAccounts>());
            return phone;
        }

        // maria's seeded account "Household", on its entry list
        static Phone OnHousehold()
        {
            var phone = OnAccounts("maria", "Maria123");
            phone.Do("pick momaAccountListView 0");
            Assert.True(phone.WaitFor<actMoMaDetails>());
            return phone;
        }

        static string InJanuary2017(Phone phone)
        {
            phone.Do("tap btnDatePickerFrom");
            phone.Do("date 2017-01-01");
            phone.Do("tap btnDatePickerTo");
            phone.Do("date 2017-01-31");
            return phone.Do("tap btnDatePickerGo");
        }

        [Fact]
        public void AccountsStartBlankCreateOneAndKeepAFreeMemberToOne()
        {
            var store = Server.Fresh();
            using (var phone = OnAccounts("juan", "Juan123"))
            {
                Assert.Contains("panelMoMaHeadersBlank LinearLayout", phone.Do("show"));
                phone.Do("tap momaAccountCreateButton");
                phone.Do("type txtMoMaHeaderAccountName Savings");
                phone.Do("type txtMoMaHeaderCurrency mx");
                Assert.Contains("txtMoMaHeaderMessage TextView \"Enter a 3-character Currency Code!\"", phone.Do("tap btnMoMaHeaderCreate"));
                phone.Do("type txtMoMaHeaderCurrency mxn");
                phone.Do("type txtMoMaHeaderBalance 1500");
                phone.Do("tap btnMoMaHeaderDateStarted");
                phone.Do("date 2017-01-02");
                var screen = phone.Do("tap btnMoMaHeaderCreate");
                Assert.Contains("row 0: icoCashwallet | Savings | Balance: MXN 1,500.00 | Date Started: 02 January 2017 | 0.00 | 0.00", screen);
                lock (store) Assert.Contains(store.MoMaAccounts, a => a.MemberID == "100002" && a.AccountName == "Savings" && a.Currency == "MXN" && a.Balance == 1500m);
                Assert.Contains("toast: Only Paid Subscribers can create multiple MoMa Accounts.", phone.Do("tap momaAccountCreateButton"));
                Assert.DoesNotContain("panelMoMaHeaderCreate", phone.Do("show"));

                Server.Stop();
                phone.Do("pick momaAccountListView 0");
                Assert.True(phone.WaitFor<actMoMaDetails>());
                Assert.Contains("txtMoMaDetailsListEmpty TextView \"No entries in this date range.\"", phone.Do("show"));
            }
        }

        [Fact]
        public void EntriesListARangeAndAddOne()
        {
            var store = Server.Fresh();
            using (var phone = OnHousehold())
            {
                var screen = InJanuary2017(phone);
                Assert.Contains("row 0: JAN | 10 | TUE | expense | MXN 120.00 | Bus pass | Transport", screen);
                Assert.Contains("row 2: income | MXN 12,000.00 | January salary | Salary", screen);

                screen = phone.Do("tap btnMoMaDetailsAdd");
                Assert.Contains("lblMoMaAddDetailsTitle TextView \"Add Transaction\"", screen);
                Assert.Contains("btnMoMaDetailsEditGo Button \"SAVE\"", screen);
                Assert.DoesNotContain("btnMoMaDetailsEditDelete", screen);
                phone.Do("tap rbAddDetailsExpense");
                phone.Do("pick spinnerMoMaDetailsCategory 2");
                phone.Do("type txtDetailsDescriptionValue Electricity");
                phone.Do("type txtDetailsAmountValue 0");
                Assert.Contains("txtMoMaAddDetailsAmountValidation TextView \"Enter a valid amount!\"", phone.Do("tap btnMoMaDetailsEditGo"));
                phone.Do("tap btnMoMaAddDetailsChangeDate");
                phone.Do("date 2017-01-20");
                phone.Do("type txtDetailsAmountValue 450");
                Assert.Contains("dialog: Your transaction has been saved.", phone.Do("tap btnMoMaDetailsEditGo"));
                Assert.Contains("row 0: JAN | 20 | FRI | expense | MXN 450.00 | Electricity | Bills", phone.Do("button OK"));
                lock (store) Assert.Contains(store.MoMaEntries, e => e.AccountID == 1 && e.CategoryID == 5 && !e.isIncome && e.Amount == 450m && e.DateEntry == new DateTime(2017, 1, 20));

                Server.Stop();
                screen = phone.Do("tap btnDatePickerGo");
                Assert.Contains("txtMoMaDetailsListEmpty TextView \"No entries in this date range.\"", screen);
                Assert.DoesNotContain("Electricity", screen);
            }
        }

        [Fact]
        public void AnEntryIsEditedAndDeletedAfterTheConfirm()
        {
            var store = Server.Fresh();
            using (var phone = OnHousehold())
            {
                InJanuary2017(phone);
                var screen = phone.Do("pick listMoMaDetails 1");
                Assert.Contains("lblMoMaAddDetailsTitle TextView \"Edit Transaction\"", screen);
                Assert.Contains("row 0 (selected): Food", screen);
                phone.Do("type txtDetailsAmountValue 400");
                phone.Do("type txtDetailsDescriptionValue Market");
                Assert.Contains("dialog: Your transaction has been updated.", phone.Do("tap btnMoMaDetailsEditGo"));
                Assert.Contains("row 1: JAN | 05 | THU | expense | MXN 400.00 | Market | Food", phone.Do("button OK"));
                lock (store) Assert.Contains(store.MoMaEntries, e => e.EntryID == 2 && e.Amount == 400m && e.Description == "Market");

                phone.Do("pick listMoMaDetails 0");
                Assert.Contains("dialog: Are you sure you want to delete this entry?", phone.Do("tap btnMoMaDetailsEditDelete"));
                phone.Do("button Cancel");
                lock (store) Assert.Contains(store.MoMaEntries, e => e.EntryID == 3);
                phone.Do("tap btnMoMaDetailsEditDelete");
                Assert.Contains("dialog: Your transaction has been deleted.", phone.Do("button Delete"));
                Assert.DoesNotContain("Bus pass", phone.Do("button OK"));
                lock (store) Assert.DoesNotContain(store.MoMaEntries, e => e.EntryID == 3);
            }
        }

        [Fact]
        public void ChartsShowThePieAndTheDailyLinesOfTheRange()
        {
            Server.Fresh();
            using (var phone = OnHousehold())
            {
                InJanuary2017(phone);
                var screen = phone.Do("tap POSTabMenuMoMaChartButton");
                Assert.Contains("viewMoMaDetailsPieChart PlotView \"Income MXN 12,000.00 | PieSeries: Income=12000, Expenses=470.5\"", screen);
                Assert.Contains("LineSeries: (1, 0) (2, 0) (3, 0) (4, 0) (5, 12000) (6, 0)", screen);
                Assert.Contains("LineSeries: (1, 0) (2, 0) (3, 0) (4, 0) (5, 350.5) (6, 0) (7, 0) (8, 0) (9, 0) (10, 120) (11, 0)", screen);
                Assert.DoesNotContain("listMoMaDetails", screen);

                phone.Do("tap POSTabMenuMoMaListButton");
                phone.Do("tap btnDatePickerFrom");
                phone.Do("date 2016-12-25");
                phone.Do("tap btnDatePickerTo");
                phone.Do("date 2017-01-10");
                phone.Do("tap btnDatePickerGo");
                screen = phone.Do("tap POSTabMenuMoMaChartButton");
                Assert.Contains("LineSeries: (360, 0) (361, 0)", screen);
                Assert.Contains("(370, 0) (371, 12000) (372, 0)", screen);
                Assert.Contains("(371, 350.5) (372, 0) (373, 0) (374, 0) (375, 0) (376, 120)", screen);
            }
        }

        [Fact]
        public void EditAccountSavesItAndRenamesTheTitle()
        {
            var store = Server.Fresh();
            using (var phone = OnHousehold())
            {
                var screen = phone.Do("tap POSTabMenuMoMaAccountUpdateButton");
                Assert.Contains("txtMoMaHeaderEditBalanceValue EditText [5,000.00]", screen);
                phone.Do("type txtMoMaHeaderEditNameValue Home");
                phone.Do("type txtMoMaHeaderEditCurrencyValue usd");
                phone.Do("tap btnMoMaHeaderEditChangeDate");
                phone.Do("date 2016-11-15");
                Assert.Contains("dialog: Your account info have been updated.", phone.Do("tap btnMoMaHeaderEditGo"));
                Assert.Contains("== actMoMaDetails: Home ==", phone.Do("button OK"));
                lock (store) Assert.Contains(store.MoMaAccounts, a => a.AccountID == 1 && a.AccountName == "Home" && a.Currency == "USD" && a.Balance == 5000m && a.DateStarted == new DateTime(2016, 11, 15));
                Assert.Contains("row 0: icoCashwallet | Home | Balance: USD 5,000.00 | Date Started: 15 November 2016", phone.Do("back"));
            }
        }

        [Fact]
        public void DeleteAccountGoesBackToTheListWithoutIt()
        {
            var store = Server.Fresh();
            using (var phone = OnHousehold())
            {
                phone.Do("tap POSTabMenuMoMaAccountDeleteButton");
                Assert.Contains("dialog: Are you sure you want to delete this account?", phone.Do("tap btnMoMaDeleteAccountGo"));
                var screen = phone.Do("button Delete");
                Assert.Contains("== actMoMaAccounts: Money Manager ==", screen);
                Assert.Contains("panelMoMaHeadersBlank LinearLayout", screen);
                lock (store)
                {
                    Assert.DoesNotContain(store.MoMaAccounts, a => a.AccountID == 1);
                    Assert.DoesNotContain(store.MoMaEntries, e => e.AccountID == 1);
                }
            }
        }

        [Fact]
        public void AnEntryCannotBeDatedInTheFuture()
        {
            var store = Server.Fresh();
            using (var phone = OnHousehold())
            {
                phone.Do("tap btnMoMaDetailsAdd");
                phone.Do("type txtDetailsAmountValue 100");
                phone.Do("tap btnMoMaAddDetailsChangeDate");
                phone.Do("date " + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
                Assert.Contains("txtMoMaAddDetailsAmountValidation TextView \"Entry Date can not be in the future!\"", phone.Do("tap btnMoMaDetailsEditGo"));
                lock (store) Assert.Equal(3, store.MoMaEntries.Count);
            }
        }
    }
}
