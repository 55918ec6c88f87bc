/*
 * Fills a grid with the topics HastagRepository.GetAllHastagNames returns for 0, one ImageAdapter
 * cell per name. A tap starts the next activity with that topic's Id in the "ID" extra. The public
 * constructor shows the Alltags layout and opens SubtagActivity; subclasses pass their own layout,
 * grid id and next activity.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Insta.DataAccess;

namespace Insta
{
	public class AllFragment : Fragment
	{
		readonly int layout, gridId;
		readonly Type next;

		public AllFragment () : this (Resource.Layout.Alltags, Resource.Id.gridview, typeof (SubtagActivity))
		{
		}

		protected AllFragment (int layout, int gridId, Type next)
		{
			this.layout = layout;
			this.gridId = gridId;
			this.next = next;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (layout, container, false);
			var topics = new HastagRepository ().GetAllHastagNames (0).ToList ();
			var grid = view.FindViewById<GridView> (gridId);
			grid.Adapter = new ImageAdapter (Activity, topics.Select (t => t.Name).ToArray ());
			// The topics list and the adapter's names share one order, so e.Position indexes the
			// tapped topic.
			grid.ItemClick += (sender, e) => Activity.StartActivity (new Intent (Activity, next).PutExtra ("ID", topics [e.Position].Id));
			return view;
		}
	}
}
