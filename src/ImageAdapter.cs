/*
 * Supplies grid cells that pair each topic name with an icon chosen by position. Cell i shows
 * images[i] and the i-th name, so icons follow the order of the names, not their text.
 */
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Insta
{
	public class ImageAdapter : BaseAdapter
	{
		/// <summary>
		/// There are 17 entries, so GetView can serve positions 0 to 16 only.
		/// </summary>
		static readonly int[] images = {
			Resource.Drawable.mnature, Resource.Drawable.mweathert, Resource.Drawable.mselfie, Resource.Drawable.msocialmedia,
			Resource.Drawable.mfamily, Resource.Drawable.mlike, Resource.Drawable.mmood, Resource.Drawable.mholiday,
			Resource.Drawable.mfashion, Resource.Drawable.mfood, Resource.Drawable.msport, Resource.Drawable.melectonics,
			Resource.Drawable.mstar, Resource.Drawable.mtravel, Resource.Drawable.mentertentment, Resource.Drawable.manimal,
			Resource.Drawable.mother
		};
		private Context context;
		private string[] _HastagName;

		public ImageAdapter (Context c, string[] HastagName)
		{
			context = c;
			_HastagName = HastagName;
		}

		public override int Count {
			get { return _HastagName.Length; }
		}

		public override Java.Lang.Object GetItem (int position)
		{
			// No item object is offered; the grid click handlers look items up by position
			// instead.
			return null;
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			// Reuses the cell the grid passes in; otherwise it inflates My_Grid_row without
			// attaching it to the grid.
			View v = convertView ?? LayoutInflater.From (context).Inflate (Resource.Layout.My_Grid_row, parent, false);
			v.FindViewById<ImageView> (Resource.Id.my_image_view).SetImageResource (images [position]);
			v.FindViewById<TextView> (Resource.Id.my_text_view).Text = _HastagName [position];
			return v;
		}
	}
}
