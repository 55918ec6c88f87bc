/*
 * Follows the built-in topics from the main grid to a subtopic grid to a hashtag screen, where
 * Copy must put exactly the shown text on the clipboard. The last test skips the screens and asks
 * the repository for an id that has no row.
 */
using Android.App;
using Android.Widget;
using Insta.DataAccess;
using Xunit;

namespace Insta.Tests
{
	public class BrowseTests
	{
		[Fact]
		public void AllTopicToSubTopicToClipboardAndBack ()
		{
			App.Start ();
			App.Pick (Resource.Id.gridview, 0);
			Assert.IsType<SubtagActivity> (Host.Top);
			Assert.Equal (4, App.View<GridView> (Resource.Id.gridview1).Adapter.Count);
			Assert.Equal ("Flowers", App.ItemText (Resource.Id.gridview1, 1, Resource.Id.sub_text_view));
			var image = App.Item (Resource.Id.gridview1, 1).FindViewById<ImageView> (Resource.Id.sub_image_view);
			// The subtopic at position 1 reads Flowers, yet its image is Nature with a colour
			// filter.
			Assert.Equal ("Nature", image.Image);
			Assert.Equal ("#6C77B7", image.ColorFilter.ToString ());

			App.Pick (Resource.Id.gridview1, 1);
			const string flowers = "#flowers #flower #flowerstagram #floral #bloom #flowerpower #garden #petals";
			Assert.Equal (flowers, App.View<TextView> (Resource.Id.Tages).Text);
			App.Tap (Resource.Id.CopyTag);
			Assert.Equal (flowers, App.Clipboard);

			// Each Back removes one screen: first the hashtags, then the subtopics, leaving
			// MainActivity.
			Host.Back ();
			Assert.IsType<SubtagActivity> (Host.Top);
			Host.Back ();
			Assert.IsType<MainActivity> (Host.Top);
		}

		[Fact]
		public void PopularTopicShowsAndCopiesItsOwnHashtags ()
		{
			App.Start ();
			var bar = Host.Top.ActionBar;
			bar.SelectTab (bar.GetTabAt (1));
			App.Pick (Resource.Id.gridviewPopular, 1);
			Assert.IsType<HasTagesActivity> (Host.Top);
			Assert.StartsWith ("#weather #sky #clouds", App.View<TextView> (Resource.Id.Tages).Text);
			App.Tap (Resource.Id.CopyTag);
			Assert.Equal (App.View<TextView> (Resource.Id.Tages).Text, App.Clipboard);
		}

		[Fact]
		public void AMissingHashtagRowGivesAnEmptyHashTag ()
		{
			App.Start ();
			// Id 999 has no row, yet the repository returns a HashTag object whose fields stay
			// null rather than returning null.
			HashTag hastag = new HastagRepository ().GetSelectedHasTag (999);
			Assert.Null (hastag.Name);
			Assert.Null (hastag.Hastags);
		}
	}
}
