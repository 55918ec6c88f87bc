// Stand-in of the Android host's context, intents, clipboard, assets and the small types around them
// (Uri, Bundle, Log, Color, drawables, Java.Lang.Object). Explicit intents start an activity through Host;
// any other intent is kept as the last intent sent to another app.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content.Res;

namespace Java.Lang
{
	public class Object { }
}

namespace Android.Content
{
	public class Context
	{
		public const string ClipboardService = "clipboard";
		static readonly ClipboardManager clipboard = new ClipboardManager ();

		public AssetManager Assets { get; } = new AssetManager ();
		/// <summary>
		/// Only the clipboard name gives a service here; Android also returns one for each of its
		/// other service names.
		/// </summary>
		public Java.Lang.Object GetSystemService (string name) => name == ClipboardService ? clipboard : null;
		public void StartActivity (Intent intent) => Host.Send (intent);
	}

	public class ClipboardManager : Java.Lang.Object
	{
		public string Text { get; set; }
	}

	public class Intent
	{
		public const string ActionView = "android.intent.action.VIEW";
		readonly Dictionary<string, int> extras = new Dictionary<string, int> ();

		public Intent (Context packageContext, Type type) { Component = type; }

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Type Component { get; }
		public string Action { get; }
		public Android.Net.Uri Data { get; }

		public Intent PutExtra (string name, int value)
		{
			extras [name] = value;
			return this;
		}

		public int GetIntExtra (string name, int defaultValue)
		{
			int value;
			return extras.TryGetValue (name, out value) ? value : defaultValue;
		}
	}
}

namespace Android.Content.Res
{
	public class AssetManager
	{
		public Stream Open (string fileName) => File.OpenRead (Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "Assets", fileName));
	}
}

namespace Android.Content.PM
{
	public abstract class PackageManager
	{
		public class NameNotFoundException : Exception { }
	}
}

namespace Android.Net
{
	public class Uri
	{
		readonly string uriString;

		Uri (string uriString) { this.uriString = uriString; }

		public static Uri Parse (string uriString) => new Uri (uriString);
		public override string ToString () => uriString;
	}
}

namespace Android.OS
{
	public class Bundle { }
}

namespace Android.Database
{
	public interface ICursor { }
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}
}

namespace Android.Util
{
	public static class Log
	{
		/// <summary>
		/// Writes "tag: message" to the console, while Android's Log.Debug writes to the system
		/// log.
		/// </summary>
		public static void Debug (string tag, string format, params object[] args) => Console.WriteLine (tag + ": " + string.Format (format, args));
	}
}

namespace Android.Graphics
{
	public struct Color
	{
		public byte R, G, B;

		public static Color Rgb (int red, int green, int blue) => new Color { R = (byte)red, G = (byte)green, B = (byte)blue };

		public static Color ParseColor (string colorString)
		{
			// Reads the hex digits after the first character only. Colour names, which Android
			// accepts, throw here, and the alpha of "#AARRGGBB" is dropped.
			int rgb = Convert.ToInt32 (colorString.Substring (1), 16);
			return Rgb (rgb >> 16 & 255, rgb >> 8 & 255, rgb & 255);
		}

		public override string ToString () => "#" + R.ToString ("X2") + G.ToString ("X2") + B.ToString ("X2");
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable { }

	public class ColorDrawable : Drawable
	{
		public ColorDrawable (Color color) { }
	}
}
