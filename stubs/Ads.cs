// Stand-in of the AdMob service (Android.Gms.Ads): a banner keeps its ad request and shows no ad.
namespace Android.Gms.Ads
{
	public class AdView : Android.Views.View
	{
		public AdRequest Request { get; private set; }
		/// <summary>
		/// Only stores the request for tests to read; AdMob's LoadAd fetches an ad.
		/// </summary>
		public void LoadAd (AdRequest request) => Request = request;
	}

	public class AdRequest
	{
		AdRequest () { }

		public class Builder
		{
			public AdRequest Build () => new AdRequest ();
		}
	}
}
