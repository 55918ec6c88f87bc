/*
 * Shows the tag text of the topic whose id came in the "ID" extra (0 when it is missing), lets
 * Copy put that text on the clipboard and requests a banner ad.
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
	public class HasTagesActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.HasTages);

			HashTag hastag = new HastagRepository ().GetSelectedHasTag (Intent.GetIntExtra ("ID", 0));
			FindViewById<TextView> (Resource.Id.Tages).Text = hastag.Hastags;
			FindViewById<Button> (Resource.Id.CopyTag).Click += delegate {
				((ClipboardManager)GetSystemService (ClipboardService)).Text = hastag.Hastags;
			};
			FindViewById<AdView> (Resource.Id.adView).LoadAd (new AdRequest.Builder ().Build ());
		}
	}
}
