/*
 * Shows notification or transaction entries as dated rows. TableItem carries one entry.
 * NotificationAdapter fills a NewsItem row with the transaction date split into month, day and
 * weekday, plus the title, subtitle, caption and icon. Rows follow the same scheme as the income
 * list, including the optional hidden date and the alternating background.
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
    public class TableItem
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Caption { get; set; }
        public int ImageResourceId { get; set; }
        public int TransactionID { get; set; }
        public Int16 TransactionType { get; set; }
        public DateTime TransactionDate { get; set; }
        public string MemberID { get; set; }
        public string MemberName { get; set; }
        public string ImageURL { get; set; }
        public string Currency { get; set; }
        public decimal CashAmount { get; set; }
        public int RewardPoints { get; set; }
        public string Description { get; set; }
        public bool Status { get; set; }
        public bool hideDate { get; set; }
    }

    public class NotificationAdapter : BaseAdapter<TableItem>
    {
        private List<TableItem> items;
        private Activity context;
        public NotificationAdapter(Activity context, List<TableItem> items)
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override TableItem this[int position]
        {
            get { return items[position];  }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            TableItem item = items[position];
            View view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.NewsItem, null);

            // Month and weekday are abbreviated and upper-cased, such as "MAR" and "TUE" in an
            // English culture, and the day keeps two digits such as "05". The names follow the
            // current culture.
            view.FindViewById<TextView>(Resource.Id.txtMonth).Text = item.TransactionDate.ToString("MMM").ToUpper();
            view.FindViewById<TextView>(Resource.Id.txtDay).Text = item.TransactionDate.ToString("dd");
            view.FindViewById<TextView>(Resource.Id.txtWeekDay).Text = item.TransactionDate.ToString("ddd").ToUpper();

            view.FindViewById<TextView>(Resource.Id.txtTitle).Text = item.Title;
            view.FindViewById<TextView>(Resource.Id.txtInvoice).Text = item.SubTitle;
            view.FindViewById<TextView>(Resource.Id.txtAmount).Text = item.Caption;

            // The icon comes from the local drawable in ImageResourceId.
            view.FindViewById<ImageView>(Resource.Id.imgSource).SetImageResource(item.ImageResourceId);

            // The date is written first and blanked afterwards. A recycled row that hid its date
            // for one entry therefore shows it again for the next.
            if (item.hideDate)
            {
                view.FindViewById<TextView>(Resource.Id.txtMonth).Text = "";
                view.FindViewById<TextView>(Resource.Id.txtDay).Text = "";
                view.FindViewById<TextView>(Resource.Id.txtWeekDay).Text = "";
            }

            // Position parity picks the shade: row 0 is panel_black_light, row 1 panel_black, and
            // so on.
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
