/*
 * Lists offers as rows. OffersItem carries an offer's texts, prices, dates and image addresses.
 * OffersListAdapter fills an OffersLinkItem row with the offer name, the title, a price-and-expiry
 * line and an icon. The icon is downloaded when IconURL is non-empty and otherwise taken from the
 * local drawable, and rows alternate two shades.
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
    public class OffersItem
    {
        public string OfferName { get; set; }
        public int OfferID { get; set; }
        public Int16 OfferType { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string OfferURL { get; set; }
        public string Currency { get; set; }
        public decimal ListPrice { get; set; }
        public decimal OfferPrice { get; set; }
        public DateTime DatePosted { get; set; }
        public DateTime DateExpiry { get; set; }
        public bool Subscribed { get; set; }
        public string IconURL { get; set; }
        public string ImageURL { get; set; }
        public int ImageResourceId { get; set; }
    }

    public class OffersListAdapter : BaseAdapter<OffersItem>
    {
        private List<OffersItem> items;
        private Activity context;
        public OffersListAdapter(Activity context, List<OffersItem> items)
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override OffersItem this[int position]
        {
            get { return items[position];  }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            OffersItem item = items[position];
            View view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.OffersLinkItem, null);

            view.FindViewById<TextView>(Resource.Id.txtName).Text = item.OfferName;
            view.FindViewById<TextView>(Resource.Id.txtTitle).Text = item.Title;
            // Builds one line from currency, price and expiry. Currency "USD" with an OfferPrice
            // of 1234.5 gives "USD 1,234.50 - Expires on ", followed by the expiry as abbreviated
            // month, two-digit day and four-digit year. "N" uses the current culture's separators
            // and two decimals.
            view.FindViewById<TextView>(Resource.Id.txtPrice).Text = item.Currency + " " + item.OfferPrice.ToString("N") + " - Expires on " + item.DateExpiry.ToString("MMM dd, yyyy");

            ImageView imgThumbnail = view.FindViewById<ImageView>(Resource.Id.imgThumbnail);

            // Icons use the msgExtPhoto prefix, like the external link list, and ImageResourceId
            // is passed as the default image.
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
