/*
 * Shows commission entries as list rows. CommissionHeader holds one entry's display texts, icon,
 * date and amounts. IncomeAdapter fills an IncomeListItem row from the entry at each position,
 * reusing recycled rows. The row shows the date split into month, day and weekday, plus the title,
 * subtitle, caption and icon, with per-entry date hiding and alternating background shades.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using syviRel;

namespace CalvoMex
{
    public class CommissionHeader
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Caption { get; set; }
        public int ImageResourceId { get; set; }
        public long CommissionID { get; set; }
        public long HeaderID { get; set; }
        public DateTime CommissionDate { get; set; }
        public int Referrals { get; set; }
        public string Currency { get; set; }
        public decimal ReferralBonus { get; set; }
        public decimal InfinityBonus { get; set; }
        public decimal MatrixBonus { get; set; }
        public decimal CycleBonus { get; set; }
        public decimal RoyaltyBonus { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal NetAmount { get; set; }
        public int RewardPoints { get; set; }
        public bool hideDate { get; set; }
    }

    public class IncomeAdapter : BaseAdapter<CommissionHeader>
    {
        private List<CommissionHeader> items;
        private Activity context;
        public IncomeAdapter(Activity context, List<CommissionHeader> items)
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override CommissionHeader this[int position]
        {
            get { return items[position];  }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            CommissionHeader item = items[position];
            View view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.IncomeListItem, null);

            //BonusDate
            view.FindViewById<TextView>(Resource.Id.txtMonth).Text = item.CommissionDate.ToString("MMM").ToUpper();
            // The day keeps two digits, so the 5th shows as "05". The month above and the weekday
            // below are abbreviated and upper-cased, such as "MAR" and "TUE" under an English
            // culture.
            view.FindViewById<TextView>(Resource.Id.txtDay).Text = item.CommissionDate.ToString("dd");
            view.FindViewById<TextView>(Resource.Id.txtWeekDay).Text = item.CommissionDate.ToString("ddd").ToUpper();

            view.FindViewById<TextView>(Resource.Id.txtBonusName).Text = item.Title;
            view.FindViewById<TextView>(Resource.Id.txtInvoice).Text = item.SubTitle;
            view.FindViewById<TextView>(Resource.Id.txtAmount).Text = item.Caption;

            // ImageResourceId is applied directly as a local drawable id.
            view.FindViewById<ImageView>(Resource.Id.imgSource).SetImageResource(item.ImageResourceId);

            // The date texts are written first and blanked here, and all three are set on every
            // call. A recycled row that hid its date therefore shows a date again for an entry
            // whose hideDate is false.
            if (item.hideDate)
            {
                view.FindViewById<TextView>(Resource.Id.txtMonth).Text = "";
                view.FindViewById<TextView>(Resource.Id.txtDay).Text = "";
                view.FindViewById<TextView>(Resource.Id.txtWeekDay).Text = "";
            }

            // Even positions (0, 2, 4...) get the lighter panel shade and odd ones the darker,
            // giving striped rows. The colour resource's text is parsed by Color.ParseColor on
            // each call.
            if (position % 2 == 0)
            {
                view.SetBackgroundColor(Color.ParseColor(context.GetString(Resource.Color.panel_black_light)));
            }
            else
            {
                view.SetBackgroundColor(Color.ParseColor(context.GetString(Resource.Color.panel_black)));
            }

            return view;
        }
    }
}
