/*
 * Lists saved tag sets by name in a grid, opens the editor for a tapped one and opens the add form
 * from the button. The list is read again in every OnResume, which follows OnCreateView, so
 * changes made on those screens show on return.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Insta.DataAccess;

namespace Insta
{
	public class CustomeFragment : Fragment
	{
		GridView grid;
		List<HasTagCrud> hastags;

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.Customtags, container, false);
			view.FindViewById<Button> (Resource.Id.AddNewHastag).Click += delegate {
				Activity.StartActivity (new Intent (Activity, typeof (AddEditHasTagActivity)));
			};
			grid = view.FindViewById<GridView> (Resource.Id.gridviewCustom);
			grid.ItemClick += (sender, e) => Activity.StartActivity (new Intent (Activity, typeof (CustomTagEditandDisplayActivity)).PutExtra ("ID", hastags [e.Position].id));
			return view;
		}

		public override void OnResume ()
		{
			base.OnResume ();
			// The field and the adapter are replaced together, which keeps click positions in step
			// with the names shown.
			hastags = new HasTagCrudRepository ().GetAllHastags ().ToList ();
			grid.Adapter = new ArrayAdapter<string> (Activity, Resource.Layout.My_Grid_row, Resource.Id.my_text_view, hastags.Select (h => h.Name).ToList ());
		}
	}
}
