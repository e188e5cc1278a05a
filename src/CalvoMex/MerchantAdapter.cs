using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace CalvoMex
{
	// MerchantAdapter class extends the Adapter class for the MerchantItem type
	public class MerchantAdapter : BaseAdapter<MerchantItem>
	{
		//Declaration of a List of Merchant Items of type MerchantItem
		List<MerchantItem> items;

		//Declaration of the top level application Activity context
		//Make it possible to access the application context
		Activity context;

		//Constructor of the MerchantAdapter class
		public MerchantAdapter(Activity context, List<MerchantItem> items) : base()
		{
			this.context = context;
			this.items = items;
		}

		//Method to get the unique Id of the Merchant Item element based on its position
		//in the list of Merchant Items
		public override long GetItemId(int position)
		{
			return position;
		}

		//Indexer method to get a MerchantItem from the list of Merchant Items
		//based on its position
		public override MerchantItem this[int position]
		{
			get { return items[position]; }
		}

		//Method to get the number of Merchant Items in the list of Merchant Items
		public override int Count
		{
			get { return items.Count; }
		}

		//Method to get or create the View item element of the ItemList in the List Activity 
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			//Get a Merchant Item based on its position in the list
			MerchantItem item = items[position];

			//Copy the contents of the convertView into a View variable named view
			View view = convertView;

			//Properties and Methods of the View class
			//A View is the basic building block for a user interface component.
			//A View occupies an area on the screen and is responsible for drawing
			//and event handling. The base View class serves the basis for 
			//widgets which are UI components with which the user interacts.
			//Layouts are invisible containers for other View objects and manage
			///the drawing of its child components. Layout objects are View objects
			//which are by the layout management classes and are containers for other
			//View or Layout objects such as UI components.
			//ViewGroup is the general base class derived from the View class implemented
			//by layout classes that can contain other Views.

			//Check if the current View is null
			if (view == null)
			{
				//Set the current View to the view of the current list item
				//Inflate the view of the current item in the list based on its position
				//Specifies the layout used to inflate the view which is defined as
				//an XML resource file and managed within the Resources designated folder.
				//RewardsListItemLayoutBlue is the Resource Id of the layout xml file

				view = context.LayoutInflater.Inflate(
					Resource.Layout.RewardsListItemLayoutBlue,
					null);
			}

			//Get the TextView defined in the layout XML file 
			//Use Android.Widgets (not Java.Widgets)
			//Layout XML file is defined in Resources => Layout folder.
			//item.Title is defined as a property in the MerchantItem class
			//FindViewById finds the control based on a Resource Id value of the control
			//specified in the layout XML file
			//FindViewById returns the control (as a View) based on the Resource Id of the control defined
			//in the Layout XML file. So it needs to be cast as a TextView,
			//ImageView.

			//Find the TextView control in the view (specified by Resource Id's) based 
			//on the attributes "Title" found in the current MerchantItem object                                                                 
			view.FindViewById<TextView>(Resource.Id.Title).Text = item.Title;

			//Line 2: SubTitle of Merchant - Get the TextView control in the view based on Resource Id 
			//"SubTitle" in the list "SubTitle" attribute found in the current MerchantItem object
			view.FindViewById<TextView>(Resource.Id.SubTitle).Text = item.SubTitle;

			//Line 3: Caption of Merchant - Get the TextView control in the view based on Resource Id 
			//"Caption" in the list "Caption" attribute found in the current MerchantItem object
			view.FindViewById<TextView>(Resource.Id.Caption).Text = item.Caption;

			//Find the MerchantItem graphic designated by the default Resource Id "ItemIcon"
			//in the view and assign the value in the item.ImageResourceId

			view.FindViewById<ImageView>(Resource.Id.ItemIcon).SetImageResource(item.ImageResourceId);

			//Change the color of ListItems 

			//Use modulus to divide position by two to find remainder
			if (position % 2 == 0)
			{
				//Set the color of Merchant from the resource ID

				view.SetBackgroundColor(Color.ParseColor(context.GetString(Resource.Color.rewards_item_color_1)));
			}
			else
			{
				//Set the color of list item from the resource ID

				view.SetBackgroundColor(Color.ParseColor(context.GetString(Resource.Color.rewards_item_color_2)));
			}

			//Return the view item in the view that has contained the current 
			//View object containing the current Merchant list item
			return view;
		}
	}
}
