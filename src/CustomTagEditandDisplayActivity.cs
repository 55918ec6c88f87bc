/*
 * Edits one saved tag set: it loads the HasTagCrud whose id came in the "ID" extra and fills the
 * two fields from it. Save copies the fields back into that same object and saves it, Delete
 * removes it by id, and both close the screen. Copy puts the tag text as currently typed on the
 * clipboard without saving it. A banner ad is requested once at start.
 */
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.OS;
using Android.Widget;
using Insta.DataAccess;

namespace Insta
{
	[Activity (Label = "Get more likes + followers")]
	public class CustomTagEditandDisplayActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.CustomTagEditandDisplay);

			var repository = new HasTagCrudRepository ();
			HasTagCrud hastag = repository.GetHasTagCrud (Intent.GetIntExtra ("ID", 0));
			var name = FindViewById<EditText> (Resource.Id.CName);
			var tags = FindViewById<EditText> (Resource.Id.CustomTages);
			name.Text = hastag.Name;
			tags.Text = hastag.HasTags;

			FindViewById<Button> (Resource.Id.Csave).Click += delegate {
				hastag.Name = name.Text;
				hastag.HasTags = tags.Text;
				repository.Save (hastag);
				Finish ();
			};
			FindViewById<Button> (Resource.Id.CDelete).Click += delegate {
				repository.Delete (hastag.id);
				Finish ();
			};
			FindViewById<Button> (Resource.Id.CCopyTagI).Click += delegate {
				((ClipboardManager)GetSystemService (ClipboardService)).Text = tags.Text;
			};
			FindViewById<AdView> (Resource.Id.adViewcted).LoadAd (new AdRequest.Builder ().Build ());
		}
	}
}
