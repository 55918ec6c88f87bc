/*
 * Feeds a grid with one cell per sub-hashtag name, where each cell shows the name beside the
 * parent category's picture, tinted by a colour picked by position. The constructor counts the
 * names and builds a list that repeats one drawable id per name, chosen from the parent id. Count
 * reads that list, so the grid asks for exactly as many cells as there are names. GetView reuses
 * or inflates a SubGrid_Row view and fills both its image and its text from the same position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace Insta
{
	[Activity (Label = "SubimageAdapter")]
    public class SubimageAdapter : BaseAdapter
    {
        private int mID;
		 /// <summary>
		 /// Twelve colours listed twice, so positions 0 to 23 each have a tint and position 12
		 /// repeats position 0's colour; a position of 24 or more has no entry and the array index
		 /// throws.
		 /// </summary>
		 Android.Graphics.Color[] color_arr={ Color.Rgb(192, 161,92), Color.Rgb(108, 119, 183), Color.Rgb(95, 173, 125), Color.Rgb(151, 164, 163), Color.Rgb(27, 88, 19), Color.Rgb(163, 126, 182), Color.Rgb(255,30,55), 
			Color.Rgb(252, 198, 51), Color.Rgb(172, 158, 149), Color.Rgb(129, 197, 195), Color.Rgb(165, 82, 143), Color.Rgb(133, 30, 99),
			Color.Rgb(192, 161,92), Color.Rgb(108, 119, 183), Color.Rgb(95, 173, 125), Color.Rgb(151, 164, 163), Color.Rgb(27, 88, 19), Color.Rgb(163, 126, 182), Color.Rgb(255,30,55), 
			Color.Rgb(252, 198, 51), Color.Rgb(172, 158, 149), Color.Rgb(129, 197, 195), Color.Rgb(165, 82, 143), Color.Rgb(133, 30, 99)};

        private List<int> SubHastagImage;
        private int count;
        private Context context;
        private string[] _SubHastagName;

        /// <summary>
        /// The names array must not be null, since Count() is called on it; an empty array gives a
        /// count of 0 and so no cells.
        /// </summary>
        public SubimageAdapter(Context c, string[] SubHastagName,int parentID)
        {
            context = c;
            _SubHastagName = SubHastagName;
            count = SubHastagName.Count();
            mID = parentID;
            SubHastagImage = GetImageIds(count, mID);

        }

        /// <summary>
        /// Assigns the field and also returns it, so the constructor's assignment stores the same
        /// list.
        /// </summary>
        private List<int> GetImageIds(int count, int pid)
        {
            SubHastagImage = new List<int>();

            int imageId = 0;
            // Only parent ids 1 to 17 pick a drawable; any other id leaves imageId at 0, so every
            // entry in the list is 0.
            switch (pid)
            {
                case 1 :
                    imageId = Resource.Drawable.Nature;
                    break;

                case 2:
                    imageId = Resource.Drawable.weathert;
                    break;

                case 3:
                     imageId = Resource.Drawable.selfie;
                    break;

                case 4:
                   imageId = Resource.Drawable.socialmedia;
                    break;

                case 5:
                    imageId = Resource.Drawable.family;
                    break;

                case 6:
                   imageId = Resource.Drawable.like;
                    break;

                case 7:
                    imageId = Resource.Drawable.mood;
                    break;

                case 8:
                    imageId = Resource.Drawable.holiday;
                    break;

                case 9:
                    imageId = Resource.Drawable.fashion;
                    break;

                case 10:
                    imageId = Resource.Drawable.food;
                    break;

                case 11:
                    imageId = Resource.Drawable.sport;
                    break;

                case 12:
                    imageId = Resource.Drawable.electonics;
                    break;

                case 13:
                    imageId = Resource.Drawable.star;
                    break;

                case 14:
                   imageId = Resource.Drawable.travel;
                    break;

                case 15:
                    imageId = Resource.Drawable.entertentment;
                    break;

                case 16:
                    imageId = Resource.Drawable.Animal;
                    break;

                case 17:
                    imageId = Resource.Drawable.other;
                    break;
            }

            // Runs count times, so with 5 names and parent id 3 the list holds the selfie id five
            // times, one per name.
            for (int x = 1; x <= count; x++)
            {
                SubHastagImage.Add(imageId);
            }

            return SubHastagImage;

        }
		

        /// <summary>
        /// Equals the number of names given to the constructor, which keeps GetView's name and
        /// image lookups in range.
        /// </summary>
        public override int Count
        {
            get { return SubHastagImage.Count; }
        }

        /// <summary>
        /// Returns no item data, so cells are told apart only by their position.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {

            return null;
        }

        public override long GetItemId(int position)
        {
            return 0;
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View v;
            // A recycled view already has the row layout, so it is refilled instead of inflated
            // again.
            if (convertView == null)
            {
                v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.SubGrid_Row, parent, false);
            }
            else
            {
                v = convertView;
            }

            var ishimage = v.FindViewById<ImageView>(Resource.Id.sub_image_view);

            ishimage.SetImageResource(SubHastagImage[position]);



             // Picks the tint by position, so the same cell position always gets the same colour
             // whatever the category.
             ishimage.SetColorFilter(color_arr[position]);
     
           

            var ishtext = v.FindViewById<TextView>(Resource.Id.sub_text_view);
            ishtext.SetText(_SubHastagName[position], TextView.BufferType.Normal);


            return v;
        }
    }
}
