// The launcher: does the host's part for a person at a terminal. It starts the activity marked
// MainLauncher = true, passes each command read from standard input on to it and prints the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Views;
using Android.Widget;

namespace Insta.Example
{
	static class Program
	{
		/// <summary>
		/// Starts the one type carrying an ActivityAttribute with MainLauncher set; Single throws
		/// if there are none or several. It then loops until standard input ends or the last
		/// activity has finished and Host.Top is null, printing the screen again after each handled
		/// command.
		/// </summary>
		static void Main ()
		{
			Host.Start (typeof (MainActivity).Assembly.GetTypes ().Single (t => t.GetCustomAttributes (typeof (ActivityAttribute), false).Cast<ActivityAttribute> ().Any (a => a.MainLauncher)));
			Print ();
			string line;
			while (Host.Top != null && (line = Console.ReadLine ()) != null) {
				// A limit of 3 keeps everything after the second word together, so "type Name my
				// tags" gives words[2] = "my tags" with its inner space.
				string[] words = line.Split (new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
				try {
					// An empty line gives null here and falls to the help text; continue skips
					// Print for it.
					switch (words.FirstOrDefault ()) {
					case "tab":
						Host.Top.ActionBar.SelectTab (Host.Top.ActionBar.GetTabAt (int.Parse (words [1])));
						break;
					case "tap":
						Find<View> (words [1]).PerformClick ();
						break;
					case "type":
						Find<TextView> (words [1]).Text = words.Length > 2 ? words [2] : "";
						break;
					case "pick":
						var grid = Find<AdapterView> (words [1]);
						int position = int.Parse (words [2]);
						// The id passed to the handlers comes from the adapter for that position;
						// the clicked view is null.
						grid.PerformItemClick (null, position, grid.Adapter.GetItemId (position));
						break;
					case "back":
						Host.Back ();
						break;
					default:
						Console.WriteLine ("commands: tab N, tap ID, type ID TEXT, pick ID N, back");
						continue;
					}
				} catch (Exception e) {
					Console.WriteLine ("error: " + e.Message);
				}
				Print ();
			}
		}

		/// <summary>
		/// Looks in the showing dialog if there is one, otherwise in the top activity, so views
		/// behind a dialog cannot be found until back dismisses it.
		/// </summary>
		static T Find<T> (string name) where T : View
		{
			int id = Host.IdOf (name);
			var view = Host.Dialog != null ? Host.Dialog.FindViewById<T> (id) : Host.Top.FindViewById<T> (id);
			return view ?? throw new ArgumentException ("No view " + name + " on the screen");
		}

		static void Print ()
		{
			var top = Host.Top;
			if (top == null) {
				Console.WriteLine ("== the app has closed");
				return;
			}
			Console.WriteLine ("== " + top.GetType ().Name);
			var bar = top.ActionBar;
			for (int i = 0; i < bar.TabCount; i++)
				Console.WriteLine ("tab " + i + (bar.SelectedTab == bar.GetTabAt (i) ? " (selected)  " : "  ") + string.Join ("  ", Lines (bar.GetTabAt (i).CustomView)));
			foreach (string line in Lines (top.ContentView))
				Console.WriteLine (line);
			if (Host.Dialog != null)
				Console.WriteLine ("-- dialog\n" + string.Join ("\n", Lines (Host.Dialog.View)));
			Console.WriteLine ("clipboard: " + ((ClipboardManager)top.GetSystemService (Context.ClipboardService)).Text);
			if (Host.LastIntent != null)
				Console.WriteLine ("sent to another app: " + Host.LastIntent.Action + " " + Host.LastIntent.Data);
		}

		static IEnumerable<string> Lines (View view)
		{
			// AdapterView is tested before ViewGroup because it is also a ViewGroup. Its rows come
			// from the adapter, each built fresh by GetView with no view to reuse, not from its
			// children.
			var grid = view as AdapterView;
			if (grid != null) {
				int count = grid.Adapter == null ? 0 : grid.Adapter.Count;
				var items = Enumerable.Range (0, count).Select (i => "  [" + i + "] " + string.Join ("  ", Lines (grid.Adapter.GetView (i, null, grid))));
				return new[] { Host.NameOf (grid.Id) + ": " + count + " items" }.Concat (items);
			}
			var group = view as ViewGroup;
			if (group != null)
				return Enumerable.Range (0, group.ChildCount).SelectMany (i => Lines (group.GetChildAt (i)));
			// Leaf views without an id print nothing; groups never reach this test, so unnamed
			// layouts still list their children.
			if (view.Id == 0)
				return new string[0];
			string line = Host.NameOf (view.Id) + ": ";
			var image = view as ImageView;
			if (image != null)
				line += (image.Image == null ? "no image" : "image " + image.Image) + (image.ColorFilter == null ? "" : " colour " + image.ColorFilter);
			if (view is TextView)
				line += "\"" + ((TextView)view).Text + "\"";
			if (view is AdView)
				line += ((AdView)view).Request == null ? "no ad request" : "ad requested";
			return new[] { line };
		}
	}
}
