using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Insta.DataAccess;

namespace Insta
{
	public class AllFragment : Fragment
	{
		readonly int layout, gridId;

		public AllFragment () : this (Resource.Layout.Alltags, Resource.Id.gridview)
		{
		}

		protected AllFragment (int layout, int gridId)
		{
			this.layout = layout;
			this.gridId = gridId;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (layout, container, false);
			var topics = new HastagRepository ().GetAllHastagNames (0).ToList ();
			var grid = view.FindViewById<GridView> (gridId);
			grid.Adapter = new ImageAdapter (Activity, topics.Select (t => t.Name).ToArray ());
			return view;
		}
	}
}
