/*
 * Turns a list of affiliate records into Android list rows. AffiliateItem holds one record.
 * AffiliateAdapter inflates the AffiliationItem layout, or reuses the row the list hands back, and
 * fills it from the record at the requested position. Each GetView call rewrites every label, the
 * member-type icon and all three level markers, so a recycled row keeps nothing from its earlier
 * record. The adapter holds the caller's list by reference and notes the level of the row it
 * rendered most recently.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace CalvoMex
{
    public class AffiliateItem
    {
        public Int16 LevelCount { get; set; }
        public string Name { get; set; }
        public int AffiliateCount { get; set; }
        public string UserName { get; set; }
        public DateTime DateRegistered { get; set; }
        public Int16 EntryType { get; set; }
        public string SponsorUserName { get; set; }
        public int ImageResourceId { get; set; }
    }

    public class AffiliateAdapter : BaseAdapter<AffiliateItem>
    {
        private List<AffiliateItem> items;
        private Activity context;
        /// <summary>
        /// Backing store for LastLevel; only GetView writes it, copying the level of each row as
        /// that row is rendered.
        /// </summary>
        private Int16 LevelCount;

        public AffiliateAdapter(Activity context, List<AffiliateItem> items)
        {
            this.context = context;
            this.items = items;
        }

        /// <summary>
        /// The id is just the position, so an item's id changes when items are inserted or removed
        /// before it.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override AffiliateItem this[int position]
        {
            get { return items[position];  }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public Int16 LastLevel
        {
            get { return LevelCount; }
            set { LevelCount = value; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            AffiliateItem item = items[position];
            View view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.AffiliationItem, null);

            // Level prefix: a LevelCount of 2 gives "L2: ".
            view.FindViewById<TextView>(Resource.Id.txtLevel).Text = "L" + item.LevelCount.ToString() + ": ";
            view.FindViewById<TextView>(Resource.Id.txtName).Text = item.Name;
            // The custom format "#,0" adds group separators and no decimals, so 12345 shows as "
            // (12,345)" under an English culture.
            view.FindViewById<TextView>(Resource.Id.txtCount).Text = " (" + item.AffiliateCount.ToString("#,0")  + ")";
            view.FindViewById<TextView>(Resource.Id.txtMemberID).Text = item.UserName + "  |  " + item.DateRegistered.ToString("yyyy/MM/dd");

            ImageView img = view.FindViewById<ImageView>(Resource.Id.imgMemberType);
            // EntryType values 1 to 4 each pick their own icon; zero, negative or larger values
            // fall back to the generic logo.
            if (item.EntryType == 1)
                img.SetImageResource(Resource.Drawable.amc_seller_view);
            else if (item.EntryType == 2)
                img.SetImageResource(Resource.Drawable.amc_c_view);
            else if (item.EntryType == 3)
                img.SetImageResource(Resource.Drawable.amc_cpa_view);
            else if (item.EntryType == 4)
                img.SetImageResource(Resource.Drawable.amc_vip_view);
            else img.SetImageResource(Resource.Drawable.amcustlogo);

            //Level Color
            RelativeLayout lholder = view.FindViewById<RelativeLayout>(Resource.Id.levelholder);
            ImageView imgL1 = view.FindViewById<ImageView>(Resource.Id.imgColor1);
            ImageView imgL2 = view.FindViewById<ImageView>(Resource.Id.imgColor2);
            ImageView imgL3 = view.FindViewById<ImageView>(Resource.Id.imgColor3);

            RelativeLayout.LayoutParams rlp = (RelativeLayout.LayoutParams)lholder.LayoutParameters;

            // Exactly one marker is shown per row. Earlier markers are made Invisible rather than
            // Gone, so they keep their space and push the visible marker one slot right per level.
            // Level 3 and any level other than 1 or 2 use the third marker.
            if (item.LevelCount == 1)
            {
                imgL1.Visibility = ViewStates.Visible;
                imgL2.Visibility = ViewStates.Gone;
                imgL3.Visibility = ViewStates.Gone;
            }
            else if (item.LevelCount == 2)
            {
                imgL1.Visibility = ViewStates.Invisible;
                imgL2.Visibility = ViewStates.Visible;
                imgL3.Visibility = ViewStates.Gone;
            }
            else
            {
                imgL1.Visibility = ViewStates.Invisible;
                imgL2.Visibility = ViewStates.Invisible;
                imgL3.Visibility = ViewStates.Visible;
            }

            // Rows are rendered in whatever order the list asks for them, so after scrolling this
            // holds the level of the last row drawn, not the level of the last item.
            LastLevel = item.LevelCount;

            return view;
        }
    }
}
