using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Xamarin.InAppBilling;

namespace CalvoMex
{
    //Lists the purchased items; each row shows the item's product id
    public class InAppPurchaseAdapter : BaseAdapter<Purchase>
    {
        Activity context;

        public InAppPurchaseAdapter(Activity context, IList<Purchase> items) : base()
        {
            this.context = context;
            this.Items = items.ToList();
        }

        public List<Purchase> Items { get; private set; }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Purchase this[int position]
        {
            get { return Items[position]; }
        }

        public override int Count
        {
            get { return Items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            TextView view = convertView as TextView ?? new TextView(context);
            view.Text = Items[position].ProductId;
            return view;
        }
    }
}
