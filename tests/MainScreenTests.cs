/*
 * Checks the main screen after a first start: the bundled database is copied byte for byte, there
 * are three tabs, the topic grid is filled and the banner gets an ad request. The other tests
 * check that each tab swaps its fragment into the frame and that the how-to dialog shows the steps
 * and sends a view intent.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Widget;
using Xunit;

namespace Insta.Tests
{
	public class MainScreenTests
	{
		[Fact]
		public void FirstStartCopiesTheDatabaseOnceAndShowsTheTopics ()
		{
			App.Start ();
			Assert.Equal (File.ReadAllBytes (Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "Assets", "InstaLike.sqlite")), File.ReadAllBytes (App.Database));
			var bar = Host.Top.ActionBar;
			Assert.Equal (3, bar.TabCount);
			Assert.Equal ("Popular", bar.GetTabAt (1).CustomView.FindViewById<TextView> (Resource.Id.tabText).Text);
			Assert.Equal ("tabcustom", bar.GetTabAt (2).CustomView.FindViewById<ImageView> (Resource.Id.tabImage).Image);
			// The first tab lists 17 topics; position 15 has the text Animal and the image
			// manimal.
			Assert.Equal (17, App.View<GridView> (Resource.Id.gridview).Adapter.Count);
			Assert.Equal ("Animal", App.ItemText (Resource.Id.gridview, 15, Resource.Id.my_text_view));
			Assert.Equal ("manimal", App.Item (Resource.Id.gridview, 15).FindViewById<ImageView> (Resource.Id.my_image_view).Image);
			Assert.NotNull (App.View<AdView> (Resource.Id.adViewM).Request);

			// The test stamps a known write time and starts MainActivity again. The stamp stays
			// unchanged, which shows the second start does not copy over an existing file.
			var written = new DateTime (2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			File.SetLastWriteTimeUtc (App.Database, written);
			Host.Start (typeof (MainActivity));
			Assert.Equal (written, File.GetLastWriteTimeUtc (App.Database));
		}

		[Fact]
		public void EachTabPutsItsFragmentInTheFrame ()
		{
			App.Start ();
			var bar = Host.Top.ActionBar;
			bar.SelectTab (bar.GetTabAt (1));
			// Selecting another tab replaces the fragment, so the grid of the previous tab is no
			// longer found.
			Assert.Null (App.View<GridView> (Resource.Id.gridview));
			Assert.Equal ("Nature", App.ItemText (Resource.Id.gridviewPopular, 0, Resource.Id.my_text_view));
			bar.SelectTab (bar.GetTabAt (2));
			Assert.Null (App.View<GridView> (Resource.Id.gridviewPopular));
			// After Start deleted the database, the custom tab starts with no sets.
			Assert.Equal (0, App.View<GridView> (Resource.Id.gridviewCustom).Adapter.Count);
			Assert.NotNull (App.View<Button> (Resource.Id.AddNewHastag));
		}

		[Fact]
		public void HowToUseShowsTheStepsAndSendsTheVideoLink ()
		{
			App.Start ();
			App.Tap (Resource.Id.btnhowtouse);
			Assert.Contains ("4. Open Instagram.", Host.Dialog.FindViewById<TextView> (Resource.Id.txtstpesdetail).Text);
			Host.Dialog.FindViewById<ImageButton> (Resource.Id.imgvvideo).PerformClick ();
			Assert.Equal (Intent.ActionView, Host.LastIntent.Action);
			Assert.Equal ("https://youtu.be/JX6yUHErQp0", Host.LastIntent.Data.ToString ());
			Host.Dialog.FindViewById<Button> (Resource.Id.btnclose).PerformClick ();
			// Close dismisses the dialog, which leaves Host.Dialog null.
			Assert.Null (Host.Dialog);
		}
	}
}
