/*
 * Tests the user's own hashtag sets on the third tab: adding them, editing them, deleting them and
 * copying their hashtags. Each result is checked both in the grid and in HasTagCrudRepository.
 * StartOnCustomTab resets the database first, so every test begins with no sets and the first set
 * added sits at position 0.
 */
using System;
using System.Linq;
using Android.App;
using Android.Widget;
using Insta.DataAccess;
using Xunit;

namespace Insta.Tests
{
	public class CustomSetTests
	{
		static void StartOnCustomTab ()
		{
			App.Start ();
			var bar = Host.Top.ActionBar;
			bar.SelectTab (bar.GetTabAt (2));
		}

		/// <summary>
		/// Fills both fields on the add screen and saves; callers then expect MainActivity on top
		/// again.
		/// </summary>
		static void Add (string name, string hastags)
		{
			App.Tap (Resource.Id.AddNewHastag);
			Assert.IsType<AddEditHasTagActivity> (Host.Top);
			App.View<EditText> (Resource.Id.Name).Text = name;
			App.View<EditText> (Resource.Id.HasTags).Text = hastags;
			App.Tap (Resource.Id.SaveHasTags);
		}

		[Fact]
		public void AddedSetsAreListedOnTheTab ()
		{
			StartOnCustomTab ();
			Add ("Cats", "#cat #kitty");
			Assert.IsType<MainActivity> (Host.Top);
			Assert.Equal ("Cats", App.ItemText (Resource.Id.gridviewCustom, 0, Resource.Id.my_text_view));
			Add ("Beach", "#beach #sun");
			Assert.Equal (2, App.View<GridView> (Resource.Id.gridviewCustom).Adapter.Count);
			Assert.Equal ("Beach", App.ItemText (Resource.Id.gridviewCustom, 1, Resource.Id.my_text_view));
		}

		[Fact]
		public void EditingASetSavesItUnderTheSameId ()
		{
			StartOnCustomTab ();
			Add ("Cats", "#cat #kitty");
			// Single also asserts that exactly one set is stored, and the test keeps its id for
			// the check after editing.
			int id = new HasTagCrudRepository ().GetAllHastags ().Single ().id;
			App.Pick (Resource.Id.gridviewCustom, 0);
			Assert.Equal ("#cat #kitty", App.View<EditText> (Resource.Id.CustomTages).Text);
			App.View<EditText> (Resource.Id.CName).Text = "Two cats";
			App.View<EditText> (Resource.Id.CustomTages).Text = "#cats";
			App.Tap (Resource.Id.Csave);

			Assert.Equal ("Two cats", App.ItemText (Resource.Id.gridviewCustom, 0, Resource.Id.my_text_view));
			App.Pick (Resource.Id.gridviewCustom, 0);
			Assert.Equal ("#cats", App.View<EditText> (Resource.Id.CustomTages).Text);
			// The edit must update the stored row in place: there is still one row, and it has the
			// same id.
			Assert.Equal (id, new HasTagCrudRepository ().GetAllHastags ().Single ().id);
		}

		[Fact]
		public void DeletingASetRemovesIt ()
		{
			StartOnCustomTab ();
			Add ("Cats", "#cat #kitty");
			App.Pick (Resource.Id.gridviewCustom, 0);
			App.Tap (Resource.Id.CDelete);
			// Deleting must clear both the grid and the stored rows.
			Assert.Equal (0, App.View<GridView> (Resource.Id.gridviewCustom).Adapter.Count);
			Assert.Empty (new HasTagCrudRepository ().GetAllHastags ());
		}

		[Fact]
		public void CopyPutsTheSetsHashtagsOnTheClipboard ()
		{
			StartOnCustomTab ();
			Add ("Dogs", "#dog #puppy");
			App.Pick (Resource.Id.gridviewCustom, 0);
			App.Tap (Resource.Id.CCopyTagI);
			Assert.Equal ("#dog #puppy", App.Clipboard);
		}

		[Fact]
		public void SavingNothingThrowsAndAMissingSetIsNull ()
		{
			App.Start ();
			var repository = new HasTagCrudRepository ();
			// Save rejects null with ArgumentNullException. A lookup of an unknown id returns null
			// instead of throwing.
			Assert.Throws<ArgumentNullException> (() => repository.Save (null));
			Assert.Null (repository.GetHasTagCrud (999));
		}
	}
}
