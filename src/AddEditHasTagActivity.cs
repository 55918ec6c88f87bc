/*
 * Collects a new custom tag set. Save builds a HasTagCrud from the Name and HasTags fields, stores
 * it with HasTagCrudRepository and closes the screen, which returns to whichever screen started
 * it.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Insta.DataAccess;

namespace Insta
{
	[Activity (Label = "Get more likes + followers")]
	public class AddEditHasTagActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.AddEditHasTag);

			FindViewById<Button> (Resource.Id.SaveHasTags).Click += delegate {
				new HasTagCrudRepository ().Save (new HasTagCrud {
					Name = FindViewById<EditText> (Resource.Id.Name).Text,
					HasTags = FindViewById<EditText> (Resource.Id.HasTags).Text
				});
				Finish ();
			};
		}
	}
}
