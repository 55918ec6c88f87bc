// Stand-in of the Android host's views and widgets: the layout inflater reads the app's
// Resources/layout/<name>.axml and makes a view per element, with its android:id and android:text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Graphics;

namespace Android.Views
{
	public class View
	{
		public int Id { get; set; }
		public Context Context { get; internal set; }
		public event EventHandler Click;

		public bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		public T FindViewById<T> (int id) where T : View => (T)Find (id);
		internal virtual View Find (int id) => Id == id ? this : null;
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => children [index];
		public void AddView (View child) => children.Add (child);
		public void RemoveAllViews () => children.Clear ();
		internal override View Find (int id) => base.Find (id) ?? children.Select (c => c.Find (id)).FirstOrDefault (v => v != null);
	}

	public class LayoutInflater
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		LayoutInflater (Context context) { this.context = context; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = Make (XElement.Load (Host.ResourceFile ("layout", Host.NameOf (resource) + ".axml")));
			if (attachToRoot)
				root.AddView (view);
			return view;
		}

		View Make (XElement element)
		{
			string name = element.Name.LocalName;
			// Tags are taken as Android.Widget class names, plus the ads view, so a plain View or
			// custom class tag throws here, while Android's inflater creates those.
			var type = name == "com.google.android.gms.ads.AdView" ? typeof (AdView) : typeof (View).Assembly.GetType ("Android.Widget." + name, true);
			var view = (View)Activator.CreateInstance (type);
			view.Context = context;
			// Only android:id and android:text are read. Other attributes, such as an image's
			// source or layout sizes, are ignored, unlike in Android's inflater.
			string id = (string)element.Attribute (android + "id");
			if (id != null)
				view.Id = Host.IdOf (id.Substring (id.IndexOf ('/') + 1));
			if (view is Widget.TextView)
				((Widget.TextView)view).Text = (string)element.Attribute (android + "text") ?? "";
			foreach (var child in element.Elements ())
				((ViewGroup)view).AddView (Make (child));
			return view;
		}
	}
}

namespace Android.Widget
{
	using Android.Views;

	public class LinearLayout : ViewGroup { }
	public class FrameLayout : ViewGroup { }
	public class RelativeLayout : ViewGroup { }

	public class TextView : View
	{
		public enum BufferType { Normal }

		public string Text { get; set; }
		public void SetText (string text, BufferType type) => Text = text;

		public void SetText (int resid)
		{
			Text = XElement.Load (Host.ResourceFile ("values", "Strings.xml")).Elements ("string").Single (e => (string)e.Attribute ("name") == Host.NameOf (resid)).Value;
		}
	}

	public class EditText : TextView { }
	public class Button : TextView { }

	public class ImageView : View
	{
		public string Image { get; private set; }
		public Color? ColorFilter { get; private set; }
		public void SetColorFilter (Color color) => ColorFilter = color;

		public void SetImageResource (int resId)
		{
			string name = Host.NameOf (resId);
			Host.ResourceFile ("drawable", name + ".png");
			Image = name;
		}
	}

	public class ImageButton : ImageView { }

	public abstract class BaseAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
	}

	public class ArrayAdapter<T> : BaseAdapter
	{
		readonly Context context;
		readonly int resource, textViewResourceId;
		readonly IList<T> objects;

		public ArrayAdapter (Context context, int resource, int textViewResourceId, IList<T> objects)
		{
			this.context = context;
			this.resource = resource;
			this.textViewResourceId = textViewResourceId;
			this.objects = objects;
		}

		public override int Count => objects.Count;
		/// <summary>
		/// Returns null, whereas Android's ArrayAdapter returns the object at that position.
		/// </summary>
		public override Java.Lang.Object GetItem (int position) => null;
		public override long GetItemId (int position) => position;

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From (context).Inflate (resource, parent, false);
			view.FindViewById<TextView> (textViewResourceId).Text = objects [position].ToString ();
			return view;
		}
	}

	public class AdapterView : ViewGroup
	{
		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (int position, long id)
			{
				Position = position;
				Id = id;
			}

			public int Position { get; }
			public long Id { get; }
		}

		public BaseAdapter Adapter { get; set; }
		public event EventHandler<ItemClickEventArgs> ItemClick;

		public bool PerformItemClick (View view, int position, long id)
		{
			ItemClick?.Invoke (this, new ItemClickEventArgs (position, id));
			return ItemClick != null;
		}
	}

	public class GridView : AdapterView { }
}
