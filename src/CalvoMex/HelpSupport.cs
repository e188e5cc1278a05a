/*
 * Lists help topics as rows. HelpItem holds a topic, and HelpTopicAdapter fills a HelpTopicItem
 * row with its title and icon on striped backgrounds. An item whose HelpID and CategoryID are both
 * zero is drawn as a highlighted heading row.
 */
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace CalvoMex
{
    public class HelpItem
    {
        public int HelpID { get; set; }
        public int CategoryID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int ImageResourceId { get; set; }
    }

    public class HelpTopicAdapter : BaseAdapter<HelpItem>
    {
        private List<HelpItem> items;
        private Activity context;
        public HelpTopicAdapter(Activity context, List<HelpItem> items)
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override HelpItem this[int position]
        {
            get { return items[position];  }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            HelpItem item = items[position];
            View view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.HelpTopicItem, null);

            view.FindViewById<TextView>(Resource.Id.txtTopic).Text = item.Title;
            view.FindViewById<ImageView>(Resource.Id.imgTopic).SetImageResource(item.ImageResourceId);

            // Striping is applied first so that the heading check below can override it.
            if (position % 2 == 0)
            {
                view.SetBackgroundColor(Color.ParseColor(context.GetString(Resource.Color.panel_black_light)));
            }
            else
            {
                view.SetBackgroundColor(Color.ParseColor(context.GetString(Resource.Color.panel_black)));
            }

            // Both ids must be zero; a topic with HelpID 0 but CategoryID 3 is striped like any
            // other row. Heading rows get white text on the grapes colour.
            if (item.CategoryID == 0 && item.HelpID == 0)
            {
                view.FindViewById<TextView>(Resource.Id.txtTopic).SetTextColor(Color.White);
                view.SetBackgroundColor(Color.ParseColor(context.GetString(Resource.Color.grapes)));
            }

            return view;
        }
    }
}
