#pragma warning disable 1591

namespace Meteor_Boost {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource()
        {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        public static void UpdateIdValues()
        {
        }
		
		public class Attribute {
			
			// aapt resource value: 0x7f010000
			public const int adSize = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int adSizes = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int adUnitId = 2130771970;
			
			// aapt resource value: 0x7f010006
			public const int buttonSize = 2130771974;
			
			// aapt resource value: 0x7f010005
			public const int circleCrop = 2130771973;
			
			// aapt resource value: 0x7f010007
			public const int colorScheme = 2130771975;
			
			// aapt resource value: 0x7f010004
			public const int imageAspectRatio = 2130771972;
			
			// aapt resource value: 0x7f010003
			public const int imageAspectRatioAdjust = 2130771971;
			
			// aapt resource value: 0x7f010008
			public const int scopeUris = 2130771976;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f070008
			public const int colorAccent = 2131165192;
			
			// aapt resource value: 0x7f070009
			public const int colorPrimaryDark = 2131165193;
			
			// aapt resource value: 0x7f07000a
			public const int header = 2131165194;
			
			// aapt resource value: 0x7f07000b
			public const int colorPrimary = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int common_google_signin_btn_text_dark = 2131165196;
			
			// aapt resource value: 0x7f070000
			public const int common_google_signin_btn_text_dark_default = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int common_google_signin_btn_text_dark_disabled = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int common_google_signin_btn_text_dark_focused = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int common_google_signin_btn_text_dark_pressed = 2131165187;
			
			// aapt resource value: 0x7f07000d
			public const int common_google_signin_btn_text_light = 2131165197;
			
			// aapt resource value: 0x7f070004
			public const int common_google_signin_btn_text_light_default = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int common_google_signin_btn_text_light_disabled = 2131165189;
			
			// aapt resource value: 0x7f070006
			public const int common_google_signin_btn_text_light_focused = 2131165190;
			
			// aapt resource value: 0x7f070007
			public const int common_google_signin_btn_text_light_pressed = 2131165191;
			
			// aapt resource value: 0x7f07000e
			public const int common_google_signin_btn_tint = 2131165198;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			// aapt resource value: 0x7f090001
			public const int activity_horizontal_margin = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int activity_vertical_margin = 2131296258;
			
			// aapt resource value: 0x7f090000
			public const int fab_margin = 2131296256;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int back = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int borderbut = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int borderbutvip = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int close = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int common_full_open_on_phone = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int common_google_signin_btn_icon_dark = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int common_google_signin_btn_icon_dark_focused = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int common_google_signin_btn_icon_dark_normal = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int common_google_signin_btn_icon_dark_normal_background = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_google_signin_btn_icon_disabled = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_google_signin_btn_icon_light = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_google_signin_btn_icon_light_focused = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_google_signin_btn_icon_light_normal = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_google_signin_btn_icon_light_normal_background = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_google_signin_btn_text_dark = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_google_signin_btn_text_dark_focused = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_google_signin_btn_text_dark_normal = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_google_signin_btn_text_dark_normal_background = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_google_signin_btn_text_disabled = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_google_signin_btn_text_light = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_google_signin_btn_text_light_focused = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_google_signin_btn_text_light_normal = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_google_signin_btn_text_light_normal_background = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int diamond_red = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int diamonds = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int diamondsborder = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int diamondsbordervip = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int diamondsbut = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int diamondsbutvip = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int donate_five = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int donate_four = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int donate_one = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int donate_three = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int donate_two = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int googleg_disabled_color_18 = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int googleg_standard_color_18 = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int ic_stat_ground = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int icon = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int premium = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int turbo_blue = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int turbo_dark = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int turbo_green = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int turbo_red = 2130837546;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0a0000
			public const int adjust_height = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int adjust_width = 2131361793;
			
			// aapt resource value: 0x7f0a0006
			public const int auto = 2131361798;
			
			// aapt resource value: 0x7f0a000c
			public const int back = 2131361804;
			
			// aapt resource value: 0x7f0a0009
			public const int close = 2131361801;
			
			// aapt resource value: 0x7f0a0007
			public const int dark = 2131361799;
			
			// aapt resource value: 0x7f0a000d
			public const int diamondsNum = 2131361805;
			
			// aapt resource value: 0x7f0a0026
			public const int diamondsOn = 2131361830;
			
			// aapt resource value: 0x7f0a000f
			public const int diamondsPanel = 2131361807;
			
			// aapt resource value: 0x7f0a0003
			public const int icon_only = 2131361795;
			
			// aapt resource value: 0x7f0a0008
			public const int light = 2131361800;
			
			// aapt resource value: 0x7f0a0002
			public const int none = 2131361794;
			
			// aapt resource value: 0x7f0a0022
			public const int premium = 2131361826;
			
			// aapt resource value: 0x7f0a0027
			public const int premiumOn = 2131361831;
			
			// aapt resource value: 0x7f0a0021
			public const int premiumPanel = 2131361825;
			
			// aapt resource value: 0x7f0a0018
			public const int sb_pack_rf_1_but = 2131361816;
			
			// aapt resource value: 0x7f0a0017
			public const int sb_pack_rf_1_price = 2131361815;
			
			// aapt resource value: 0x7f0a0011
			public const int sb_pack_rf_1_vip_but = 2131361809;
			
			// aapt resource value: 0x7f0a0010
			public const int sb_pack_rf_1_vip_price = 2131361808;
			
			// aapt resource value: 0x7f0a001a
			public const int sb_pack_rf_2_but = 2131361818;
			
			// aapt resource value: 0x7f0a0019
			public const int sb_pack_rf_2_price = 2131361817;
			
			// aapt resource value: 0x7f0a0013
			public const int sb_pack_rf_2_vip_but = 2131361811;
			
			// aapt resource value: 0x7f0a0012
			public const int sb_pack_rf_2_vip_price = 2131361810;
			
			// aapt resource value: 0x7f0a001c
			public const int sb_pack_rf_3_but = 2131361820;
			
			// aapt resource value: 0x7f0a001b
			public const int sb_pack_rf_3_price = 2131361819;
			
			// aapt resource value: 0x7f0a0015
			public const int sb_pack_rf_3_vip_but = 2131361813;
			
			// aapt resource value: 0x7f0a0014
			public const int sb_pack_rf_3_vip_price = 2131361812;
			
			// aapt resource value: 0x7f0a001e
			public const int sb_pack_rf_4_but = 2131361822;
			
			// aapt resource value: 0x7f0a001d
			public const int sb_pack_rf_4_price = 2131361821;
			
			// aapt resource value: 0x7f0a0020
			public const int sb_pack_rf_5_but = 2131361824;
			
			// aapt resource value: 0x7f0a001f
			public const int sb_pack_rf_5_price = 2131361823;
			
			// aapt resource value: 0x7f0a0023
			public const int sb_turbos_rf_1 = 2131361827;
			
			// aapt resource value: 0x7f0a0024
			public const int sb_turbos_rf_2 = 2131361828;
			
			// aapt resource value: 0x7f0a0025
			public const int sb_turbos_rf_3 = 2131361829;
			
			// aapt resource value: 0x7f0a0016
			public const int sb_turbos_rf_5 = 2131361814;
			
			// aapt resource value: 0x7f0a0004
			public const int standard = 2131361796;
			
			// aapt resource value: 0x7f0a0028
			public const int turboOn = 2131361832;
			
			// aapt resource value: 0x7f0a000e
			public const int turboPanel = 2131361806;
			
			// aapt resource value: 0x7f0a000a
			public const int webview = 2131361802;
			
			// aapt resource value: 0x7f0a0005
			public const int wide = 2131361797;
			
			// aapt resource value: 0x7f0a000b
			public const int wv = 2131361803;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f080000
			public const int google_play_services_version = 2131230720;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f040000
			public const int activity_authorization = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int activity_main = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int activity_vip = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int borderbutvip = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int dialog_donate = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int diamondsbordervip = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int diamondsbutvip = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int Main = 2130968583;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Mipmap {
			
			// aapt resource value: 0x7f030000
			public const int bg_fg = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int ic_launcher = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int notif = 2130903042;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f050000
			public const int accept = 2131034112;
			
			// aapt resource value: 0x7f05002f
			public const int app_name = 2131034159;
			
			// aapt resource value: 0x7f05001b
			public const int bestValueText = 2131034139;
			
			// aapt resource value: 0x7f05000a
			public const int common_google_play_services_enable_button = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int common_google_play_services_enable_text = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int common_google_play_services_enable_title = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int common_google_play_services_install_button = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int common_google_play_services_install_text = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int common_google_play_services_install_title = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int common_google_play_services_notification_ticker = 2131034128;
			
			// aapt resource value: 0x7f05001a
			public const int common_google_play_services_unknown_issue = 2131034138;
			
			// aapt resource value: 0x7f050011
			public const int common_google_play_services_unsupported_text = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int common_google_play_services_update_button = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int common_google_play_services_update_text = 2131034131;
			
			// aapt resource value: 0x7f050014
			public const int common_google_play_services_update_title = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int common_google_play_services_updating_text = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int common_google_play_services_wear_update_text = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int common_open_on_phone = 2131034135;
			
			// aapt resource value: 0x7f050018
			public const int common_signin_button_text = 2131034136;
			
			// aapt resource value: 0x7f050019
			public const int common_signin_button_text_long = 2131034137;
			
			// aapt resource value: 0x7f050001
			public const int create_calendar_message = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int create_calendar_title = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int debug_menu_ad_information = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int debug_menu_creative_preview = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int debug_menu_title = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int debug_menu_troubleshooting = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int decline = 2131034119;
			
			// aapt resource value: 0x7f05001c
			public const int diamondsButText = 2131034140;
			
			// aapt resource value: 0x7f05001d
			public const int donateTop = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int pageName = 2131034142;
			
			// aapt resource value: 0x7f05001f
			public const int pageNameVip = 2131034143;
			
			// aapt resource value: 0x7f050020
			public const int popularText = 2131034144;
			
			// aapt resource value: 0x7f050021
			public const int premiumButText = 2131034145;
			
			// aapt resource value: 0x7f050022
			public const int premiumText = 2131034146;
			
			// aapt resource value: 0x7f050023
			public const int priceText = 2131034147;
			
			// aapt resource value: 0x7f050008
			public const int store_picture_message = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int store_picture_title = 2131034121;
			
			// aapt resource value: 0x7f050024
			public const int turboBlueText = 2131034148;
			
			// aapt resource value: 0x7f050025
			public const int turboBoughtText = 2131034149;
			
			// aapt resource value: 0x7f050026
			public const int turboButText = 2131034150;
			
			// aapt resource value: 0x7f050027
			public const int turboGreenText = 2131034151;
			
			// aapt resource value: 0x7f050028
			public const int turboHardHeadText = 2131034152;
			
			// aapt resource value: 0x7f050029
			public const int turboHead = 2131034153;
			
			// aapt resource value: 0x7f05002a
			public const int turboLightHeadText = 2131034154;
			
			// aapt resource value: 0x7f05002b
			public const int turboMediumHeadText = 2131034155;
			
			// aapt resource value: 0x7f05002c
			public const int turboRedText = 2131034156;
			
			// aapt resource value: 0x7f05002d
			public const int turboText = 2131034157;
			
			// aapt resource value: 0x7f05002e
			public const int turboTop = 2131034158;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f060001
			public const int AppTheme = 2131099649;
			
			// aapt resource value: 0x7f060000
			public const int Theme_IAPTheme = 2131099648;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			public static int[] AdsAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970};
			// aapt resource value: 0
			public const int AdsAttrs_adSize = 0;
			
			// aapt resource value: 1
			public const int AdsAttrs_adSizes = 1;
			
			// aapt resource value: 2
			public const int AdsAttrs_adUnitId = 2;
			
			public static int[] LoadingImageView = new int[] {
					2130771971,
					2130771972,
					2130771973};
			// aapt resource value: 2
			public const int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public const int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			public static int[] SignInButton = new int[] {
					2130771974,
					2130771975,
					2130771976};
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
#pragma warning restore 1591
