using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;

namespace CalvoMex
{
	public class RewardsItem
	{
		//Line 1: Title of Rewards Item
		public string Title { get; set; }

		//Line 2: SubTitle of Rewards Item
		public string SubTitle { get; set; }

		//Line 3: Caption of Rewards Item
		public string Caption { get; set; }

		//Rewards Item Icon Graphic 
		public int ImageResourceId { get; set; }

		//Transaction details
		public int TransactionID { get; set; }
		public DateTime TransactionDate { get; set; }
		public string FullName { get; set; }
		public string Remarks { get; set; }

		//Rewards details
		public int RewardPoints { get; set; }
		public decimal CashRebates { get; set; }
		public string Currency { get; set; }
		public string CardNumber { get; set; }
		public bool hideDate { get; set; }
	}
}
