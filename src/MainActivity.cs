using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Lang;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using Android.Content.PM;
using System;
using Insta.DataAccess;
using System.IO;
using Android.Graphics.Drawables;
using Android.Gms.Ads;

namespace Insta
{
	[Activity (Label = "Get more likes + followers", MainLauncher = true, Icon = "@drawable/appicon")]
	public class MainActivity : Activity
	{
		

	    static readonly string Tag = "Get more likes + followers";
		AdView admobview;

		private ColorDrawable colorDrawable = new ColorDrawable (Color.ParseColor ("#2962FF"));
	
		private Android.App.Fragment[] _fragments;
		private AlertDialog dlgAlert ;

		protected override void OnCreate (Bundle bundle)
		{

			base.OnCreate (bundle);

			//For create the data base
			if (!File.Exists (System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "InstaLike.sqlite"))) {
				CopyDatabase ("InstaLike.sqlite");
			}
			



			// Set our view from the "main" layout resource
			SetContentView (Resource.Layout.Main);

		

			// Configure the action bar.
			ActionBar.NavigationMode = ActionBarNavigationMode.Tabs;
			ActionBar.SetStackedBackgroundDrawable(colorDrawable);
		
			// Create the fragments we want to display in the tabs.
			_fragments = new Android.App.Fragment [] {
				new AllFragment (), new PopularFragment (), new CustomeFragment ()
			};

			// Add 3 tabs, specifying the tab's text and icon.

			AddTabToActionBar (Resource.String.All_tab_label,Resource.Drawable.taball);
			AddTabToActionBar (Resource.String.Popular_tab_label,Resource.Drawable.tabpopular);
			AddTabToActionBar (Resource.String.Custom_tab_label,Resource.Drawable.tabcustom);

			//Add Advertisement shown
			Showbannerad ();


			FindViewById<Button> (Resource.Id.btnhowtouse).Click += btnclick;

			setupAlertDialog ();
		}
           
		void btnclick(object sender , EventArgs e){
			dlgAlert.Show ();
		}
			
		private void setupAlertDialog(){
			View content=LayoutInflater.Inflate(Resource.Layout.howtouse, null);
			dlgAlert = new AlertDialog.Builder (this).Create ();
			TextView t=content.FindViewById<TextView>(Resource.Id.txtstpesdetail);

			t.Text =" 1.Open our application.  \n 2. Choose a category(topic) select sub category(topic) accorging your post .\n 3. Tap Copy to clipboard button. \n 4. Open Instagram. \n 5. Take or Upload a photo or video . \n 6. Long press on caption field then click on paste. ";
			ImageButton img=content.FindViewById <ImageButton>(Resource.Id.imgvvideo);

			content.FindViewById <Button>(Resource.Id.btnclose).Click+=delegate {
				dlgAlert.Dismiss ();
				
			};

			img.Click += video_Click;


			dlgAlert.SetView (content);
			dlgAlert.SetCanceledOnTouchOutside (true);
		}

		void video_Click (object sender, EventArgs e)
		{
			try {
				var uri = Android.Net.Uri.Parse("https://youtu.be/JX6yUHErQp0");
                var intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
			} catch (Android.Content.PM.PackageManager.NameNotFoundException) {
				
			} 
			
		}
		private void	Showbannerad(){
			admobview = FindViewById<AdView> (Resource.Id.adViewM);
			var adreq = new AdRequest.Builder ().Build ();
			admobview.LoadAd (adreq);
		}

		void AddTabToActionBar (int labelResourceId, int iconResourceId)
		{
			var tab = ActionBar.NewTab ();
			// must set the tab contents BEFORE the listener
			tab.SetCustomView (Resource.Layout.Tablayout);
			tab.CustomView.FindViewById<ImageView> (Resource.Id.tabImage).SetImageResource (iconResourceId);
			tab.CustomView.FindViewById<TextView> (Resource.Id.tabText).SetText (labelResourceId);
                     
			tab.TabSelected += TabOnTabSelected;

			ActionBar.AddTab (tab);
		}
			

		void TabOnTabSelected (object sender, ActionBar.TabEventArgs tabEventArgs)
		{
			var tab = (ActionBar.Tab) sender;

			Log.Debug (Tag, "The tab {0} has been selected.", tab.Text);
			var fragment = _fragments [tab.Position];

			tabEventArgs.FragmentTransaction.Replace (Resource.Id.frameLayout1, fragment);
		}


		//To CopyData base to database.
		private void CopyDatabase (string dataBaseName)
		{
			// To find where file will create
			string pathToNewDatabase = System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), dataBaseName);
			if (!File.Exists (pathToNewDatabase)) {
				//Get the database that included in the assets of the project
				Stream dbStream = Assets.Open (dataBaseName);

				// To copy the stram data to file
				FileStream fs = new FileStream (pathToNewDatabase, FileMode.OpenOrCreate);
				// Let's Copy

				byte[] buffer = new byte[1024];
				int l;
				while ((l = dbStream.Read (buffer, 0, buffer.Length)) > 0) {
					fs.Write (buffer, 0, l);
				}
				// Load that file and close the databse
				fs.Flush ();
				fs.Close ();
				dbStream.Close ();
			}
				
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}
		
		public class Attribute {
			
			public const int adSize = 2130771974;
			
			public const int adSizes = 2130771975;
			
			public const int adUnitId = 2130771976;
			
			public const int buttonSize = 2130771971;
			
			public const int cardBackgroundColor = 2130771977;
			
			public const int cardCornerRadius = 2130771978;
			
			public const int cardElevation = 2130771979;
			
			public const int cardMaxElevation = 2130771980;
			
			public const int cardPreventCornerOverlap = 2130771982;
			
			public const int cardUseCompatPadding = 2130771981;
			
			public const int circleCrop = 2130771970;
			
			public const int colorScheme = 2130771972;
			
			public const int contentPadding = 2130771983;
			
			public const int contentPaddingBottom = 2130771987;
			
			public const int contentPaddingLeft = 2130771984;
			
			public const int contentPaddingRight = 2130771985;
			
			public const int contentPaddingTop = 2130771986;
			
			public const int imageAspectRatio = 2130771969;
			
			public const int imageAspectRatioAdjust = 2130771968;
			
			public const int scopeUris = 2130771973;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			public const int cardview_dark_background = 2131034120;
			
			public const int cardview_light_background = 2131034121;
			
			public const int cardview_shadow_end_color = 2131034122;
			
			public const int cardview_shadow_start_color = 2131034123;
			
			public const int common_google_signin_btn_text_dark = 2131034128;
			
			public const int common_google_signin_btn_text_dark_default = 2131034112;
			
			public const int common_google_signin_btn_text_dark_disabled = 2131034113;
			
			public const int common_google_signin_btn_text_dark_focused = 2131034114;
			
			public const int common_google_signin_btn_text_dark_pressed = 2131034115;
			
			public const int common_google_signin_btn_text_light = 2131034129;
			
			public const int common_google_signin_btn_text_light_default = 2131034116;
			
			public const int common_google_signin_btn_text_light_disabled = 2131034117;
			
			public const int common_google_signin_btn_text_light_focused = 2131034118;
			
			public const int common_google_signin_btn_text_light_pressed = 2131034119;
			
			public const int common_google_signin_btn_tint = 2131034130;
			
			public const int my_blue = 2131034124;
			
			public const int my_gray = 2131034127;
			
			public const int my_green = 2131034125;
			
			public const int my_purple = 2131034126;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			public const int cardview_compat_inset_shadow = 2131230720;
			
			public const int cardview_default_elevation = 2131230721;
			
			public const int cardview_default_radius = 2131230722;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int Animal = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int appicon = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int buttonstyle = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int common_full_open_on_phone = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int common_google_signin_btn_icon_dark = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int common_google_signin_btn_icon_dark_focused = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int common_google_signin_btn_icon_dark_normal = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int common_google_signin_btn_icon_dark_normal_background = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int common_google_signin_btn_icon_disabled = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_google_signin_btn_icon_light = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_google_signin_btn_icon_light_focused = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_google_signin_btn_icon_light_normal = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_google_signin_btn_icon_light_normal_background = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_google_signin_btn_text_dark = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_google_signin_btn_text_dark_focused = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_google_signin_btn_text_dark_normal = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_google_signin_btn_text_dark_normal_background = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_google_signin_btn_text_disabled = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_google_signin_btn_text_light = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_google_signin_btn_text_light_focused = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_google_signin_btn_text_light_normal = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_google_signin_btn_text_light_normal_background = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int electonics = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int entertentment = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int family = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int fashion = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int food = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int getlikevideo = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int googleg_disabled_color_18 = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int googleg_standard_color_18 = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int holiday = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int ic_action_speakers = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int ic_add = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int Icon = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int like = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int manimal = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int melectonics = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int mentertentment = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int mfamily = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int mfashion = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int mfood = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int mholiday = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int mlike = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int mmood = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int mnature = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int mood = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int mother = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int mselfie = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int msocialmedia = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int msport = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int mstar = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int mtravel = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int mweathert = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int Nature = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int other = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int selfie = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int socialmedia = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int sport = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int star = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int subcatartandphotography = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int taball = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int tabcustom = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int tabpopular = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int travel = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int weathert = 2130837568;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public const int AddNewHastag = 2131296280;
			
			public const int CCopyTagF = 2131296276;
			
			public const int CCopyTagI = 2131296275;
			
			public const int CCopyTagT = 2131296277;
			
			public const int CDelete = 2131296273;
			
			public const int CName = 2131296269;
			
			public const int CopyTag = 2131296288;
			
			public const int CopyTagF = 2131296285;
			
			public const int CopyTagI = 2131296284;
			
			public const int CopyTagT = 2131296286;
			
			public const int Csave = 2131296272;
			
			public const int CustomTages = 2131296270;
			
			public const int HasTags = 2131296266;
			
			public const int Name = 2131296265;
			
			public const int SaveHasTags = 2131296267;
			
			public const int Tages = 2131296282;
			
			public const int adView = 2131296292;
			
			public const int adViewM = 2131296300;
			
			public const int adViewcted = 2131296279;
			
			public const int adjust_height = 2131296256;
			
			public const int adjust_width = 2131296257;
			
			public const int auto = 2131296262;
			
			public const int btnclose = 2131296296;
			
			public const int btnhowtouse = 2131296298;
			
			public const int dark = 2131296263;
			
			public const int frameLayout1 = 2131296299;
			
			public const int gridview = 2131296268;
			
			public const int gridview1 = 2131296306;
			
			public const int gridviewCustom = 2131296281;
			
			public const int gridviewPopular = 2131296301;
			
			public const int icon_only = 2131296259;
			
			public const int imgvvideo = 2131296294;
			
			public const int light = 2131296264;
			
			public const int linearLayout1 = 2131296283;
			
			public const int linearLayoutC = 2131296274;
			
			public const int linearLayoutCC = 2131296271;
			
			public const int linearLayoutadCTHD = 2131296278;
			
			public const int linearLayoutadd = 2131296291;
			
			public const int linearLayoutbtn = 2131296297;
			
			public const int linearLayoutsave = 2131296287;
			
			public const int linearLayouturl = 2131296289;
			
			public const int my_image_view = 2131296302;
			
			public const int my_text_view = 2131296303;
			
			public const int none = 2131296258;
			
			public const int standard = 2131296260;
			
			public const int sub_image_view = 2131296304;
			
			public const int sub_text_view = 2131296305;
			
			public const int tabImage = 2131296308;
			
			public const int tabRelative = 2131296307;
			
			public const int tabText = 2131296309;
			
			public const int textforurl = 2131296290;
			
			public const int txtSteps = 2131296293;
			
			public const int txtstpesdetail = 2131296295;
			
			public const int wide = 2131296261;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int google_play_services_version = 2131165184;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int AddEditHasTag = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int Alltags = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int CustomTagEditandDisplay = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int Customtags = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int HasTages = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int howtouse = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int Main = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int Mostpopulartags = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int My_Grid_row = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int SubGrid_Row = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int Subtag = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int Tablayout = 2130903051;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class String {
			
			public const int All_tab_label = 2130968605;
			
			public const int ApplicationName = 2130968604;
			
			public const int Custom_tab_label = 2130968607;
			
			public const int Hello = 2130968603;
			
			public const int Popular_tab_label = 2130968606;
			
			public const int accept = 2130968576;
			
			public const int adBannerID = 2130968608;
			
			public const int adBannerIDcustom = 2130968609;
			
			public const int adBannerIDmain = 2130968610;
			
			public const int common_google_play_services_enable_button = 2130968586;
			
			public const int common_google_play_services_enable_text = 2130968587;
			
			public const int common_google_play_services_enable_title = 2130968588;
			
			public const int common_google_play_services_install_button = 2130968589;
			
			public const int common_google_play_services_install_text = 2130968590;
			
			public const int common_google_play_services_install_title = 2130968591;
			
			public const int common_google_play_services_notification_ticker = 2130968592;
			
			public const int common_google_play_services_unknown_issue = 2130968602;
			
			public const int common_google_play_services_unsupported_text = 2130968593;
			
			public const int common_google_play_services_update_button = 2130968594;
			
			public const int common_google_play_services_update_text = 2130968595;
			
			public const int common_google_play_services_update_title = 2130968596;
			
			public const int common_google_play_services_updating_text = 2130968597;
			
			public const int common_google_play_services_wear_update_text = 2130968598;
			
			public const int common_open_on_phone = 2130968599;
			
			public const int common_signin_button_text = 2130968600;
			
			public const int common_signin_button_text_long = 2130968601;
			
			public const int create_calendar_message = 2130968577;
			
			public const int create_calendar_title = 2130968578;
			
			public const int debug_menu_ad_information = 2130968579;
			
			public const int debug_menu_creative_preview = 2130968580;
			
			public const int debug_menu_title = 2130968581;
			
			public const int debug_menu_troubleshooting = 2130968582;
			
			public const int decline = 2130968583;
			
			public const int store_picture_message = 2130968584;
			
			public const int store_picture_title = 2130968585;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			public const int Base_CardView = 2131099650;
			
			public const int CardView = 2131099649;
			
			public const int CardView_Dark = 2131099651;
			
			public const int CardView_Light = 2131099652;
			
			public const int MyCustomTheme = 2131099653;
			
			public const int Theme_IAPTheme = 2131099648;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			public static int[] AdsAttrs = new int[] {
					2130771974,
					2130771975,
					2130771976};
			
			// aapt resource value: 0
			public const int AdsAttrs_adSize = 0;
			
			// aapt resource value: 1
			public const int AdsAttrs_adSizes = 1;
			
			// aapt resource value: 2
			public const int AdsAttrs_adUnitId = 2;
			
			public static int[] CardView = new int[] {
					16843071,
					16843072,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983,
					2130771984,
					2130771985,
					2130771986,
					2130771987};
			
			// aapt resource value: 1
			public const int CardView_android_minHeight = 1;
			
			// aapt resource value: 0
			public const int CardView_android_minWidth = 0;
			
			// aapt resource value: 2
			public const int CardView_cardBackgroundColor = 2;
			
			// aapt resource value: 3
			public const int CardView_cardCornerRadius = 3;
			
			// aapt resource value: 4
			public const int CardView_cardElevation = 4;
			
			// aapt resource value: 5
			public const int CardView_cardMaxElevation = 5;
			
			// aapt resource value: 7
			public const int CardView_cardPreventCornerOverlap = 7;
			
			// aapt resource value: 6
			public const int CardView_cardUseCompatPadding = 6;
			
			// aapt resource value: 8
			public const int CardView_contentPadding = 8;
			
			// aapt resource value: 12
			public const int CardView_contentPaddingBottom = 12;
			
			// aapt resource value: 9
			public const int CardView_contentPaddingLeft = 9;
			
			// aapt resource value: 10
			public const int CardView_contentPaddingRight = 10;
			
			// aapt resource value: 11
			public const int CardView_contentPaddingTop = 11;
			
			public static int[] LoadingImageView = new int[] {
					2130771968,
					2130771969,
					2130771970};
			
			// aapt resource value: 2
			public const int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public const int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			public static int[] SignInButton = new int[] {
					2130771971,
					2130771972,
					2130771973};
			
			// aapt resource value: 0
			public const int SignInButton_buttonSize = 0;
			
			// aapt resource value: 1
			public const int SignInButton_colorScheme = 1;
			
			// aapt resource value: 2
			public const int SignInButton_scopeUris = 2;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
