/*
 * Lists, through SubimageAdapter, the sub-topics of the topic whose id came in the "ID" extra; the
 * adapter also receives that id. A tapped sub-topic opens in HasTagesActivity.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Insta.DataAccess;

namespace Insta
{
	[Activity (Label = "Get more likes + followers")]
	public class SubtagActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Subtag);

			// A missing extra gives 0, which lists the same topics as AllFragment's
			// GetAllHastagNames (0) call.
			int parentID = Intent.GetIntExtra ("ID", 0);
			var subtags = new HastagRepository ().GetAllHastagNames (parentID).ToList ();
			var grid = FindViewById<GridView> (Resource.Id.gridview1);
			grid.Adapter = new SubimageAdapter (this, subtags.Select (s => s.Name).ToArray (), parentID);
			// SubimageAdapter gives every item the id 0: the sub-topic is found by its position
			grid.ItemClick += (sender, e) => StartActivity (new Intent (this, typeof (HasTagesActivity)).PutExtra ("ID", subtags [e.Position].Id));
		}
	}
}
