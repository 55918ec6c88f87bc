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
		 Android.Graphics.Color[] color_arr={ Color.Rgb(192, 161,92), Color.Rgb(108, 119, 183), Color.Rgb(95, 173, 125), Color.Rgb(151, 164, 163), Color.Rgb(27, 88, 19), Color.Rgb(163, 126, 182), Color.Rgb(255,30,55), 
			Color.Rgb(252, 198, 51), Color.Rgb(172, 158, 149), Color.Rgb(129, 197, 195), Color.Rgb(165, 82, 143), Color.Rgb(133, 30, 99),
			Color.Rgb(192, 161,92), Color.Rgb(108, 119, 183), Color.Rgb(95, 173, 125), Color.Rgb(151, 164, 163), Color.Rgb(27, 88, 19), Color.Rgb(163, 126, 182), Color.Rgb(255,30,55), 
			Color.Rgb(252, 198, 51), Color.Rgb(172, 158, 149), Color.Rgb(129, 197, 195), Color.Rgb(165, 82, 143), Color.Rgb(133, 30, 99)};

        private List<int> SubHastagImage;
        private int i;
        private Context context;
        private string[] _SubHastagName;

        public SubimageAdapter(Context c, string[] SubHastagName,int parentID)
        {
            context = c;
            _SubHastagName = SubHastagName;
            i = SubHastagName.Count();
            mID = parentID;
            SubHastagImage = GetImageUrl(i, mID);

        }

        private List<int> GetImageUrl(int i, int pid)
        {
            SubHastagImage = new List<int>();

            int path = 0;
            switch (pid)
            {
                case 1 :
                    path =Resource.Drawable.Nature;
                    break;

                case 2:
                    path = Resource.Drawable.weathert;
                    break;

                case 3:
                     path = Resource.Drawable.selfie;
                    break;

                case 4:
                   path = Resource.Drawable.socialmedia;
                    break;

                case 5:
                    path = Resource.Drawable.family;
                    break;

                case 6:
                   path = Resource.Drawable.like;
                    break;

                case 7:
                    path = Resource.Drawable.mood;
                    break;

                case 8:
                    path = Resource.Drawable.holiday;
                    break;

                case 9:
                    path = Resource.Drawable.fashion;
                    break;

                case 10:
                    path = Resource.Drawable.food;
                    break;

                case 11:
                    path = Resource.Drawable.sport;
                    break;

                case 12:
                    path = Resource.Drawable.electonics;
                    break;

                case 13:
                    path = Resource.Drawable.star;
                    break;

                case 14:
                   path = Resource.Drawable.travel;
                    break;

                case 15:
                    path = Resource.Drawable.entertentment;
                    break;

                case 16:
                    path = Resource.Drawable.Animal;
                    break;

                case 17:
                    path = Resource.Drawable.other;
                    break;
            }

            for (int x = 1; x <= i; x++)
            {
                SubHastagImage.Add(path);
            }

            return SubHastagImage;

        }
		

        public override int Count
        {
            get { return SubHastagImage.Count; }
        }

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
            string text = "";

            View v;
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



             ishimage.SetColorFilter(color_arr[position]);
     
           

            var ishtext = v.FindViewById<TextView>(Resource.Id.sub_text_view);
            text = _SubHastagName[position];
            ishtext.SetText(text, TextView.BufferType.Normal);


            return v;
        }
    }
}
