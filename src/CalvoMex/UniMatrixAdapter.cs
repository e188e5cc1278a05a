using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using System.Collections.Generic;
using Android.App;
using Android.Util;
using Android.Graphics.Drawables;

namespace CalvoMex
{
	public class UniMatrixAdapter : BaseAdapter<UniMatrixItem>
	{
		
		List<UniMatrixItem> items;
		Activity context;
		Int16 LevelCount;

		public UniMatrixAdapter(Activity context, List<UniMatrixItem> items) : base()
		{
			this.context = context;
			this.items = items;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		//Indexer method to get a UniMatrixItem from the list of Matrix Items
		//based on its position
		public override UniMatrixItem this[int position]
		{
			get { return items[position]; }
		}

		//Method to get the number of Matrix Items in the list of Matrix Items
		public override int Count
		{
			get { return items.Count; }
		}

		public short LastLevel {
			get{ return LevelCount; }
			set { LevelCount = value; }
		}

		//Method to get or create the View item element of the ItemList in the List Activity 
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			//Get a Matrix Item based on its position in the list
			UniMatrixItem item = items[position];

			//Copy the contents of the convertView into a View variable named view
			View view = convertView;

			//Check if the current View is null
			if (view == null)
			{
				//Set the current View to the view of the current list item
				//Inflate the view of the current item in the list based on its position
				//Specifies the layout used to inflate the view which is defined as
				//an XML resource file and managed within the Resources designated folder.
				//TreeListItemLayout is the Resource Id of the layout xml file

				view = context.LayoutInflater.Inflate(
					Resource.Layout.TreeListItemLayout,
					null);
			}

			//Get the TextView defined in the layout XML file 
			//Use Android.Widgets (not Java.Widgets)
			//Layout XML file is defined in Resources => Layout folder.
			//item.MemberName is defined as a property in the UniMatrixItem class
			//FindViewById finds the control based on a Resource Id value of the control
			//specified in the layout XML file
			//FindViewById returns the control (as a View) based on the Resource Id of the control defined
			//in the Layout XML file. So it needs to be cast as a TextView,
			//ImageView.

			//Level Count 
			view.FindViewById<TextView>(Resource.Id.LevelCount).Text =
				"L" + item.LevelCount.ToString() + ": ";

			//MemberName 
			view.FindViewById<TextView>(Resource.Id.MemberName).Text =
				item.MemberName;

			//TotalDownlines
			view.FindViewById<TextView>(Resource.Id.TotalDownlines).Text =
				 " (" + item.TotalDownlines.ToString("#,0") + ")";

			//MatrixID - DateActivated
			view.FindViewById<TextView>(Resource.Id.MatrixNumber).Text =
				"ID: " + item.MatrixID.ToString() + "  |  " + item.DateActivated.ToString("yyyy/MM/dd");

			//Icon Image
			view.FindViewById<ImageView>(Resource.Id.ItemIcon).
				    SetImageResource(item.ImageResourceId);

			// Set background color of the Tree listItem to White
			view.SetBackgroundColor(Color.White);

 			//Get the ImageView Lines 
			RelativeLayout rlLevel = view.FindViewById<RelativeLayout>(Resource.Id.rlItemIcon);
			ImageView ItemLine1 = view.FindViewById<ImageView>(Resource.Id.ItemLine1);
			ImageView ItemLine2 = view.FindViewById<ImageView>(Resource.Id.ItemLine2);
			ImageView ItemLine3 = view.FindViewById<ImageView>(Resource.Id.ItemLine3);

			//Change the visibility of the ListItem Tree Lines
			var LevelLayoutParams = (RelativeLayout.LayoutParams)rlLevel.LayoutParameters;

			// Level 1
			if (item.LevelCount == 1)
			{
				ItemLine1.Visibility = ViewStates.Visible;
				ItemLine2.Visibility = ViewStates.Gone;
				ItemLine3.Visibility = ViewStates.Gone;
			}
			else
			{ 
				// Level 2
				if (item.LevelCount == 2)
				{
					ItemLine1.Visibility = ViewStates.Invisible;
					ItemLine2.Visibility = ViewStates.Visible;
					ItemLine3.Visibility = ViewStates.Gone;
				}
				else
				{
					// Level 3 and above
					ItemLine1.Visibility = ViewStates.Invisible;
					ItemLine2.Visibility = ViewStates.Invisible;
					ItemLine3.Visibility = ViewStates.Visible;
				}

			} // End Tree Structure with Lines

			LastLevel = item.LevelCount;

			//Return the view item in the view that has contained the current 
			//View object containing the current Matrix list item
			return view;
		}
	}
}
