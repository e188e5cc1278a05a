/*
 * Shows account summaries as rows. momaHeader holds an account's texts and totals.
 * momaHeaderAdapter fills a momaHeader row with the icon, title, subtitle, caption and the income
 * and expense totals. A negative Balance turns the subtitle red, and rows alternate two shades by
 * position.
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
    public class momaHeader
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Caption { get; set; }
        public int ImageResourceId { get; set; }
        public int AccountID { get; set; }
        public DateTime DateStarted { get; set; }
        public string AccountName { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// The adapter reads only the sign of this value.
        /// </summary>
        public decimal Balance { get; set; }
        public decimal TotalIncome { get; set; }
        public decimal TotalExpenses { get; set; }
    }

    public class momaHeaderAdapter : BaseAdapter<momaHeader>
    {
        private List<momaHeader> items;
        private Activity context;
        public momaHeaderAdapter(Activity context, List<momaHeader> items)
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override momaHeader this[int position]
        {
            get { return items[position];  }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            momaHeader item = items[position];
            View view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.momaHeader, null);

            view.FindViewById<ImageView>(Resource.Id.imgSource).SetImageResource(item.ImageResourceId);

            view.FindViewById<TextView>(Resource.Id.txtBonusName).Text = item.Title;
            view.FindViewById<TextView>(Resource.Id.txtInvoice).Text = item.SubTitle;
            view.FindViewById<TextView>(Resource.Id.txtAmount).Text = item.Caption;

            // "N" gives two decimals with group separators in the current culture, so 1500 shows
            // as "1,500.00" under an English culture.
            view.FindViewById<TextView>(Resource.Id.txtIncome).Text = item.TotalIncome.ToString("N");
            view.FindViewById<TextView>(Resource.Id.txtExpenses).Text = item.TotalExpenses.ToString("N");

            // Balance is not printed here; it only picks the subtitle's colour. Exactly zero stays
            // grey. Both branches set a colour, so recycled rows never keep red text.
            if (item.Balance < 0)
            {
                view.FindViewById<TextView>(Resource.Id.txtInvoice).SetTextColor(Color.Red);
            }
            else
            {
                view.FindViewById<TextView>(Resource.Id.txtInvoice).SetTextColor(Color.ParseColor(context.GetString(Resource.Color.grey_text)));
            }

            // Even positions take panel_black_light and odd ones panel_black.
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
