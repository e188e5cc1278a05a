/*
 * Shows a waiting queue as rows. QueueItem holds one queue slot, and QueueListAdapter fills a
 * WaitingQueueItem row from it. A slot with a positive QueueID counts as filled and shows the
 * member's name, queue details and photo; any other slot is shown as vacant. These rows get no
 * striped background.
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
    public class QueueItem
    {
        public long QueueID { get; set; }
        public DateTime QueueDate { get; set; }
        public string MemberID { get; set; }
        public long MatrixID { get; set; }
        public string MemberName { get; set; }
        public string Gender { get; set; }
        public string ProfilePhoto { get; set; }
        public int ImageResourceId { get; set; }
    }

    public class QueueListAdapter : BaseAdapter<QueueItem>
    {
        private List<QueueItem> items;
        private Activity context;
        public QueueListAdapter(Activity context, List<QueueItem> items)
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override QueueItem this[int position]
        {
            get { return items[position];  }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            QueueItem item = items[position];
            View view = convertView;

            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.WaitingQueueItem, null);

            // A QueueID of zero or below marks an empty slot, which the else branch handles.
            if (item.QueueID > 0)
            {
                view.FindViewById<TextView>(Resource.Id.txtMemberName).Text = item.MemberName;
                // QueueID 12 with MatrixID 7 gives "Queue ID: 12 | Matrix ID: 7 | ", followed by
                // the abbreviated month and two-digit day.
                view.FindViewById<TextView>(Resource.Id.txtQueueDate).Text = "Queue ID: " + item.QueueID.ToString() + " | Matrix ID: " + item.MatrixID.ToString() + " | " + item.QueueDate.ToString("MMM dd");

                ImageView imgUserImage = view.FindViewById<ImageView>(Resource.Id.imgSource);

                // A non-empty ProfilePhoto is loaded from the msg404Photo prefix plus the file
                // name, with ImageResourceId as the default image.
                if (item.ProfilePhoto != "")
                {
                    UrlImageViewHelper.SetUrlDrawable(imgUserImage, context.GetString(Resource.String.msg404Photo) + item.ProfilePhoto, item.ImageResourceId);
                }
                else
                {
                    imgUserImage.SetImageResource(item.ImageResourceId);
                }
            }
            else
            {
                // Both texts and the image are overwritten, so a recycled row from a filled slot
                // shows no leftover member.
                view.FindViewById<TextView>(Resource.Id.txtMemberName).Text = "-";
                view.FindViewById<TextView>(Resource.Id.txtQueueDate).Text = "(vacant)";

                view.FindViewById<ImageView>(Resource.Id.imgSource).SetImageResource(item.ImageResourceId);
            }

            return view;
        }
    }
}
