/*
 * Lists customers as rows. CustomerItem holds a customer's details, and CustomersListAdapter fills
 * a RecruitListItem row with the name, the card number and a photo. A non-empty ProfilePhoto is
 * fetched through UrlImageViewHelper with ImageResourceId as the default image; otherwise the
 * local drawable is shown directly.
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
    public class CustomerItem
    {
        public int CustomerID { get; set; }
        public string CustomerName { get; set; }
        public string MemberID { get; set; }
        public string UserName { get; set; }
        public string Gender { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string CardNumber { get; set; }
        public DateTime DateAdded { get; set; }
        public string ProfilePhoto { get; set; }
        public int ImageResourceId { get; set; }
    }

    public class CustomersListAdapter : BaseAdapter<CustomerItem>
    {
        private List<CustomerItem> items;
        private Activity context;
        public CustomersListAdapter(Activity context, List<CustomerItem> items)
        {
            this.context = context;
            this.items = items;
        }

        /// <summary>
        /// Ids equal positions and shift when the list changes.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override CustomerItem this[int position]
        {
            get { return items[position];  }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            CustomerItem item = items[position];
            View view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.RecruitListItem, null);

            view.FindViewById<TextView>(Resource.Id.txtMemberName).Text = item.CustomerName;
            // The card number is what fills this layout's txtCommissionDate field.
            view.FindViewById<TextView>(Resource.Id.txtCommissionDate).Text = item.CardNumber;

            ImageView imgUserImage = view.FindViewById<ImageView>(Resource.Id.imgSource);

            // The photo address is the msg404Photo string resource followed by ProfilePhoto.
            // ImageResourceId is passed along as the default image.
            if (item.ProfilePhoto != "")
            {
                UrlImageViewHelper.SetUrlDrawable(imgUserImage, context.GetString(Resource.String.msg404Photo) + item.ProfilePhoto, item.ImageResourceId);
            }
            else
            {
                imgUserImage.SetImageResource(item.ImageResourceId);
            }

            // Stripes use panel_black_lighter on even positions and panel_black_light on odd ones.
            // This is one step lighter than the income and notification lists.
            if (position % 2 == 0)
            {
                view.SetBackgroundColor(Color.ParseColor(context.GetString(Resource.Color.panel_black_lighter)));
            }
            else
            {
                view.SetBackgroundColor(Color.ParseColor(context.GetString(Resource.Color.panel_black_light)));
            }

            return view;
        }
    }
}
