// Stand-in of the Android host's Android.App types: activities, fragments, the action bar's tabs and
// the alert dialog, with Host, the stand-in's own entry that starts an activity class and keeps the
// activity stack, the dialog showing and the last intent sent to another app.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
	}

	public class Activity : Context
	{
		ActionBar actionBar;
		internal Fragment Fragment;
		internal bool Created;

		public Intent Intent { get; internal set; }
		public View ContentView { get; private set; }
		/// <summary>
		/// Always creates an action bar on first use, unlike Android, where ActionBar is null when
		/// the activity's theme has none.
		/// </summary>
		public ActionBar ActionBar => actionBar ?? (actionBar = new ActionBar (this));
		public LayoutInflater LayoutInflater => LayoutInflater.From (this);

		protected internal virtual void OnCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnResume () { }
		public virtual void OnBackPressed () => Finish ();
		public void SetContentView (int layoutResID) => ContentView = LayoutInflater.Inflate (layoutResID, null);
		public T FindViewById<T> (int id) where T : View => ContentView?.FindViewById<T> (id);
		public void Finish () => Host.Finish (this);
	}

	public class Fragment
	{
		public Activity Activity { get; internal set; }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnResume () { }
	}

	public class FragmentTransaction
	{
		readonly Activity activity;
		int containerViewId;
		Fragment fragment;

		internal FragmentTransaction (Activity activity) { this.activity = activity; }

		public FragmentTransaction Replace (int containerViewId, Fragment fragment)
		{
			this.containerViewId = containerViewId;
			this.fragment = fragment;
			return this;
		}

		/// <summary>
		/// Runs the replacement at once when SelectTab calls it; Android's Commit is public and
		/// only schedules the transaction to run later.
		/// </summary>
		internal void Commit ()
		{
			if (fragment == null)
				return;
			var container = activity.FindViewById<ViewGroup> (containerViewId);
			container.RemoveAllViews ();
			fragment.Activity = activity;
			activity.Fragment = fragment;
			container.AddView (fragment.OnCreateView (activity.LayoutInflater, container, null));
			if (activity.Created)
				fragment.OnResume ();
		}
	}

	public enum ActionBarNavigationMode { Standard, Tabs }

	public class ActionBar
	{
		readonly Activity activity;
		readonly List<Tab> tabs = new List<Tab> ();

		internal ActionBar (Activity activity) { this.activity = activity; }

		public ActionBarNavigationMode NavigationMode { get; set; }
		public Tab SelectedTab { get; private set; }
		public int TabCount => tabs.Count;
		public Tab GetTabAt (int index) => tabs [index];
		public Tab NewTab () => new Tab (activity);
		/// <summary>
		/// Does nothing in this stub; Android sets the stacked bar's background to the drawable.
		/// </summary>
		public void SetStackedBackgroundDrawable (Drawable d) { }

		public void AddTab (Tab tab)
		{
			tab.Position = tabs.Count;
			tabs.Add (tab);
			if (tabs.Count == 1)
				SelectTab (tab);
		}

		public void SelectTab (Tab tab)
		{
			SelectedTab = tab;
			var transaction = new FragmentTransaction (activity);
			tab.RaiseSelected (transaction);
			transaction.Commit ();
		}

		public class Tab
		{
			readonly Context context;

			internal Tab (Context context) { this.context = context; }

			public string Text { get; set; }
			public int Position { get; internal set; }
			public View CustomView { get; private set; }
			public event EventHandler<TabEventArgs> TabSelected;

			public Tab SetCustomView (int layoutResId)
			{
				CustomView = LayoutInflater.From (context).Inflate (layoutResId, null);
				return this;
			}

			internal void RaiseSelected (FragmentTransaction transaction) => TabSelected?.Invoke (this, new TabEventArgs (transaction));
		}

		public class TabEventArgs : EventArgs
		{
			internal TabEventArgs (FragmentTransaction transaction) { FragmentTransaction = transaction; }
			public FragmentTransaction FragmentTransaction { get; }
		}
	}

	public class AlertDialog
	{
		public class Builder
		{
			public Builder (Context context) { }
			public AlertDialog Create () => new AlertDialog ();
		}

		public View View { get; private set; }
		public bool IsShowing => Host.Dialog == this;
		public void SetView (View view) => View = view;
		/// <summary>
		/// Ignored in this stub; Android records whether a touch outside the dialog cancels it.
		/// </summary>
		public void SetCanceledOnTouchOutside (bool cancel) { }
		public void Show () => Host.Dialog = this;
		public T FindViewById<T> (int id) where T : View => View.FindViewById<T> (id);

		public void Dismiss ()
		{
			if (IsShowing)
				Host.Dialog = null;
		}
	}

	public static class Host
	{
		static readonly List<Activity> stack = new List<Activity> ();
		static Type resource;
		static Dictionary<int, string> names;

		public static Activity Top => stack.LastOrDefault ();
		public static AlertDialog Dialog { get; internal set; }
		public static Intent LastIntent { get; private set; }

		public static void Start (Type activityClass)
		{
			stack.Clear ();
			Dialog = null;
			LastIntent = null;
			resource = activityClass.Assembly.GetTypes ().First (t => t.Name == "Resource");
			names = resource.GetNestedTypes ().SelectMany (t => t.GetFields ()).Where (f => f.IsLiteral && (int)f.GetValue (null) > 0xffff)
				.ToDictionary (f => (int)f.GetValue (null), f => f.Name);
			Launch (activityClass, null);
		}

		public static void Back ()
		{
			if (Dialog != null)
				Dialog.Dismiss ();
			else
				Top?.OnBackPressed ();
		}

		public static string NameOf (int id)
		{
			string name;
			if (!names.TryGetValue (id, out name))
				throw new ArgumentException ("Resource ID #0x" + id.ToString ("x") + " not found");
			return name;
		}

		public static int IdOf (string name) => (int)(resource.GetNestedType ("Id").GetField (name)?.GetValue (null) ?? throw new ArgumentException ("No id " + name));

		internal static string ResourceFile (string folder, string fileName)
		{
			string path = Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "Resources", folder, fileName);
			if (!File.Exists (path))
				throw new FileNotFoundException ("No resource file " + path);
			return path;
		}

		internal static void Send (Intent intent)
		{
			if (intent.Component == null)
				LastIntent = intent;
			else
				Launch (intent.Component, intent);
		}

		internal static void Finish (Activity activity)
		{
			stack.Remove (activity);
			if (Top != null)
				Resume (Top);
		}

		static void Launch (Type activityClass, Intent intent)
		{
			var activity = (Activity)Activator.CreateInstance (activityClass);
			activity.Intent = intent;
			stack.Add (activity);
			activity.OnCreate (null);
			activity.Created = true;
			Resume (activity);
		}

		static void Resume (Activity activity)
		{
			activity.OnResume ();
			activity.Fragment?.OnResume ();
		}
	}
}
