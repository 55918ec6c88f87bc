/*
 * Starts the app from an empty state and drives its screens. Start deletes the database file so
 * each test sees a first start. The other helpers find views on whatever Host.Top holds when they
 * are called, so they work only after Start.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Insta.Tests
{
	// Starts the app as the launcher does, on a first start (no database in the app's folder yet).
	static class App
	{
		public static readonly string Database = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "InstaLike.sqlite");

		public static void Start ()
		{
			// File.Delete ignores a missing file but throws when the folder is missing, so the
			// folder is created first.
			Directory.CreateDirectory (Path.GetDirectoryName (Database));
			File.Delete (Database);
			Host.Start (typeof (MainActivity));
		}

		public static T View<T> (int id) where T : View => Host.Top.FindViewById<T> (id);
		public static void Tap (int id) => View<View> (id).PerformClick ();
		public static string Clipboard => ((ClipboardManager)Host.Top.GetSystemService (Context.ClipboardService)).Text;

		public static void Pick (int gridId, int position) => View<GridView> (gridId).PerformItemClick (null, position, position);

		public static View Item (int gridId, int position)
		{
			var grid = View<GridView> (gridId);
			// Builds a fresh item view from the adapter, so the result does not depend on which
			// rows the grid shows.
			return grid.Adapter.GetView (position, null, grid);
		}

		public static string ItemText (int gridId, int position, int textId) => Item (gridId, position).FindViewById<TextView> (textId).Text;
	}
}
