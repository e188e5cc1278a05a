/*
 * Displays account entries as dated rows. momaDetails holds one entry, and momaDetailsAdapter
 * fills a momaDetails row with its date, title, subtitle, caption and icon. The title turns red
 * when isIncome is false and grey otherwise. The date can be hidden per entry, and rows alternate
 * two background shades.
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
    public class momaDetails
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Caption { get; set; }
        public int ImageResourceId { get; set; }
        public int EntryID { get; set; }
        public DateTime DateEntry { get; set; }
        public int CategoryID { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// When false, GetView paints the row's title red.
        /// </summary>
        public bool isIncome { get; set; }
        public bool hideDate { get; set; }
    }

    public class momaDetailsAdapter : BaseAdapter<momaDetails>
    {
        private List<momaDetails> items;
        private Activity context;
        public momaDetailsAdapter(Activity context, List<momaDetails> items)
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override momaDetails this[int position]
        {
            get { return items[position];  }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            momaDetails item = items[position];
            View view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.momaDetails, null);

            // Month and weekday are upper-cased abbreviations in the current culture, and the day
            // keeps two digits.
            view.FindViewById<TextView>(Resource.Id.txtMonth).Text = item.DateEntry.ToString("MMM").ToUpper();
            view.FindViewById<TextView>(Resource.Id.txtDay).Text = item.DateEntry.ToString("dd");
            view.FindViewById<TextView>(Resource.Id.txtWeekDay).Text = item.DateEntry.ToString("ddd").ToUpper();

            view.FindViewById<TextView>(Resource.Id.txtBonusName).Text = item.Title;
            view.FindViewById<TextView>(Resource.Id.txtInvoice).Text = item.SubTitle;
            view.FindViewById<TextView>(Resource.Id.txtAmount).Text = item.Caption;

            view.FindViewById<ImageView>(Resource.Id.imgSource).SetImageResource(item.ImageResourceId);

            // Both branches set a colour, so a recycled row never carries a red title over to an
            // income entry, or a grey title over to an expense entry.
            if (!(item.isIncome))
            {
                view.FindViewById<TextView>(Resource.Id.txtBonusName).SetTextColor(Color.Red);
            }
            else
            {
                // The grey comes from the grey_text colour resource's text, parsed on each call.
                view.FindViewById<TextView>(Resource.Id.txtBonusName).SetTextColor(Color.ParseColor(context.GetString(Resource.Color.grey_text)));
            }


            // Blanking after writing keeps the date fields correct on recycled rows in both
            // directions.
            if (item.hideDate)
            {
                view.FindViewById<TextView>(Resource.Id.txtMonth).Text = "";
                view.FindViewById<TextView>(Resource.Id.txtDay).Text = "";
                view.FindViewById<TextView>(Resource.Id.txtWeekDay).Text = "";
            }

            // Row 0 gets panel_black_light, row 1 panel_black, and so on.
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
