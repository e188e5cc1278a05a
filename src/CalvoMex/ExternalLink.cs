/*
 * Shows external links as rows. LinkItem holds a link's texts and image addresses.
 * ExternalLinkAdapter fills an ExtLinkItem row with the title, a shortened description, the link
 * name and an icon. The icon is downloaded when IconURL is non-empty and otherwise comes from
 * ImageResourceId.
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
using Koush;

namespace CalvoMex
{
    public class LinkItem
    {
        public string LinkName { get; set; }
        public int LinkID { get; set; }
        public Int16 LinkType { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string LinkURL { get; set; }
        public string ReferrerID { get; set; }
        public DateTime DatePosted { get; set; }
        public string IconURL { get; set; }
        public string ImageURL { get; set; }
        public int ImageResourceId { get; set; }
    }

    public class ExternalLinkAdapter : BaseAdapter<LinkItem>
    {
        private List<LinkItem> items;
        private Activity context;
        public ExternalLinkAdapter(Activity context, List<LinkItem> items)
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override LinkItem this[int position]
        {
            get { return items[position];  }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            LinkItem item = items[position];
            View view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.ExtLinkItem, null);

            view.FindViewById<TextView>(Resource.Id.txtTitle).Text = item.Title;
            // Descriptions under 100 characters pass whole; longer ones keep their first 100 and
            // gain "...", so a 150-character text becomes 103. The first Replace turns the
            // two-character sequence backslash-n into a space. The second shrinks each pair of
            // spaces to one in a single pass, so a run of four spaces ends as two.
            view.FindViewById<TextView>(Resource.Id.txtDesc).Text = (item.Description.Length < 100 ? item.Description : item.Description.Substring(0, 100) + "...").Replace("\\n", " ").Replace("  ", " ");
            view.FindViewById<TextView>(Resource.Id.txtName).Text = item.LinkName;

            ImageView imgThumbnail = view.FindViewById<ImageView>(Resource.Id.imgThumbnail);

            // The address is the msgExtPhoto string resource followed by IconURL, with
            // ImageResourceId passed as the default image.
            if (item.IconURL != "")
            {
                UrlImageViewHelper.SetUrlDrawable(imgThumbnail, context.GetString(Resource.String.msgExtPhoto) + item.IconURL, item.ImageResourceId);
            }
            else
            {
                imgThumbnail.SetImageResource(item.ImageResourceId);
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
