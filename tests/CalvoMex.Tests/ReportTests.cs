using System;
using System.Linq;
using CalvoMex;
using TapServer;
using Xunit;

namespace CalvoMex.Tests
{
    // Reports: transaction history, UniLine queue, income reports, affiliates, UniMatrix tree.
    [Collection("device")]
    public class ReportTests
    {
        [Fact]
        public void TransactionHistoryListsARangeAndOpensADetailsPanel()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("juan", "Juan123"))
            {
                phone.Do("tap btnUserTools");
                Assert.Contains("Daily Login Rewards", phone.Do("tap imgTH"));
                phone.Do("tap Date_IconStart");
                phone.Do("date 2017-01-01");
                phone.Do("tap Date_IconEnd");
                phone.Do("date 2017-01-31");
                var screen = phone.Do("tap Date_IconSearch");
                Assert.Contains("row 0: JAN | 25 | WED | icon_walletup | Transaction | MXN 5.00  |  40 Points | Coffee and cake", screen);
                Assert.Contains("row 1: JAN | 20 | FRI | icon_walletup | Cash Purchase | MXN 75.50  |  0 Points | Wallet top-up", screen);
                screen = phone.Do("pick TransactionHistory_ListView 0");
                Assert.Contains("TransactionHistory_Name TextView \"Cafe Maria\"", screen);
                Assert.Contains("TransactionHistory_Status TextView \"Completed\"", screen);
                Assert.DoesNotContain("TransactionHistory_PanelDetails", phone.Do("tap TransactionHistory_Close"));
                phone.Do("tap Date_IconStart");
                phone.Do("date 2017-02-05");
                Assert.Contains("toast: End Date can not be earlier than Start Date.", phone.Do("tap Date_IconSearch"));
                phone.Do("tap Date_IconEnd");
                phone.Do("date 2017-02-10");
                Assert.Contains("TransactionHistory_Empty TextView \"No transactions found.\"", phone.Do("tap Date_IconSearch"));
                Server.Stop();
                phone.Do("back");
                phone.Do("tap btnUserTools");
                Assert.Contains("TransactionHistory_Empty TextView \"No transactions found.\"", phone.Do("tap imgTH"));
            }
        }

        [Fact]
        public void UniLineQueueShowsTheQueuedCountAndEightRows()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("maria", "Maria123"))
            {
                var screen = phone.Do("tap btnUserQueue");
                Assert.Contains("cycleRecord TextView \"My Total Accounts Queued: 2\"", screen);
                Assert.Contains("row 1: male_user | Luis Torres | Queue ID: 2 | Matrix ID: 1002 | Jan 12", screen);
                Assert.Contains("row 7: male_user | - | (vacant)", screen);
                Assert.DoesNotContain("row 8:", screen);
                Server.Stop();
                phone.Do("back");
                Assert.Contains("toast: Connection error. Please try again.", phone.Do("tap btnUserQueue"));
            }
        }

        [Fact]
        public void IncomeReportsListARangeAndOpenTheDetails()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("maria", "Maria123"))
            {
                phone.Do("tap btnUserTools");
                Assert.Contains("txtIncomeNotice TextView \"You have no Income Report.\"", phone.Do("tap imgCH"));
                phone.Do("tap iconDatePickerStart");
                phone.Do("date 2017-01-01");
                phone.Do("tap iconDatePickerEnd");
                phone.Do("date 2017-01-31");
                var screen = phone.Do("tap iconFilterDateRange");
                Assert.Contains("row 0: JAN | 22 | SUN | icon_income | MXN 247.50 | 250 Reward Points | Report ID: 13-1", screen);
                screen = phone.Do("pick incomeList 1");
                Assert.Contains("lblReferralBonus TextView \"MXN 100.00\"", screen);
                Assert.Contains("lblTaxAmt TextView \"MXN 15.50-\"", screen);
                Assert.Contains("lblNetAmt TextView \"MXN 139.50\"", screen);
                Assert.DoesNotContain("pnlDetails", phone.Do("tap btnClose"));
                phone.Do("tap iconDatePickerStart");
                phone.Do("date 2017-02-05");
                Assert.Contains("toast: End Date can not be earlier than Start Date.", phone.Do("tap iconFilterDateRange"));
                Server.Stop();
                phone.Do("back");
                phone.Do("tap btnUserTools");
                Assert.Contains("txtIncomeNotice TextView \"You have no Income Report.\"", phone.Do("tap imgCH"));
            }
        }

        [Fact]
        public void AffiliatesBrowseTheDownlineAndShowTheSummary()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("maria", "Maria123"))
            {
                var screen = phone.Do("tap btnUserAffiliates");
                Assert.Contains("lblsummFullName TextView \"Maria Lopez (3)\"", screen);
                Assert.Contains("row 0: amcustlogo | L1:  | Juan Perez |  (2) | juan  |  2016/06/15", screen);
                Assert.Contains("row 2: amcustlogo | L2:  | Luis Torres |  (0) | luis  |  2016/11/20", screen);
                Assert.Contains("lblUserName TextView \"ana\"", phone.Do("pick lvDownline 1"));
                Assert.Contains("lblUserName TextView \"juan\"", phone.Do("tap iconSearchUpline"));
                Assert.Contains("lblUserName TextView \"maria\"", phone.Do("tap iconSearchUpline"));
                Assert.Contains("lblUserName TextView \"maria\"", phone.Do("tap iconSearchUpline"));
                phone.Do("type txtSearchUserName luis");
                Assert.Contains("lblUserName TextView \"luis\"", phone.Do("ime txtSearchUserName"));
                Assert.Contains("lblUserName TextView \"maria\"", phone.Do("tap iconSearchSelf"));
                Assert.Contains("txtProfileTotalReferrals TextView \"1\"", phone.Do("tap txtItemDesc"));
                Assert.DoesNotContain("-- popup --", phone.Do("tap btnProfileClose"));
                Server.Stop();
                Assert.Contains("toast: Connection error. Please try again.", phone.Do("pick lvDownline 0"));
            }
        }

        [Fact]
        public void UniMatrixTreeGoesDownBackUpToTheTopAndSearches()
        {
            Server.Fresh();
            using (var phone = Phone.OnMain("maria", "Maria123"))
            {
                var screen = phone.Do("tap btnUserReferrals");
                Assert.Contains("UniMatrixTree_RootNode_Title TextView \"Maria Lopez (4)\"", screen);
                Assert.Contains("L3:  | Luis Torres |  (1) | ID: 1004  |  2016/12/20", screen);
                Assert.Contains("UniMatrixTree_RootNode_Description TextView \"luis  |  ID: 1002\"", phone.Do("pick UniMatrixTree_ListRoot 0"));
                Assert.Contains("UniMatrixTree_RootNode_Description TextView \"maria  |  ID: 1001\"", phone.Do("tap IconNavigateBack"));
                Assert.Contains("UniMatrixTree_RootNode_Description TextView \"luis  |  ID: 1004\"", phone.Do("pick UniMatrixTree_ListRoot 2"));
                Assert.Contains("UniMatrixTree_RootNode_Description TextView \"maria  |  ID: 1001\"", phone.Do("tap IconNavigateTop"));
                phone.Do("type SearchUserName luis");
                Assert.Contains("UniMatrixTree_RootNode_Description TextView \"luis  |  ID: 1002\"", phone.Do("ime SearchUserName"));
                phone.Do("type SearchUserName nobody");
                Assert.Contains("toast: Member not found in your UniMatrix.", phone.Do("tap IconSearchUserName"));
                Server.Stop();
                Assert.Contains("toast: Connection error. Please try again.", phone.Do("tap IconNavigateTop"));
            }
        }
    }
}
