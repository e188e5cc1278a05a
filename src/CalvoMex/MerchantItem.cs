using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace CalvoMex
{
	public class MerchantItem
	{
		//Line 1: Title of Merchant Item
		public string Title { get; set; }

		//Line 2: SubTitle of Merchant Item
		public string SubTitle { get; set; }

		//Line 3: Caption of Merchant Item
		public string Caption { get; set; }

		//Merchant Item Icon Graphic 
		public int ImageResourceId { get; set; }

		//Merchant details
		public int MerchantID { get; set; }
		public string MerchantName { get; set; }

		//Rewards details
		public int RewardPoints { get; set; }
		public decimal CashRebates { get; set; }
		public string MemberID { get; set; }
		public string UserName { get; set; }
		public string MemberName { get; set; }
		public string Currency { get; set; }
		public string CardNumber { get; set; }
	}
}
