#pragma warning disable 1591

namespace CalvoMex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues() {
            global::Xamarin.InAppBilling.Resource.String.library_name = global::CalvoMex.Resource.String.library_name;
            global::ZXing.Mobile.Resource.Id.contentFrame = global::CalvoMex.Resource.Id.contentFrame;
            global::ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout = global::CalvoMex.Resource.Layout.zxingscanneractivitylayout;
            global::ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout = global::CalvoMex.Resource.Layout.zxingscannerfragmentlayout;
        }
        
        public class Animator {
            
            // aapt resource value: 0x7f040000
            public const int fab_animation = 2130968576;
            
            static Animator() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Animator() {
            }
        }
        
        public class Array {
            
            // aapt resource value: 0x7f0b0000
            public const int payoutAccountType = 2131427328;
            
            // aapt resource value: 0x7f0b0001
            public const int accountNames = 2131427329;
            
            static Array() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Array() {
            }
        }
        
        public class Attribute {
            
            // aapt resource value: 0x7f010006
            public const int adSize = 2130771974;
            
            // aapt resource value: 0x7f010007
            public const int adSizes = 2130771975;
            
            // aapt resource value: 0x7f010008
            public const int adUnitId = 2130771976;
            
            // aapt resource value: 0x7f010003
            public const int buttonSize = 2130771971;
            
            // aapt resource value: 0x7f010002
            public const int circleCrop = 2130771970;
            
            // aapt resource value: 0x7f010004
            public const int colorScheme = 2130771972;
            
            // aapt resource value: 0x7f010001
            public const int imageAspectRatio = 2130771969;
            
            // aapt resource value: 0x7f010000
            public const int imageAspectRatioAdjust = 2130771968;
            
            // aapt resource value: 0x7f010005
            public const int scopeUris = 2130771973;
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public class Color {
            
            // aapt resource value: 0x7f080025
            public const int Black = 2131230757;
            
            // aapt resource value: 0x7f08001c
            public const int CalvoMexBlue = 2131230748;
            
            // aapt resource value: 0x7f08001d
            public const int CalvoMexDarkBlue = 2131230749;
            
            // aapt resource value: 0x7f080021
            public const int CalvoMexDarkBlueAlpha = 2131230753;
            
            // aapt resource value: 0x7f080018
            public const int CalvoMexDarkGreen = 2131230744;
            
            // aapt resource value: 0x7f080022
            public const int CalvoMexDarkGreenAlpha = 2131230754;
            
            // aapt resource value: 0x7f080020
            public const int CalvoMexDarkPaleBlue = 2131230752;
            
            // aapt resource value: 0x7f080012
            public const int CalvoMexDarkPaleYellow = 2131230738;
            
            // aapt resource value: 0x7f080023
            public const int CalvoMexGold = 2131230755;
            
            // aapt resource value: 0x7f080015
            public const int CalvoMexGray = 2131230741;
            
            // aapt resource value: 0x7f080017
            public const int CalvoMexGreen = 2131230743;
            
            // aapt resource value: 0x7f080019
            public const int CalvoMexLightGray = 2131230745;
            
            // aapt resource value: 0x7f08001a
            public const int CalvoMexOrange = 2131230746;
            
            // aapt resource value: 0x7f08001f
            public const int CalvoMexPaleBlue = 2131230751;
            
            // aapt resource value: 0x7f080014
            public const int CalvoMexPaleGreen = 2131230740;
            
            // aapt resource value: 0x7f080011
            public const int CalvoMexPaleYellow = 2131230737;
            
            // aapt resource value: 0x7f08001b
            public const int CalvoMexRed = 2131230747;
            
            // aapt resource value: 0x7f08001e
            public const int CalvoMexSkyBlue = 2131230750;
            
            // aapt resource value: 0x7f080013
            public const int CalvoMexYellow = 2131230739;
            
            // aapt resource value: 0x7f080016
            public const int CalvoMexYellowGreen = 2131230742;
            
            // aapt resource value: 0x7f080024
            public const int White = 2131230756;
            
            // aapt resource value: 0x7f080008
            public const int common_action_bar_splitter = 2131230728;
            
            // aapt resource value: 0x7f080026
            public const int common_google_signin_btn_text_dark = 2131230758;
            
            // aapt resource value: 0x7f080009
            public const int common_google_signin_btn_text_dark_default = 2131230729;
            
            // aapt resource value: 0x7f08000b
            public const int common_google_signin_btn_text_dark_disabled = 2131230731;
            
            // aapt resource value: 0x7f08000c
            public const int common_google_signin_btn_text_dark_focused = 2131230732;
            
            // aapt resource value: 0x7f08000a
            public const int common_google_signin_btn_text_dark_pressed = 2131230730;
            
            // aapt resource value: 0x7f080027
            public const int common_google_signin_btn_text_light = 2131230759;
            
            // aapt resource value: 0x7f08000d
            public const int common_google_signin_btn_text_light_default = 2131230733;
            
            // aapt resource value: 0x7f08000f
            public const int common_google_signin_btn_text_light_disabled = 2131230735;
            
            // aapt resource value: 0x7f080010
            public const int common_google_signin_btn_text_light_focused = 2131230736;
            
            // aapt resource value: 0x7f08000e
            public const int common_google_signin_btn_text_light_pressed = 2131230734;
            
            // aapt resource value: 0x7f080028
            public const int common_plus_signin_btn_text_dark = 2131230760;
            
            // aapt resource value: 0x7f080000
            public const int common_plus_signin_btn_text_dark_default = 2131230720;
            
            // aapt resource value: 0x7f080002
            public const int common_plus_signin_btn_text_dark_disabled = 2131230722;
            
            // aapt resource value: 0x7f080003
            public const int common_plus_signin_btn_text_dark_focused = 2131230723;
            
            // aapt resource value: 0x7f080001
            public const int common_plus_signin_btn_text_dark_pressed = 2131230721;
            
            // aapt resource value: 0x7f080029
            public const int common_plus_signin_btn_text_light = 2131230761;
            
            // aapt resource value: 0x7f080004
            public const int common_plus_signin_btn_text_light_default = 2131230724;
            
            // aapt resource value: 0x7f080006
            public const int common_plus_signin_btn_text_light_disabled = 2131230726;
            
            // aapt resource value: 0x7f080007
            public const int common_plus_signin_btn_text_light_focused = 2131230727;
            
            // aapt resource value: 0x7f080005
            public const int common_plus_signin_btn_text_light_pressed = 2131230725;
            
            // aapt resource value: 0x7f08002a
            public const int grapes = 2131230762;
            
            // aapt resource value: 0x7f08002b
            public const int grey_text = 2131230763;
            
            // aapt resource value: 0x7f08002c
            public const int panel_black = 2131230764;
            
            // aapt resource value: 0x7f08002d
            public const int panel_black_light = 2131230765;
            
            // aapt resource value: 0x7f08002e
            public const int panel_black_lighter = 2131230766;
            
            // aapt resource value: 0x7f08002f
            public const int rewards_item_color_1 = 2131230767;
            
            // aapt resource value: 0x7f080030
            public const int rewards_item_color_2 = 2131230768;
            
            static Color() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color() {
            }
        }
        
        public class Dimension {
            
            // aapt resource value: 0x7f0a0001
            public const int button_elevation = 2131361793;
            
            // aapt resource value: 0x7f0a0002
            public const int button_press_elevation = 2131361794;
            
            // aapt resource value: 0x7f0a0000
            public const int floatingActionButtonSize = 2131361792;
            
            // aapt resource value: 0x7f0a0003
            public const int FloatingButtonSize = 2131361795;
            
            // aapt resource value: 0x7f0a0004
            public const int fab_size = 2131361796;
            
            static Dimension() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Dimension() {
            }
        }
        
        public class Drawable {
            
            // aapt resource value: 0x7f020000
            public const int background = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int background_01 = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int background_02 = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int background_03 = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int background_04 = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int backgroundWindow = 2130837509;
            
            // aapt resource value: 0x7f020006
            public const int barcode_qrcode = 2130837510;
            
            // aapt resource value: 0x7f020007
            public const int bgPopup = 2130837511;
            
            // aapt resource value: 0x7f020008
            public const int button = 2130837512;
            
            // aapt resource value: 0x7f020009
            public const int buttonDisable = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public const int common_full_open_on_phone = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public const int common_google_signin_btn_icon_dark = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public const int common_google_signin_btn_icon_dark_disabled = 2130837516;
            
            // aapt resource value: 0x7f02000d
            public const int common_google_signin_btn_icon_dark_focused = 2130837517;
            
            // aapt resource value: 0x7f02000e
            public const int common_google_signin_btn_icon_dark_normal = 2130837518;
            
            // aapt resource value: 0x7f02000f
            public const int common_google_signin_btn_icon_dark_pressed = 2130837519;
            
            // aapt resource value: 0x7f020010
            public const int common_google_signin_btn_icon_light = 2130837520;
            
            // aapt resource value: 0x7f020011
            public const int common_google_signin_btn_icon_light_disabled = 2130837521;
            
            // aapt resource value: 0x7f020012
            public const int common_google_signin_btn_icon_light_focused = 2130837522;
            
            // aapt resource value: 0x7f020013
            public const int common_google_signin_btn_icon_light_normal = 2130837523;
            
            // aapt resource value: 0x7f020014
            public const int common_google_signin_btn_icon_light_pressed = 2130837524;
            
            // aapt resource value: 0x7f020015
            public const int common_google_signin_btn_text_dark = 2130837525;
            
            // aapt resource value: 0x7f020016
            public const int common_google_signin_btn_text_dark_disabled = 2130837526;
            
            // aapt resource value: 0x7f020017
            public const int common_google_signin_btn_text_dark_focused = 2130837527;
            
            // aapt resource value: 0x7f020018
            public const int common_google_signin_btn_text_dark_normal = 2130837528;
            
            // aapt resource value: 0x7f020019
            public const int common_google_signin_btn_text_dark_pressed = 2130837529;
            
            // aapt resource value: 0x7f02001a
            public const int common_google_signin_btn_text_light = 2130837530;
            
            // aapt resource value: 0x7f02001b
            public const int common_google_signin_btn_text_light_disabled = 2130837531;
            
            // aapt resource value: 0x7f02001c
            public const int common_google_signin_btn_text_light_focused = 2130837532;
            
            // aapt resource value: 0x7f02001d
            public const int common_google_signin_btn_text_light_normal = 2130837533;
            
            // aapt resource value: 0x7f02001e
            public const int common_google_signin_btn_text_light_pressed = 2130837534;
            
            // aapt resource value: 0x7f02001f
            public const int common_ic_googleplayservices = 2130837535;
            
            // aapt resource value: 0x7f020020
            public const int common_plus_signin_btn_icon_dark = 2130837536;
            
            // aapt resource value: 0x7f020021
            public const int common_plus_signin_btn_icon_dark_disabled = 2130837537;
            
            // aapt resource value: 0x7f020022
            public const int common_plus_signin_btn_icon_dark_focused = 2130837538;
            
            // aapt resource value: 0x7f020023
            public const int common_plus_signin_btn_icon_dark_normal = 2130837539;
            
            // aapt resource value: 0x7f020024
            public const int common_plus_signin_btn_icon_dark_pressed = 2130837540;
            
            // aapt resource value: 0x7f020025
            public const int common_plus_signin_btn_icon_light = 2130837541;
            
            // aapt resource value: 0x7f020026
            public const int common_plus_signin_btn_icon_light_disabled = 2130837542;
            
            // aapt resource value: 0x7f020027
            public const int common_plus_signin_btn_icon_light_focused = 2130837543;
            
            // aapt resource value: 0x7f020028
            public const int common_plus_signin_btn_icon_light_normal = 2130837544;
            
            // aapt resource value: 0x7f020029
            public const int common_plus_signin_btn_icon_light_pressed = 2130837545;
            
            // aapt resource value: 0x7f02002a
            public const int common_plus_signin_btn_text_dark = 2130837546;
            
            // aapt resource value: 0x7f02002b
            public const int common_plus_signin_btn_text_dark_disabled = 2130837547;
            
            // aapt resource value: 0x7f02002c
            public const int common_plus_signin_btn_text_dark_focused = 2130837548;
            
            // aapt resource value: 0x7f02002d
            public const int common_plus_signin_btn_text_dark_normal = 2130837549;
            
            // aapt resource value: 0x7f02002e
            public const int common_plus_signin_btn_text_dark_pressed = 2130837550;
            
            // aapt resource value: 0x7f02002f
            public const int common_plus_signin_btn_text_light = 2130837551;
            
            // aapt resource value: 0x7f020030
            public const int common_plus_signin_btn_text_light_disabled = 2130837552;
            
            // aapt resource value: 0x7f020031
            public const int common_plus_signin_btn_text_light_focused = 2130837553;
            
            // aapt resource value: 0x7f020032
            public const int common_plus_signin_btn_text_light_normal = 2130837554;
            
            // aapt resource value: 0x7f020033
            public const int common_plus_signin_btn_text_light_pressed = 2130837555;
            
            // aapt resource value: 0x7f020034
            public const int ic_account_balance_wallet_gray = 2130837556;
            
            // aapt resource value: 0x7f020035
            public const int ic_account_balance_wallet_white = 2130837557;
            
            // aapt resource value: 0x7f020036
            public const int ic_account_balance_white = 2130837558;
            
            // aapt resource value: 0x7f020037
            public const int ic_add_circle_gray = 2130837559;
            
            // aapt resource value: 0x7f020038
            public const int ic_android_white = 2130837560;
            
            // aapt resource value: 0x7f020039
            public const int ic_block_gray = 2130837561;
            
            // aapt resource value: 0x7f02003a
            public const int ic_blur_on_white = 2130837562;
            
            // aapt resource value: 0x7f02003b
            public const int ic_business_center_white = 2130837563;
            
            // aapt resource value: 0x7f02003c
            public const int ic_chevron_left = 2130837564;
            
            // aapt resource value: 0x7f02003d
            public const int ic_chevron_left_white = 2130837565;
            
            // aapt resource value: 0x7f02003e
            public const int ic_chevron_right_white = 2130837566;
            
            // aapt resource value: 0x7f02003f
            public const int ic_close_white = 2130837567;
            
            // aapt resource value: 0x7f020040
            public const int ic_content_copy_white = 2130837568;
            
            // aapt resource value: 0x7f020041
            public const int ic_create_white = 2130837569;
            
            // aapt resource value: 0x7f020042
            public const int ic_credit_card_gray = 2130837570;
            
            // aapt resource value: 0x7f020043
            public const int ic_credit_card_white = 2130837571;
            
            // aapt resource value: 0x7f020044
            public const int ic_crop_free_white = 2130837572;
            
            // aapt resource value: 0x7f020045
            public const int ic_date_range_gray = 2130837573;
            
            // aapt resource value: 0x7f020046
            public const int ic_date_range_white = 2130837574;
            
            // aapt resource value: 0x7f020047
            public const int ic_description_gray = 2130837575;
            
            // aapt resource value: 0x7f020048
            public const int ic_device_hub_white = 2130837576;
            
            // aapt resource value: 0x7f020049
            public const int ic_email_gray = 2130837577;
            
            // aapt resource value: 0x7f02004a
            public const int ic_email_white = 2130837578;
            
            // aapt resource value: 0x7f02004b
            public const int ic_event_note_white = 2130837579;
            
            // aapt resource value: 0x7f02004c
            public const int ic_exit_to_app_white = 2130837580;
            
            // aapt resource value: 0x7f02004d
            public const int ic_fiber_pin_gray = 2130837581;
            
            // aapt resource value: 0x7f02004e
            public const int ic_fiber_pin_white = 2130837582;
            
            // aapt resource value: 0x7f02004f
            public const int ic_first_page_white = 2130837583;
            
            // aapt resource value: 0x7f020050
            public const int ic_format_line_spacing_white = 2130837584;
            
            // aapt resource value: 0x7f020051
            public const int ic_format_list_numbered_white = 2130837585;
            
            // aapt resource value: 0x7f020052
            public const int ic_grade_gray = 2130837586;
            
            // aapt resource value: 0x7f020053
            public const int ic_help_outline_white = 2130837587;
            
            // aapt resource value: 0x7f020054
            public const int ic_highlight_off_white = 2130837588;
            
            // aapt resource value: 0x7f020055
            public const int ic_history_white = 2130837589;
            
            // aapt resource value: 0x7f020056
            public const int ic_home_white = 2130837590;
            
            // aapt resource value: 0x7f020057
            public const int ic_important_devices_white = 2130837591;
            
            // aapt resource value: 0x7f020058
            public const int ic_info_outline_gray = 2130837592;
            
            // aapt resource value: 0x7f020059
            public const int ic_keyboard_arrow_down_white = 2130837593;
            
            // aapt resource value: 0x7f02005a
            public const int ic_keyboard_arrow_up_white = 2130837594;
            
            // aapt resource value: 0x7f02005b
            public const int ic_keyboard_capslock_white = 2130837595;
            
            // aapt resource value: 0x7f02005c
            public const int ic_line_style_white = 2130837596;
            
            // aapt resource value: 0x7f02005d
            public const int ic_local_atm_white = 2130837597;
            
            // aapt resource value: 0x7f02005e
            public const int ic_local_offer_gray = 2130837598;
            
            // aapt resource value: 0x7f02005f
            public const int ic_local_offer_white = 2130837599;
            
            // aapt resource value: 0x7f020060
            public const int ic_local_play_white = 2130837600;
            
            // aapt resource value: 0x7f020061
            public const int ic_low_priority_white = 2130837601;
            
            // aapt resource value: 0x7f020062
            public const int ic_loyalty_white = 2130837602;
            
            // aapt resource value: 0x7f020063
            public const int ic_menu_white = 2130837603;
            
            // aapt resource value: 0x7f020064
            public const int ic_monetization_on_gray = 2130837604;
            
            // aapt resource value: 0x7f020065
            public const int ic_monetization_on_white = 2130837605;
            
            // aapt resource value: 0x7f020066
            public const int ic_more_vert_white = 2130837606;
            
            // aapt resource value: 0x7f020067
            public const int ic_note_add_white = 2130837607;
            
            // aapt resource value: 0x7f020068
            public const int ic_open_in_browser_white = 2130837608;
            
            // aapt resource value: 0x7f020069
            public const int ic_people_white = 2130837609;
            
            // aapt resource value: 0x7f02006a
            public const int ic_person_gray = 2130837610;
            
            // aapt resource value: 0x7f02006b
            public const int ic_person_white = 2130837611;
            
            // aapt resource value: 0x7f02006c
            public const int ic_phone_white = 2130837612;
            
            // aapt resource value: 0x7f02006d
            public const int ic_phonelink_setup_white = 2130837613;
            
            // aapt resource value: 0x7f02006e
            public const int ic_poll_white = 2130837614;
            
            // aapt resource value: 0x7f02006f
            public const int ic_portable_wifi_off_gray = 2130837615;
            
            // aapt resource value: 0x7f020070
            public const int ic_power_white = 2130837616;
            
            // aapt resource value: 0x7f020071
            public const int ic_public_white = 2130837617;
            
            // aapt resource value: 0x7f020072
            public const int ic_redeem_gray = 2130837618;
            
            // aapt resource value: 0x7f020073
            public const int ic_redeem_white = 2130837619;
            
            // aapt resource value: 0x7f020074
            public const int ic_refresh_gray = 2130837620;
            
            // aapt resource value: 0x7f020075
            public const int ic_remove_circle_outline_gray = 2130837621;
            
            // aapt resource value: 0x7f020076
            public const int ic_repeat_gray = 2130837622;
            
            // aapt resource value: 0x7f020077
            public const int ic_repeat_white = 2130837623;
            
            // aapt resource value: 0x7f020078
            public const int ic_reply_all_white = 2130837624;
            
            // aapt resource value: 0x7f020079
            public const int ic_reply_white = 2130837625;
            
            // aapt resource value: 0x7f02007a
            public const int ic_save_white = 2130837626;
            
            // aapt resource value: 0x7f02007b
            public const int ic_search_white = 2130837627;
            
            // aapt resource value: 0x7f02007c
            public const int ic_share_white = 2130837628;
            
            // aapt resource value: 0x7f02007d
            public const int ic_shop_white = 2130837629;
            
            // aapt resource value: 0x7f02007e
            public const int ic_shopping_cart_white = 2130837630;
            
            // aapt resource value: 0x7f02007f
            public const int ic_store_gray = 2130837631;
            
            // aapt resource value: 0x7f020080
            public const int ic_store_white = 2130837632;
            
            // aapt resource value: 0x7f020081
            public const int ic_textsms_white = 2130837633;
            
            // aapt resource value: 0x7f020082
            public const int ic_textsms_white_18dp = 2130837634;
            
            // aapt resource value: 0x7f020083
            public const int ic_tree_node_arrow_right = 2130837635;
            
            // aapt resource value: 0x7f020084
            public const int ic_tree_node_arrow_up = 2130837636;
            
            // aapt resource value: 0x7f020085
            public const int ic_tree_node_i = 2130837637;
            
            // aapt resource value: 0x7f020086
            public const int ic_tree_node_l = 2130837638;
            
            // aapt resource value: 0x7f020087
            public const int ic_tree_node_t = 2130837639;
            
            // aapt resource value: 0x7f020088
            public const int ic_verified_user_white = 2130837640;
            
            // aapt resource value: 0x7f020089
            public const int ic_vpn_key_gray = 2130837641;
            
            // aapt resource value: 0x7f02008a
            public const int ic_vpn_key_white = 2130837642;
            
            // aapt resource value: 0x7f02008b
            public const int ic_work_white = 2130837643;
            
            // aapt resource value: 0x7f02008c
            public const int Icon = 2130837644;
            
            // aapt resource value: 0x7f02008d
            public const int icon_calvomex = 2130837645;
            
            // aapt resource value: 0x7f02008e
            public const int icon_plan_type_0 = 2130837646;
            
            // aapt resource value: 0x7f02008f
            public const int icon_plan_type_1 = 2130837647;
            
            // aapt resource value: 0x7f020090
            public const int icon_plan_type_2 = 2130837648;
            
            // aapt resource value: 0x7f020091
            public const int icon_plan_type_3 = 2130837649;
            
            // aapt resource value: 0x7f020092
            public const int icon_plan_type_4 = 2130837650;
            
            // aapt resource value: 0x7f020093
            public const int icon_plan_type_7 = 2130837651;
            
            // aapt resource value: 0x7f020094
            public const int logo = 2130837652;
            
            // aapt resource value: 0x7f020095
            public const int logo_icon_bsn = 2130837653;
            
            // aapt resource value: 0x7f020096
            public const int logo_icon_facebook = 2130837654;
            
            // aapt resource value: 0x7f020097
            public const int logo_icon_facebook_big = 2130837655;
            
            // aapt resource value: 0x7f020098
            public const int logo_icon_calvomex = 2130837656;
            
            // aapt resource value: 0x7f020099
            public const int logo_icon_twitter = 2130837657;
            
            // aapt resource value: 0x7f02009a
            public const int logo_calvomex = 2130837658;
            
            // aapt resource value: 0x7f02009b
            public const int loyalty_program_made_easy = 2130837659;
            
            // aapt resource value: 0x7f02009c
            public const int calvomex_banner_share = 2130837660;
            
            // aapt resource value: 0x7f02009d
            public const int calvomex_card_perspective = 2130837661;
            
            // aapt resource value: 0x7f02009e
            public const int photo_camera = 2130837662;
            
            // aapt resource value: 0x7f02009f
            public const int photo_gallery = 2130837663;
            
            // aapt resource value: 0x7f0200a0
            public const int profile_photo_cam = 2130837664;
            
            // aapt resource value: 0x7f0200a1
            public const int profile_photo_f = 2130837665;
            
            // aapt resource value: 0x7f0200a2
            public const int profile_photo_m = 2130837666;
            
            // aapt resource value: 0x7f0200a3
            public const int ripple = 2130837667;
            
            // aapt resource value: 0x7f0200a4
            public const int splashScreen = 2130837668;
            
            // aapt resource value: 0x7f0200a5
            public const int user_file_delete = 2130837669;
            
            // aapt resource value: 0x7f0200a6
            public const int user_locked = 2130837670;
            
            // aapt resource value: 0x7f0200a7
            public const int user_merchant_apply = 2130837671;
            
            // aapt resource value: 0x7f0200a8
            public const int user_moma = 2130837672;
            
            // aapt resource value: 0x7f0200a9
            public const int user_rewards = 2130837673;
            
            // aapt resource value: 0x7f0200aa
            public const int wifi = 2130837674;
            
            // aapt resource value: 0x7f0200ab
            public const int A_ArrowBack_Up = 2130837675;
            
            // aapt resource value: 0x7f0200ac
            public const int A_Background = 2130837676;
            
            // aapt resource value: 0x7f0200ad
            public const int BGBlue = 2130837677;
            
            // aapt resource value: 0x7f0200ae
            public const int BGTeal = 2130837678;
            
            // aapt resource value: 0x7f0200af
            public const int MaterialDesignBackground_BlurMinovan = 2130837679;
            
            // aapt resource value: 0x7f0200b0
            public const int actionbar_background = 2130837680;
            
            // aapt resource value: 0x7f0200b1
            public const int amc_c_view = 2130837681;
            
            // aapt resource value: 0x7f0200b2
            public const int amc_cpa_view = 2130837682;
            
            // aapt resource value: 0x7f0200b3
            public const int amc_seller_view = 2130837683;
            
            // aapt resource value: 0x7f0200b4
            public const int amc_vip_view = 2130837684;
            
            // aapt resource value: 0x7f0200b5
            public const int amcustlogo = 2130837685;
            
            // aapt resource value: 0x7f0200b6
            public const int appbackground = 2130837686;
            
            // aapt resource value: 0x7f0200b7
            public const int background_landscape_highres = 2130837687;
            
            // aapt resource value: 0x7f0200b8
            public const int bgStartup = 2130837688;
            
            // aapt resource value: 0x7f0200b9
            public const int bg_3 = 2130837689;
            
            // aapt resource value: 0x7f0200ba
            public const int bg_home = 2130837690;
            
            // aapt resource value: 0x7f0200bb
            public const int bg_scanner = 2130837691;
            
            // aapt resource value: 0x7f0200bc
            public const int coursespecial = 2130837692;
            
            // aapt resource value: 0x7f0200bd
            public const int expense = 2130837693;
            
            // aapt resource value: 0x7f0200be
            public const int female_user = 2130837694;
            
            // aapt resource value: 0x7f0200bf
            public const int icoCashwallet = 2130837695;
            
            // aapt resource value: 0x7f0200c0
            public const int icon = 2130837696;
            
            // aapt resource value: 0x7f0200c1
            public const int icon_cashout = 2130837697;
            
            // aapt resource value: 0x7f0200c2
            public const int icon_deposit = 2130837698;
            
            // aapt resource value: 0x7f0200c3
            public const int icon_income = 2130837699;
            
            // aapt resource value: 0x7f0200c4
            public const int icon_receipt_dark = 2130837700;
            
            // aapt resource value: 0x7f0200c5
            public const int icon_voucher = 2130837701;
            
            // aapt resource value: 0x7f0200c6
            public const int icon_walletdown = 2130837702;
            
            // aapt resource value: 0x7f0200c7
            public const int icon_walletup = 2130837703;
            
            // aapt resource value: 0x7f0200c8
            public const int icon_withdraw = 2130837704;
            
            // aapt resource value: 0x7f0200c9
            public const int imgCustomer1TAP = 2130837705;
            
            // aapt resource value: 0x7f0200ca
            public const int imgPOS1TAP = 2130837706;
            
            // aapt resource value: 0x7f0200cb
            public const int income = 2130837707;
            
            // aapt resource value: 0x7f0200cc
            public const int main_activity_background = 2130837708;
            
            // aapt resource value: 0x7f0200cd
            public const int main_background = 2130837709;
            
            // aapt resource value: 0x7f0200ce
            public const int male_user = 2130837710;
            
            // aapt resource value: 0x7f0200cf
            public const int mdpi_female = 2130837711;
            
            // aapt resource value: 0x7f0200d0
            public const int mdpi_icon_android = 2130837712;
            
            // aapt resource value: 0x7f0200d1
            public const int mdpi_icon_web = 2130837713;
            
            // aapt resource value: 0x7f0200d2
            public const int mdpi_male = 2130837714;
            
            // aapt resource value: 0x7f0200d3
            public const int mdpi_trans_credit = 2130837715;
            
            // aapt resource value: 0x7f0200d4
            public const int mdpi_trans_redeem = 2130837716;
            
            // aapt resource value: 0x7f0200d5
            public const int placeholder = 2130837717;
            
            // aapt resource value: 0x7f0200d6
            public const int placeholder_profile_female = 2130837718;
            
            // aapt resource value: 0x7f0200d7
            public const int placeholder_profile_male = 2130837719;
            
            // aapt resource value: 0x7f0200d8
            public const int productspecial = 2130837720;
            
            // aapt resource value: 0x7f0200d9
            public const int siteHelp_ra_1 = 2130837721;
            
            // aapt resource value: 0x7f0200da
            public const int siteHelp_ra_2 = 2130837722;
            
            // aapt resource value: 0x7f0200db
            public const int siteHelp_ra_3 = 2130837723;
            
            // aapt resource value: 0x7f0200dc
            public const int status_minus = 2130837724;
            
            // aapt resource value: 0x7f0200dd
            public const int status_plus = 2130837725;
            
            // aapt resource value: 0x7f0200de
            public const int sun = 2130837726;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public class Id {
            
            // aapt resource value: 0x7f0d0032
            public const int _datePicker = 2131558450;
            
            // aapt resource value: 0x7f0d0034
            public const int _datePickerDateRange = 2131558452;
            
            // aapt resource value: 0x7f0d0033
            public const int _datePickerTitle = 2131558451;
            
            // aapt resource value: 0x7f0d0089
            public const int _toolbar = 2131558537;
            
            // aapt resource value: 0x7f0d008a
            public const int _toolbarAlpha = 2131558538;
            
            // aapt resource value: 0x7f0d016a
            public const int _toolbarIconButton1 = 2131558762;
            
            // aapt resource value: 0x7f0d016c
            public const int _toolbarIconButton2 = 2131558764;
            
            // aapt resource value: 0x7f0d016e
            public const int _toolbarIconButton3 = 2131558766;
            
            // aapt resource value: 0x7f0d0170
            public const int _toolbarIconButton4 = 2131558768;
            
            // aapt resource value: 0x7f0d0169
            public const int _toolbarIconPanel1 = 2131558761;
            
            // aapt resource value: 0x7f0d016b
            public const int _toolbarIconPanel2 = 2131558763;
            
            // aapt resource value: 0x7f0d016d
            public const int _toolbarIconPanel3 = 2131558765;
            
            // aapt resource value: 0x7f0d016f
            public const int _toolbarIconPanel4 = 2131558767;
            
            // aapt resource value: 0x7f0d0168
            public const int _toolbarIconPanels = 2131558760;
            
            // aapt resource value: 0x7f0d0167
            public const int _toolbarIcons = 2131558759;
            
            // aapt resource value: 0x7f0d008b
            public const int _toolbarMerchant = 2131558539;
            
            // aapt resource value: 0x7f0d008c
            public const int _toolbarSearch = 2131558540;
            
            // aapt resource value: 0x7f0d01d8
            public const int _toolbarSearchMatrix = 2131558872;
            
            // aapt resource value: 0x7f0d01b8
            public const int adViewBanner = 2131558840;
            
            // aapt resource value: 0x7f0d00ff
            public const int adViewNativeExpress = 2131558655;
            
            // aapt resource value: 0x7f0d0000
            public const int adjust_height = 2131558400;
            
            // aapt resource value: 0x7f0d0001
            public const int adjust_width = 2131558401;
            
            // aapt resource value: 0x7f0d001e
            public const int affiliateDataCell = 2131558430;
            
            // aapt resource value: 0x7f0d001a
            public const int affiliateIconCell = 2131558426;
            
            // aapt resource value: 0x7f0d0006
            public const int auto = 2131558406;
            
            // aapt resource value: 0x7f0d009e
            public const int backgroundDimmer = 2131558558;
            
            // aapt resource value: 0x7f0d00e1
            public const int bottomPanel = 2131558625;
            
            // aapt resource value: 0x7f0d00d5
            public const int btnActivateCard = 2131558613;
            
            // aapt resource value: 0x7f0d00dc
            public const int btnActivateLater = 2131558620;
            
            // aapt resource value: 0x7f0d00cc
            public const int btnBack = 2131558604;
            
            // aapt resource value: 0x7f0d009d
            public const int btnCheckUpdate = 2131558557;
            
            // aapt resource value: 0x7f0d0123
            public const int btnCommissionClose = 2131558691;
            
            // aapt resource value: 0x7f0d00ca
            public const int btnConfirm = 2131558602;
            
            // aapt resource value: 0x7f0d00eb
            public const int btnContactFacebook = 2131558635;
            
            // aapt resource value: 0x7f0d00e9
            public const int btnContactPhone = 2131558633;
            
            // aapt resource value: 0x7f0d00e8
            public const int btnContactSMS = 2131558632;
            
            // aapt resource value: 0x7f0d00e7
            public const int btnContactSubmit = 2131558631;
            
            // aapt resource value: 0x7f0d00ea
            public const int btnContactWebsite = 2131558634;
            
            // aapt resource value: 0x7f0d00d7
            public const int btnFreeSignup = 2131558615;
            
            // aapt resource value: 0x7f0d0111
            public const int btnHelpClose = 2131558673;
            
            // aapt resource value: 0x7f0d0108
            public const int btnLinkClose = 2131558664;
            
            // aapt resource value: 0x7f0d00d3
            public const int btnLogin = 2131558611;
            
            // aapt resource value: 0x7f0d0130
            public const int btnMainShareApp = 2131558704;
            
            // aapt resource value: 0x7f0d0132
            public const int btnMerchantConnect = 2131558706;
            
            // aapt resource value: 0x7f0d0135
            public const int btnMerchantTrialAccount = 2131558709;
            
            // aapt resource value: 0x7f0d0165
            public const int btnMoMaCancel = 2131558757;
            
            // aapt resource value: 0x7f0d0164
            public const int btnMoMaCreate = 2131558756;
            
            // aapt resource value: 0x7f0d0187
            public const int btnMoMaDetailsCancel = 2131558791;
            
            // aapt resource value: 0x7f0d0186
            public const int btnMoMaDetailsDelete = 2131558790;
            
            // aapt resource value: 0x7f0d0185
            public const int btnMoMaDetailsUpdate = 2131558789;
            
            // aapt resource value: 0x7f0d018b
            public const int btnMoMaHeaderDelete = 2131558795;
            
            // aapt resource value: 0x7f0d0189
            public const int btnMoMaHeaderUpdate = 2131558793;
            
            // aapt resource value: 0x7f0d0190
            public const int btnNext = 2131558800;
            
            // aapt resource value: 0x7f0d018e
            public const int btnNoInternetRetry = 2131558798;
            
            // aapt resource value: 0x7f0d01c6
            public const int btnOfferActivate = 2131558854;
            
            // aapt resource value: 0x7f0d01c8
            public const int btnOfferClose = 2131558856;
            
            // aapt resource value: 0x7f0d01c7
            public const int btnOfferGrab = 2131558855;
            
            // aapt resource value: 0x7f0d0107
            public const int btnOpenLink = 2131558663;
            
            // aapt resource value: 0x7f0d019f
            public const int btnPasswordChange = 2131558815;
            
            // aapt resource value: 0x7f0d00d6
            public const int btnPayWithGoogle = 2131558614;
            
            // aapt resource value: 0x7f0d01aa
            public const int btnPhotoCancel = 2131558826;
            
            // aapt resource value: 0x7f0d01a8
            public const int btnPhotoRotate = 2131558824;
            
            // aapt resource value: 0x7f0d01a9
            public const int btnPhotoSave = 2131558825;
            
            // aapt resource value: 0x7f0d00c3
            public const int btnProceed = 2131558595;
            
            // aapt resource value: 0x7f0d01b1
            public const int btnReferralProceed = 2131558833;
            
            // aapt resource value: 0x7f0d0143
            public const int btnRewardsClose = 2131558723;
            
            // aapt resource value: 0x7f0d0142
            public const int btnRewardsCredit = 2131558722;
            
            // aapt resource value: 0x7f0d014d
            public const int btnRewardsDebit = 2131558733;
            
            // aapt resource value: 0x7f0d014b
            public const int btnRewardsVerifyCard = 2131558731;
            
            // aapt resource value: 0x7f0d01b5
            public const int btnShareCopyURI = 2131558837;
            
            // aapt resource value: 0x7f0d01b6
            public const int btnShareToApps = 2131558838;
            
            // aapt resource value: 0x7f0d0124
            public const int btnSignup = 2131558692;
            
            // aapt resource value: 0x7f0d00cb
            public const int btnSkip = 2131558603;
            
            // aapt resource value: 0x7f0d01d4
            public const int btnTransactionClose = 2131558868;
            
            // aapt resource value: 0x7f0d00a9
            public const int btnValidate = 2131558569;
            
            // aapt resource value: 0x7f0d01e6
            public const int btnWalletCancel = 2131558886;
            
            // aapt resource value: 0x7f0d01e5
            public const int btnWalletSave = 2131558885;
            
            // aapt resource value: 0x7f0d0216
            public const int btnWalletTransferCancel = 2131558934;
            
            // aapt resource value: 0x7f0d0208
            public const int btnWalletTransferProceed = 2131558920;
            
            // aapt resource value: 0x7f0d0215
            public const int btnWalletTransferSave = 2131558933;
            
            // aapt resource value: 0x7f0d0219
            public const int btnWelcomeHome = 2131558937;
            
            // aapt resource value: 0x7f0d0081
            public const int cellIcon1 = 2131558529;
            
            // aapt resource value: 0x7f0d0083
            public const int cellIcon2 = 2131558531;
            
            // aapt resource value: 0x7f0d0087
            public const int cellIcon3 = 2131558535;
            
            // aapt resource value: 0x7f0d0085
            public const int cellIcon4 = 2131558533;
            
            // aapt resource value: 0x7f0d021a
            public const int contentFrame = 2131558938;
            
            // aapt resource value: 0x7f0d0137
            public const int creditLimits = 2131558711;
            
            // aapt resource value: 0x7f0d0031
            public const int customerCaption = 2131558449;
            
            // aapt resource value: 0x7f0d002f
            public const int customerDetails = 2131558447;
            
            // aapt resource value: 0x7f0d002e
            public const int customerImage = 2131558446;
            
            // aapt resource value: 0x7f0d0030
            public const int customerTitle = 2131558448;
            
            // aapt resource value: 0x7f0d0007
            public const int dark = 2131558407;
            
            // aapt resource value: 0x7f0d0037
            public const int datePickerEndValue = 2131558455;
            
            // aapt resource value: 0x7f0d0038
            public const int datePickerIconEndCalendar = 2131558456;
            
            // aapt resource value: 0x7f0d0039
            public const int datePickerIconRefresh = 2131558457;
            
            // aapt resource value: 0x7f0d0036
            public const int datePickerIconStartCalendar = 2131558454;
            
            // aapt resource value: 0x7f0d0035
            public const int datePickerStartValue = 2131558453;
            
            // aapt resource value: 0x7f0d00f0
            public const int detailsPanel = 2131558640;
            
            // aapt resource value: 0x7f0d005f
            public const int detailsPanelContact = 2131558495;
            
            // aapt resource value: 0x7f0d00f3
            public const int detailsPanelProfile = 2131558643;
            
            // aapt resource value: 0x7f0d015a
            public const int floatingActionButton = 2131558746;
            
            // aapt resource value: 0x7f0d0229
            public const int group_action = 2131558953;
            
            // aapt resource value: 0x7f0d021c
            public const int group_system = 2131558940;
            
            // aapt resource value: 0x7f0d003b
            public const int helpIcon = 2131558459;
            
            // aapt resource value: 0x7f0d003c
            public const int helpImage = 2131558460;
            
            // aapt resource value: 0x7f0d003e
            public const int helpTitle = 2131558462;
            
            // aapt resource value: 0x7f0d003d
            public const int helpTopic = 2131558461;
            
            // aapt resource value: 0x7f0d0029
            public const int icon1TAPWallet = 2131558441;
            
            // aapt resource value: 0x7f0d0022
            public const int iconAffiliatePlanType = 2131558434;
            
            // aapt resource value: 0x7f0d002d
            public const int iconAndroidApps = 2131558445;
            
            // aapt resource value: 0x7f0d012a
            public const int iconBusinessTools = 2131558698;
            
            // aapt resource value: 0x7f0d0025
            public const int iconCloseBusinessTools = 2131558437;
            
            // aapt resource value: 0x7f0d007f
            public const int iconCloseShareApp = 2131558527;
            
            // aapt resource value: 0x7f0d000a
            public const int iconCloseWindow = 2131558410;
            
            // aapt resource value: 0x7f0d0028
            public const int iconIncomeReports = 2131558440;
            
            // aapt resource value: 0x7f0d0145
            public const int iconMerchantCreditPoints = 2131558725;
            
            // aapt resource value: 0x7f0d0147
            public const int iconMerchantCustomers = 2131558727;
            
            // aapt resource value: 0x7f0d0026
            public const int iconMerchantDashboard = 2131558438;
            
            // aapt resource value: 0x7f0d0146
            public const int iconMerchantRedeemPoints = 2131558726;
            
            // aapt resource value: 0x7f0d0148
            public const int iconMerchantTools = 2131558728;
            
            // aapt resource value: 0x7f0d002b
            public const int iconMoneyManager = 2131558443;
            
            // aapt resource value: 0x7f0d0090
            public const int iconSearchFirst = 2131558544;
            
            // aapt resource value: 0x7f0d008f
            public const int iconSearchPrevious = 2131558543;
            
            // aapt resource value: 0x7f0d008e
            public const int iconSearchUserName = 2131558542;
            
            // aapt resource value: 0x7f0d002c
            public const int iconShareGetRewards = 2131558444;
            
            // aapt resource value: 0x7f0d0084
            public const int iconShareViaEmail = 2131558532;
            
            // aapt resource value: 0x7f0d0088
            public const int iconShareViaOthers = 2131558536;
            
            // aapt resource value: 0x7f0d0082
            public const int iconShareViaSMS = 2131558530;
            
            // aapt resource value: 0x7f0d0086
            public const int iconShareViaTwitter = 2131558534;
            
            // aapt resource value: 0x7f0d002a
            public const int iconSpecialOffers = 2131558442;
            
            // aapt resource value: 0x7f0d0027
            public const int iconTransactionHistory = 2131558439;
            
            // aapt resource value: 0x7f0d001b
            public const int iconTreeLevel1 = 2131558427;
            
            // aapt resource value: 0x7f0d001c
            public const int iconTreeLevel2 = 2131558428;
            
            // aapt resource value: 0x7f0d001d
            public const int iconTreeLevel3 = 2131558429;
            
            // aapt resource value: 0x7f0d0127
            public const int iconUniLevelNetwork = 2131558695;
            
            // aapt resource value: 0x7f0d0129
            public const int iconUniLineQueue = 2131558697;
            
            // aapt resource value: 0x7f0d0128
            public const int iconUniMatrixNetwork = 2131558696;
            
            // aapt resource value: 0x7f0d0096
            public const int iconUniMatrixPlanType = 2131558550;
            
            // aapt resource value: 0x7f0d00de
            public const int iconUnilevelPlanType = 2131558622;
            
            // aapt resource value: 0x7f0d01ef
            public const int iconWalletBalanceTransfer = 2131558895;
            
            // aapt resource value: 0x7f0d01ee
            public const int iconWalletConvertPoints = 2131558894;
            
            // aapt resource value: 0x7f0d01ec
            public const int iconWalletPayoutAccount = 2131558892;
            
            // aapt resource value: 0x7f0d01ed
            public const int iconWalletWithdrawFunds = 2131558893;
            
            // aapt resource value: 0x7f0d0003
            public const int icon_only = 2131558403;
            
            // aapt resource value: 0x7f0d0098
            public const int image1TAPLogo = 2131558552;
            
            // aapt resource value: 0x7f0d0159
            public const int image1TAPMoMaLogo = 2131558745;
            
            // aapt resource value: 0x7f0d0134
            public const int imageMerchantApply = 2131558708;
            
            // aapt resource value: 0x7f0d0133
            public const int imageMerchantSlogan = 2131558707;
            
            // aapt resource value: 0x7f0d0181
            public const int imageMoMaDetailsCalendar = 2131558785;
            
            // aapt resource value: 0x7f0d0160
            public const int imageMoMaHeaderCalendar = 2131558752;
            
            // aapt resource value: 0x7f0d01c9
            public const int imageCalvoMex = 2131558857;
            
            // aapt resource value: 0x7f0d01b2
            public const int imageCalvoMexBanner = 2131558834;
            
            // aapt resource value: 0x7f0d01a1
            public const int imagePhotoCamera = 2131558817;
            
            // aapt resource value: 0x7f0d01a7
            public const int imagePhotoCapture = 2131558823;
            
            // aapt resource value: 0x7f0d01a3
            public const int imagePhotoGallery = 2131558819;
            
            // aapt resource value: 0x7f0d00f4
            public const int imageProfilePhoto = 2131558644;
            
            // aapt resource value: 0x7f0d012c
            public const int imageProfilePhotoCam = 2131558700;
            
            // aapt resource value: 0x7f0d01ac
            public const int imageQRCode = 2131558828;
            
            // aapt resource value: 0x7f0d0116
            public const int imgCommissionIcon = 2131558678;
            
            // aapt resource value: 0x7f0d010a
            public const int imgHelpIcon = 2131558666;
            
            // aapt resource value: 0x7f0d0102
            public const int imgLinkIcon = 2131558658;
            
            // aapt resource value: 0x7f0d01be
            public const int imgOfferIcon = 2131558846;
            
            // aapt resource value: 0x7f0d00a4
            public const int imgRewardsIcon = 2131558564;
            
            // aapt resource value: 0x7f0d01cb
            public const int imgTransactionIcon = 2131558859;
            
            // aapt resource value: 0x7f0d0047
            public const int incomeCaption = 2131558471;
            
            // aapt resource value: 0x7f0d003f
            public const int incomeDate = 2131558463;
            
            // aapt resource value: 0x7f0d0041
            public const int incomeDateDay = 2131558465;
            
            // aapt resource value: 0x7f0d0040
            public const int incomeDateMonth = 2131558464;
            
            // aapt resource value: 0x7f0d0042
            public const int incomeDateWeekday = 2131558466;
            
            // aapt resource value: 0x7f0d0044
            public const int incomeDetails = 2131558468;
            
            // aapt resource value: 0x7f0d0043
            public const int incomeImage = 2131558467;
            
            // aapt resource value: 0x7f0d0046
            public const int incomeSubtitle = 2131558470;
            
            // aapt resource value: 0x7f0d0045
            public const int incomeTitle = 2131558469;
            
            // aapt resource value: 0x7f0d0021
            public const int lblAffiliateCount = 2131558433;
            
            // aapt resource value: 0x7f0d001f
            public const int lblAffiliateLevel = 2131558431;
            
            // aapt resource value: 0x7f0d0020
            public const int lblAffiliateName = 2131558432;
            
            // aapt resource value: 0x7f0d0023
            public const int lblAffiliatePlanDetails = 2131558435;
            
            // aapt resource value: 0x7f0d0117
            public const int lblCommissionCategory = 2131558679;
            
            // aapt resource value: 0x7f0d011e
            public const int lblCommissionCycleBonus = 2131558686;
            
            // aapt resource value: 0x7f0d0118
            public const int lblCommissionDate = 2131558680;
            
            // aapt resource value: 0x7f0d0119
            public const int lblCommissionID = 2131558681;
            
            // aapt resource value: 0x7f0d011c
            public const int lblCommissionInfinityBonus = 2131558684;
            
            // aapt resource value: 0x7f0d011d
            public const int lblCommissionMatrixBonus = 2131558685;
            
            // aapt resource value: 0x7f0d0121
            public const int lblCommissionNetAmount = 2131558689;
            
            // aapt resource value: 0x7f0d0122
            public const int lblCommissionPoints = 2131558690;
            
            // aapt resource value: 0x7f0d011b
            public const int lblCommissionReferralBonus = 2131558683;
            
            // aapt resource value: 0x7f0d011a
            public const int lblCommissionReferrals = 2131558682;
            
            // aapt resource value: 0x7f0d011f
            public const int lblCommissionRoyaltyBonus = 2131558687;
            
            // aapt resource value: 0x7f0d0120
            public const int lblCommissionTaxAmount = 2131558688;
            
            // aapt resource value: 0x7f0d00e4
            public const int lblContactHeading = 2131558628;
            
            // aapt resource value: 0x7f0d00f8
            public const int lblCustomerCardNumber = 2131558648;
            
            // aapt resource value: 0x7f0d00f7
            public const int lblCustomerCashRebates = 2131558647;
            
            // aapt resource value: 0x7f0d00f2
            public const int lblCustomerEmail = 2131558642;
            
            // aapt resource value: 0x7f0d00f5
            public const int lblCustomerName = 2131558645;
            
            // aapt resource value: 0x7f0d00f1
            public const int lblCustomerPhone = 2131558641;
            
            // aapt resource value: 0x7f0d00f6
            public const int lblCustomerRewardPoints = 2131558646;
            
            // aapt resource value: 0x7f0d000d
            public const int lblDateRegistered = 2131558413;
            
            // aapt resource value: 0x7f0d0016
            public const int lblEmailAddress = 2131558422;
            
            // aapt resource value: 0x7f0d00aa
            public const int lblError1 = 2131558570;
            
            // aapt resource value: 0x7f0d00c4
            public const int lblError2 = 2131558596;
            
            // aapt resource value: 0x7f0d00cd
            public const int lblError3 = 2131558605;
            
            // aapt resource value: 0x7f0d00db
            public const int lblErrorMessage = 2131558619;
            
            // aapt resource value: 0x7f0d0110
            public const int lblHelpDescription = 2131558672;
            
            // aapt resource value: 0x7f0d010f
            public const int lblHelpTitle = 2131558671;
            
            // aapt resource value: 0x7f0d010b
            public const int lblHelpTopic = 2131558667;
            
            // aapt resource value: 0x7f0d0100
            public const int lblLinkCategory = 2131558656;
            
            // aapt resource value: 0x7f0d0106
            public const int lblLinkDatePosted = 2131558662;
            
            // aapt resource value: 0x7f0d0104
            public const int lblLinkDescription = 2131558660;
            
            // aapt resource value: 0x7f0d0101
            public const int lblLinkID = 2131558657;
            
            // aapt resource value: 0x7f0d0105
            public const int lblLinkReferrer = 2131558661;
            
            // aapt resource value: 0x7f0d0103
            public const int lblLinkTitle = 2131558659;
            
            // aapt resource value: 0x7f0d000b
            public const int lblMemberName = 2131558411;
            
            // aapt resource value: 0x7f0d0138
            public const int lblMerchantCaption = 2131558712;
            
            // aapt resource value: 0x7f0d013a
            public const int lblMerchantCashLimit = 2131558714;
            
            // aapt resource value: 0x7f0d0149
            public const int lblMerchantName = 2131558729;
            
            // aapt resource value: 0x7f0d0139
            public const int lblMerchantPointsLimit = 2131558713;
            
            // aapt resource value: 0x7f0d0179
            public const int lblMoMaDetailEditTitle = 2131558777;
            
            // aapt resource value: 0x7f0d0182
            public const int lblMoMaDetailsAmount = 2131558786;
            
            // aapt resource value: 0x7f0d017f
            public const int lblMoMaDetailsDateEntry = 2131558783;
            
            // aapt resource value: 0x7f0d0184
            public const int lblMoMaDetailsError = 2131558788;
            
            // aapt resource value: 0x7f0d015e
            public const int lblMoMaHeaderDateStarted = 2131558750;
            
            // aapt resource value: 0x7f0d0163
            public const int lblMoMaHeaderError = 2131558755;
            
            // aapt resource value: 0x7f0d0115
            public const int lblNoCommission = 2131558677;
            
            // aapt resource value: 0x7f0d00ef
            public const int lblNoCustomersList = 2131558639;
            
            // aapt resource value: 0x7f0d00fe
            public const int lblNoExternalLinks = 2131558654;
            
            // aapt resource value: 0x7f0d010d
            public const int lblNoHelpTopics = 2131558669;
            
            // aapt resource value: 0x7f0d01f7
            public const int lblNoMerchants = 2131558903;
            
            // aapt resource value: 0x7f0d01bb
            public const int lblNoOffersList = 2131558843;
            
            // aapt resource value: 0x7f0d00fa
            public const int lblNoTransactions = 2131558650;
            
            // aapt resource value: 0x7f0d01c5
            public const int lblOfferActivate = 2131558853;
            
            // aapt resource value: 0x7f0d01bc
            public const int lblOfferCategory = 2131558844;
            
            // aapt resource value: 0x7f0d01c3
            public const int lblOfferDateExpiry = 2131558851;
            
            // aapt resource value: 0x7f0d01c4
            public const int lblOfferDatePosted = 2131558852;
            
            // aapt resource value: 0x7f0d01c0
            public const int lblOfferDescription = 2131558848;
            
            // aapt resource value: 0x7f0d01bd
            public const int lblOfferID = 2131558845;
            
            // aapt resource value: 0x7f0d01c1
            public const int lblOfferListPrice = 2131558849;
            
            // aapt resource value: 0x7f0d01c2
            public const int lblOfferPrice = 2131558850;
            
            // aapt resource value: 0x7f0d01bf
            public const int lblOfferTitle = 2131558847;
            
            // aapt resource value: 0x7f0d019e
            public const int lblPasswordError = 2131558814;
            
            // aapt resource value: 0x7f0d019c
            public const int lblPasswordQuestion = 2131558812;
            
            // aapt resource value: 0x7f0d0017
            public const int lblPhoneNumber = 2131558423;
            
            // aapt resource value: 0x7f0d01ad
            public const int lblQRCardNumber = 2131558829;
            
            // aapt resource value: 0x7f0d01ae
            public const int lblQRMemberName = 2131558830;
            
            // aapt resource value: 0x7f0d01af
            public const int lblQRMessage = 2131558831;
            
            // aapt resource value: 0x7f0d01d6
            public const int lblQueueSummary = 2131558870;
            
            // aapt resource value: 0x7f0d0150
            public const int lblRewardsCardNumber = 2131558736;
            
            // aapt resource value: 0x7f0d013f
            public const int lblRewardsCash = 2131558719;
            
            // aapt resource value: 0x7f0d013b
            public const int lblRewardsCategory = 2131558715;
            
            // aapt resource value: 0x7f0d013c
            public const int lblRewardsName = 2131558716;
            
            // aapt resource value: 0x7f0d0151
            public const int lblRewardsPoints = 2131558737;
            
            // aapt resource value: 0x7f0d0154
            public const int lblRewardsRemarks = 2131558740;
            
            // aapt resource value: 0x7f0d0152
            public const int lblRewardsTransactionDate = 2131558738;
            
            // aapt resource value: 0x7f0d0153
            public const int lblRewardsTransactionID = 2131558739;
            
            // aapt resource value: 0x7f0d0194
            public const int lblSecurityQuestion = 2131558804;
            
            // aapt resource value: 0x7f0d0018
            public const int lblSponsorName = 2131558424;
            
            // aapt resource value: 0x7f0d0019
            public const int lblSponsorUserName = 2131558425;
            
            // aapt resource value: 0x7f0d000e
            public const int lblTotalAffiliates = 2131558414;
            
            // aapt resource value: 0x7f0d0011
            public const int lblTotalCashPurchases = 2131558417;
            
            // aapt resource value: 0x7f0d0010
            public const int lblTotalEarnings = 2131558416;
            
            // aapt resource value: 0x7f0d000f
            public const int lblTotalReferrals = 2131558415;
            
            // aapt resource value: 0x7f0d01d1
            public const int lblTransactionCash = 2131558865;
            
            // aapt resource value: 0x7f0d01cc
            public const int lblTransactionCategory = 2131558860;
            
            // aapt resource value: 0x7f0d01ce
            public const int lblTransactionDate = 2131558862;
            
            // aapt resource value: 0x7f0d01cf
            public const int lblTransactionID = 2131558863;
            
            // aapt resource value: 0x7f0d01cd
            public const int lblTransactionName = 2131558861;
            
            // aapt resource value: 0x7f0d01d0
            public const int lblTransactionPoints = 2131558864;
            
            // aapt resource value: 0x7f0d01d2
            public const int lblTransactionRemarks = 2131558866;
            
            // aapt resource value: 0x7f0d01d3
            public const int lblTransactionStatus = 2131558867;
            
            // aapt resource value: 0x7f0d0013
            public const int lblUniMatrixAccounts = 2131558419;
            
            // aapt resource value: 0x7f0d0095
            public const int lblUniMatrixCount = 2131558549;
            
            // aapt resource value: 0x7f0d0014
            public const int lblUniMatrixDownlines = 2131558420;
            
            // aapt resource value: 0x7f0d0093
            public const int lblUniMatrixLevel = 2131558547;
            
            // aapt resource value: 0x7f0d0094
            public const int lblUniMatrixName = 2131558548;
            
            // aapt resource value: 0x7f0d0097
            public const int lblUniMatrixPlanDetails = 2131558551;
            
            // aapt resource value: 0x7f0d0015
            public const int lblUniMatrixQueuedAccounts = 2131558421;
            
            // aapt resource value: 0x7f0d01d9
            public const int lblUniMatrixRootName = 2131558873;
            
            // aapt resource value: 0x7f0d01da
            public const int lblUniMatrixRootUserName = 2131558874;
            
            // aapt resource value: 0x7f0d0012
            public const int lblUniMatrixStatus = 2131558418;
            
            // aapt resource value: 0x7f0d00dd
            public const int lblUnilevelRootName = 2131558621;
            
            // aapt resource value: 0x7f0d00df
            public const int lblUnilevelRootUserName = 2131558623;
            
            // aapt resource value: 0x7f0d000c
            public const int lblUserName = 2131558412;
            
            // aapt resource value: 0x7f0d01de
            public const int lblWalletAccountName = 2131558878;
            
            // aapt resource value: 0x7f0d01e0
            public const int lblWalletAccountNumber = 2131558880;
            
            // aapt resource value: 0x7f0d01e2
            public const int lblWalletBankName = 2131558882;
            
            // aapt resource value: 0x7f0d01f5
            public const int lblWalletCaption = 2131558901;
            
            // aapt resource value: 0x7f0d012f
            public const int lblWalletCardNumber = 2131558703;
            
            // aapt resource value: 0x7f0d01f3
            public const int lblWalletCashBalance = 2131558899;
            
            // aapt resource value: 0x7f0d012d
            public const int lblWalletCashRebates = 2131558701;
            
            // aapt resource value: 0x7f0d01e7
            public const int lblWalletConvertBalance = 2131558887;
            
            // aapt resource value: 0x7f0d01e8
            public const int lblWalletConvertMinimum = 2131558888;
            
            // aapt resource value: 0x7f0d01e9
            public const int lblWalletConvertValue = 2131558889;
            
            // aapt resource value: 0x7f0d01e4
            public const int lblWalletError = 2131558884;
            
            // aapt resource value: 0x7f0d01f2
            public const int lblWalletName = 2131558898;
            
            // aapt resource value: 0x7f0d01f4
            public const int lblWalletPointsBalance = 2131558900;
            
            // aapt resource value: 0x7f0d012e
            public const int lblWalletRewardPoints = 2131558702;
            
            // aapt resource value: 0x7f0d0211
            public const int lblWalletTransferAmountCash = 2131558929;
            
            // aapt resource value: 0x7f0d020f
            public const int lblWalletTransferAmountPoints = 2131558927;
            
            // aapt resource value: 0x7f0d020c
            public const int lblWalletTransferCash = 2131558924;
            
            // aapt resource value: 0x7f0d0207
            public const int lblWalletTransferCashBalance = 2131558919;
            
            // aapt resource value: 0x7f0d0213
            public const int lblWalletTransferCode = 2131558931;
            
            // aapt resource value: 0x7f0d020d
            public const int lblWalletTransferFee = 2131558925;
            
            // aapt resource value: 0x7f0d020a
            public const int lblWalletTransferMerchant = 2131558922;
            
            // aapt resource value: 0x7f0d0205
            public const int lblWalletTransferMerchantName = 2131558917;
            
            // aapt resource value: 0x7f0d020b
            public const int lblWalletTransferPoints = 2131558923;
            
            // aapt resource value: 0x7f0d0206
            public const int lblWalletTransferPointsBalance = 2131558918;
            
            // aapt resource value: 0x7f0d01fa
            public const int lblWalletWithdrawAccountNumber = 2131558906;
            
            // aapt resource value: 0x7f0d01f9
            public const int lblWalletWithdrawAccountType = 2131558905;
            
            // aapt resource value: 0x7f0d01fc
            public const int lblWalletWithdrawAmount = 2131558908;
            
            // aapt resource value: 0x7f0d01f8
            public const int lblWalletWithdrawBalance = 2131558904;
            
            // aapt resource value: 0x7f0d01fe
            public const int lblWalletWithdrawCode = 2131558910;
            
            // aapt resource value: 0x7f0d01fb
            public const int lblWalletWithdrawFee = 2131558907;
            
            // aapt resource value: 0x7f0d0008
            public const int light = 2131558408;
            
            // aapt resource value: 0x7f0d004c
            public const int linkCaption = 2131558476;
            
            // aapt resource value: 0x7f0d0049
            public const int linkDetails = 2131558473;
            
            // aapt resource value: 0x7f0d0125
            public const int linkForgotPassword = 2131558693;
            
            // aapt resource value: 0x7f0d0048
            public const int linkImage = 2131558472;
            
            // aapt resource value: 0x7f0d00d8
            public const int linkLearnMore = 2131558616;
            
            // aapt resource value: 0x7f0d0131
            public const int linkNotifications = 2131558705;
            
            // aapt resource value: 0x7f0d004b
            public const int linkSubtitle = 2131558475;
            
            // aapt resource value: 0x7f0d004a
            public const int linkTitle = 2131558474;
            
            // aapt resource value: 0x7f0d01db
            public const int linkUniMatrixRootMoreInfo = 2131558875;
            
            // aapt resource value: 0x7f0d00e0
            public const int linkUnilevelRootMoreInfo = 2131558624;
            
            // aapt resource value: 0x7f0d00ed
            public const int listPanel = 2131558637;
            
            // aapt resource value: 0x7f0d0114
            public const int listViewCommission = 2131558676;
            
            // aapt resource value: 0x7f0d00ee
            public const int listViewCustomersList = 2131558638;
            
            // aapt resource value: 0x7f0d00fd
            public const int listViewExternalLinks = 2131558653;
            
            // aapt resource value: 0x7f0d010c
            public const int listViewHelpTopics = 2131558668;
            
            // aapt resource value: 0x7f0d01f6
            public const int listViewMerchants = 2131558902;
            
            // aapt resource value: 0x7f0d0173
            public const int listViewMoMaDetails = 2131558771;
            
            // aapt resource value: 0x7f0d0157
            public const int listViewMoMaHeaders = 2131558743;
            
            // aapt resource value: 0x7f0d01ba
            public const int listViewOffersList = 2131558842;
            
            // aapt resource value: 0x7f0d01d7
            public const int listViewQueueList = 2131558871;
            
            // aapt resource value: 0x7f0d00f9
            public const int listViewTransactions = 2131558649;
            
            // aapt resource value: 0x7f0d01dc
            public const int listViewUniMatrixTree = 2131558876;
            
            // aapt resource value: 0x7f0d00e2
            public const int listViewUnilevelTree = 2131558626;
            
            // aapt resource value: 0x7f0d0220
            public const int menu_about1tap = 2131558944;
            
            // aapt resource value: 0x7f0d021d
            public const int menu_accountsummary = 2131558941;
            
            // aapt resource value: 0x7f0d022b
            public const int menu_activate = 2131558955;
            
            // aapt resource value: 0x7f0d0222
            public const int menu_changepassword = 2131558946;
            
            // aapt resource value: 0x7f0d0224
            public const int menu_contact = 2131558948;
            
            // aapt resource value: 0x7f0d0225
            public const int menu_exit = 2131558949;
            
            // aapt resource value: 0x7f0d022a
            public const int menu_exitlogin = 2131558954;
            
            // aapt resource value: 0x7f0d0223
            public const int menu_help = 2131558947;
            
            // aapt resource value: 0x7f0d0227
            public const int menu_home = 2131558951;
            
            // aapt resource value: 0x7f0d0226
            public const int menu_logout = 2131558950;
            
            // aapt resource value: 0x7f0d021b
            public const int menu_main = 2131558939;
            
            // aapt resource value: 0x7f0d0221
            public const int menu_onlinestore = 2131558945;
            
            // aapt resource value: 0x7f0d0228
            public const int menu_overflow = 2131558952;
            
            // aapt resource value: 0x7f0d021e
            public const int menu_qrcodegenerator = 2131558942;
            
            // aapt resource value: 0x7f0d021f
            public const int menu_updateinfo = 2131558943;
            
            // aapt resource value: 0x7f0d0051
            public const int merchantListCaption = 2131558481;
            
            // aapt resource value: 0x7f0d004e
            public const int merchantListDetails = 2131558478;
            
            // aapt resource value: 0x7f0d004d
            public const int merchantListImage = 2131558477;
            
            // aapt resource value: 0x7f0d0050
            public const int merchantListSubtitle = 2131558480;
            
            // aapt resource value: 0x7f0d004f
            public const int merchantListTitle = 2131558479;
            
            // aapt resource value: 0x7f0d005e
            public const int momaAccountCaption = 2131558494;
            
            // aapt resource value: 0x7f0d005b
            public const int momaAccountDetails = 2131558491;
            
            // aapt resource value: 0x7f0d005a
            public const int momaAccountImage = 2131558490;
            
            // aapt resource value: 0x7f0d005d
            public const int momaAccountSubtitle = 2131558493;
            
            // aapt resource value: 0x7f0d005c
            public const int momaAccountTitle = 2131558492;
            
            // aapt resource value: 0x7f0d0061
            public const int momaAccountTotalExpenses = 2131558497;
            
            // aapt resource value: 0x7f0d0060
            public const int momaAccountTotalIncome = 2131558496;
            
            // aapt resource value: 0x7f0d0059
            public const int momaDetailsCaption = 2131558489;
            
            // aapt resource value: 0x7f0d0052
            public const int momaDetailsDate = 2131558482;
            
            // aapt resource value: 0x7f0d0054
            public const int momaDetailsDateDay = 2131558484;
            
            // aapt resource value: 0x7f0d0053
            public const int momaDetailsDateMonth = 2131558483;
            
            // aapt resource value: 0x7f0d0055
            public const int momaDetailsDateWeekday = 2131558485;
            
            // aapt resource value: 0x7f0d0056
            public const int momaDetailsImage = 2131558486;
            
            // aapt resource value: 0x7f0d0058
            public const int momaDetailsSubtitle = 2131558488;
            
            // aapt resource value: 0x7f0d0057
            public const int momaDetailsTitle = 2131558487;
            
            // aapt resource value: 0x7f0d0002
            public const int none = 2131558402;
            
            // aapt resource value: 0x7f0d006a
            public const int notificationCaption = 2131558506;
            
            // aapt resource value: 0x7f0d0062
            public const int notificationDate = 2131558498;
            
            // aapt resource value: 0x7f0d0064
            public const int notificationDateDay = 2131558500;
            
            // aapt resource value: 0x7f0d0063
            public const int notificationDateMonth = 2131558499;
            
            // aapt resource value: 0x7f0d0065
            public const int notificationDateWeekday = 2131558501;
            
            // aapt resource value: 0x7f0d0067
            public const int notificationDetails = 2131558503;
            
            // aapt resource value: 0x7f0d0066
            public const int notificationImage = 2131558502;
            
            // aapt resource value: 0x7f0d0069
            public const int notificationSubtitle = 2131558505;
            
            // aapt resource value: 0x7f0d0068
            public const int notificationTitle = 2131558504;
            
            // aapt resource value: 0x7f0d006f
            public const int offerCaption = 2131558511;
            
            // aapt resource value: 0x7f0d006c
            public const int offerDetails = 2131558508;
            
            // aapt resource value: 0x7f0d006b
            public const int offerImage = 2131558507;
            
            // aapt resource value: 0x7f0d006e
            public const int offerSubtitle = 2131558510;
            
            // aapt resource value: 0x7f0d006d
            public const int offerTitle = 2131558509;
            
            // aapt resource value: 0x7f0d0177
            public const int oxyplot_lineChartView = 2131558775;
            
            // aapt resource value: 0x7f0d0176
            public const int oxyplot_pieChartView = 2131558774;
            
            // aapt resource value: 0x7f0d00a1
            public const int panelActivationStep1 = 2131558561;
            
            // aapt resource value: 0x7f0d00ab
            public const int panelActivationStep2 = 2131558571;
            
            // aapt resource value: 0x7f0d00c5
            public const int panelActivationStep3 = 2131558597;
            
            // aapt resource value: 0x7f0d00ce
            public const int panelActivationStep4 = 2131558606;
            
            // aapt resource value: 0x7f0d0204
            public const int panelBalances = 2131558916;
            
            // aapt resource value: 0x7f0d0113
            public const int panelDatePicker = 2131558675;
            
            // aapt resource value: 0x7f0d014f
            public const int panelMerchantHistoryDetails = 2131558735;
            
            // aapt resource value: 0x7f0d014e
            public const int panelMerchantHistoryList = 2131558734;
            
            // aapt resource value: 0x7f0d0202
            public const int panelMerchantList = 2131558914;
            
            // aapt resource value: 0x7f0d0171
            public const int panelMoMaDatePicker = 2131558769;
            
            // aapt resource value: 0x7f0d0175
            public const int panelMoMaDetailChart = 2131558773;
            
            // aapt resource value: 0x7f0d0178
            public const int panelMoMaDetailEdit = 2131558776;
            
            // aapt resource value: 0x7f0d0172
            public const int panelMoMaDetailsList = 2131558770;
            
            // aapt resource value: 0x7f0d015b
            public const int panelMoMaHeaderCreate = 2131558747;
            
            // aapt resource value: 0x7f0d018a
            public const int panelMoMaHeaderDelete = 2131558794;
            
            // aapt resource value: 0x7f0d0188
            public const int panelMoMaHeaderEdit = 2131558792;
            
            // aapt resource value: 0x7f0d0156
            public const int panelMoMaHeadersList = 2131558742;
            
            // aapt resource value: 0x7f0d0158
            public const int panelMoMaNoHeaders = 2131558744;
            
            // aapt resource value: 0x7f0d018f
            public const int panelPasswordStep1 = 2131558799;
            
            // aapt resource value: 0x7f0d0191
            public const int panelPasswordStep2 = 2131558801;
            
            // aapt resource value: 0x7f0d0196
            public const int panelPasswordStep3 = 2131558806;
            
            // aapt resource value: 0x7f0d01a6
            public const int panelPhotoCapture = 2131558822;
            
            // aapt resource value: 0x7f0d01a0
            public const int panelPhotoOptions = 2131558816;
            
            // aapt resource value: 0x7f0d009f
            public const int panelPreloader = 2131558559;
            
            // aapt resource value: 0x7f0d0201
            public const int panelStep1 = 2131558913;
            
            // aapt resource value: 0x7f0d0203
            public const int panelStep2 = 2131558915;
            
            // aapt resource value: 0x7f0d0209
            public const int panelWalletTransferForm = 2131558921;
            
            // aapt resource value: 0x7f0d0200
            public const int panelWalletTransferMerchant = 2131558912;
            
            // aapt resource value: 0x7f0d00d9
            public const int productSpinner = 2131558617;
            
            // aapt resource value: 0x7f0d00da
            public const int purchasedItemsList = 2131558618;
            
            // aapt resource value: 0x7f0d0070
            public const int queueArrowUp = 2131558512;
            
            // aapt resource value: 0x7f0d0074
            public const int queueDetails = 2131558516;
            
            // aapt resource value: 0x7f0d0072
            public const int queueInfo = 2131558514;
            
            // aapt resource value: 0x7f0d0073
            public const int queueMemberName = 2131558515;
            
            // aapt resource value: 0x7f0d0071
            public const int queueProfilePhoto = 2131558513;
            
            // aapt resource value: 0x7f0d00b7
            public const int radioGroupGender = 2131558583;
            
            // aapt resource value: 0x7f0d017a
            public const int radioGroupMoMaCategory = 2131558778;
            
            // aapt resource value: 0x7f0d00b9
            public const int rbGenderFemale = 2131558585;
            
            // aapt resource value: 0x7f0d00b8
            public const int rbGenderMale = 2131558584;
            
            // aapt resource value: 0x7f0d017c
            public const int rbMoMaExpense = 2131558780;
            
            // aapt resource value: 0x7f0d017b
            public const int rbMoMaIncome = 2131558779;
            
            // aapt resource value: 0x7f0d007d
            public const int rewardsCaption = 2131558525;
            
            // aapt resource value: 0x7f0d0075
            public const int rewardsDate = 2131558517;
            
            // aapt resource value: 0x7f0d0077
            public const int rewardsDateDay = 2131558519;
            
            // aapt resource value: 0x7f0d0076
            public const int rewardsDateMonth = 2131558518;
            
            // aapt resource value: 0x7f0d0078
            public const int rewardsDateWeekday = 2131558520;
            
            // aapt resource value: 0x7f0d007a
            public const int rewardsDetails = 2131558522;
            
            // aapt resource value: 0x7f0d0079
            public const int rewardsImage = 2131558521;
            
            // aapt resource value: 0x7f0d007c
            public const int rewardsSubtitle = 2131558524;
            
            // aapt resource value: 0x7f0d007b
            public const int rewardsTitle = 2131558523;
            
            // aapt resource value: 0x7f0d010e
            public const int scrollHelpDetails = 2131558670;
            
            // aapt resource value: 0x7f0d00a0
            public const int scrollView = 2131558560;
            
            // aapt resource value: 0x7f0d017d
            public const int spinnerMoMaCategory = 2131558781;
            
            // aapt resource value: 0x7f0d01dd
            public const int spinnerPayoutAccount = 2131558877;
            
            // aapt resource value: 0x7f0d0004
            public const int standard = 2131558404;
            
            // aapt resource value: 0x7f0d0197
            public const int textView10 = 2131558807;
            
            // aapt resource value: 0x7f0d0198
            public const int textView11 = 2131558808;
            
            // aapt resource value: 0x7f0d00a2
            public const int textView12 = 2131558562;
            
            // aapt resource value: 0x7f0d00a3
            public const int textView13 = 2131558563;
            
            // aapt resource value: 0x7f0d00a5
            public const int textView14 = 2131558565;
            
            // aapt resource value: 0x7f0d00a7
            public const int textView15 = 2131558567;
            
            // aapt resource value: 0x7f0d00ac
            public const int textView16 = 2131558572;
            
            // aapt resource value: 0x7f0d00ad
            public const int textView17 = 2131558573;
            
            // aapt resource value: 0x7f0d00b4
            public const int textView18 = 2131558580;
            
            // aapt resource value: 0x7f0d00b2
            public const int textView19 = 2131558578;
            
            // aapt resource value: 0x7f0d00b6
            public const int textView20 = 2131558582;
            
            // aapt resource value: 0x7f0d00ba
            public const int textView21 = 2131558586;
            
            // aapt resource value: 0x7f0d00bb
            public const int textView22 = 2131558587;
            
            // aapt resource value: 0x7f0d00be
            public const int textView23 = 2131558590;
            
            // aapt resource value: 0x7f0d00c7
            public const int textView24 = 2131558599;
            
            // aapt resource value: 0x7f0d00ae
            public const int textView25 = 2131558574;
            
            // aapt resource value: 0x7f0d00b0
            public const int textView26 = 2131558576;
            
            // aapt resource value: 0x7f0d00c8
            public const int textView27 = 2131558600;
            
            // aapt resource value: 0x7f0d00cf
            public const int textView28 = 2131558607;
            
            // aapt resource value: 0x7f0d00d0
            public const int textView29 = 2131558608;
            
            // aapt resource value: 0x7f0d00d2
            public const int textView30 = 2131558610;
            
            // aapt resource value: 0x7f0d00c0
            public const int textView31 = 2131558592;
            
            // aapt resource value: 0x7f0d00c1
            public const int textView32 = 2131558593;
            
            // aapt resource value: 0x7f0d00c6
            public const int textView33 = 2131558598;
            
            // aapt resource value: 0x7f0d00d1
            public const int textView35 = 2131558609;
            
            // aapt resource value: 0x7f0d00d4
            public const int textView6 = 2131558612;
            
            // aapt resource value: 0x7f0d015c
            public const int textView7 = 2131558748;
            
            // aapt resource value: 0x7f0d0192
            public const int textView8 = 2131558802;
            
            // aapt resource value: 0x7f0d0193
            public const int textView9 = 2131558803;
            
            // aapt resource value: 0x7f0d00fc
            public const int topPanel = 2131558652;
            
            // aapt resource value: 0x7f0d01f0
            public const int topPanelBalances = 2131558896;
            
            // aapt resource value: 0x7f0d01eb
            public const int topPanelIcons = 2131558891;
            
            // aapt resource value: 0x7f0d0080
            public const int topPanel_Footer = 2131558528;
            
            // aapt resource value: 0x7f0d012b
            public const int topPanel_Header = 2131558699;
            
            // aapt resource value: 0x7f0d014a
            public const int topPanel_ScrollView = 2131558730;
            
            // aapt resource value: 0x7f0d009c
            public const int txtAndroidVersion = 2131558556;
            
            // aapt resource value: 0x7f0d00a6
            public const int txtCardNumber = 2131558566;
            
            // aapt resource value: 0x7f0d00bd
            public const int txtCityOfBirth = 2131558589;
            
            // aapt resource value: 0x7f0d00e6
            public const int txtContactMessage = 2131558630;
            
            // aapt resource value: 0x7f0d00e5
            public const int txtContactSubject = 2131558629;
            
            // aapt resource value: 0x7f0d009b
            public const int txtCopyrightInfo = 2131558555;
            
            // aapt resource value: 0x7f0d00bc
            public const int txtCountryCode = 2131558588;
            
            // aapt resource value: 0x7f0d00bf
            public const int txtEmailAddress = 2131558591;
            
            // aapt resource value: 0x7f0d00b5
            public const int txtFirstName = 2131558581;
            
            // aapt resource value: 0x7f0d00b3
            public const int txtLastName = 2131558579;
            
            // aapt resource value: 0x7f0d0183
            public const int txtMoMaDetailsAmount = 2131558787;
            
            // aapt resource value: 0x7f0d0180
            public const int txtMoMaDetailsDateEntry = 2131558784;
            
            // aapt resource value: 0x7f0d017e
            public const int txtMoMaDetailsDescription = 2131558782;
            
            // aapt resource value: 0x7f0d018c
            public const int txtMoMaDetailsRenderNotice = 2131558796;
            
            // aapt resource value: 0x7f0d015d
            public const int txtMoMaHeaderAccountName = 2131558749;
            
            // aapt resource value: 0x7f0d0161
            public const int txtMoMaHeaderCurrencyCode = 2131558753;
            
            // aapt resource value: 0x7f0d015f
            public const int txtMoMaHeaderDateStarted = 2131558751;
            
            // aapt resource value: 0x7f0d0162
            public const int txtMoMaHeaderOpeningBalance = 2131558754;
            
            // aapt resource value: 0x7f0d0174
            public const int txtMoMaNoDetails = 2131558772;
            
            // aapt resource value: 0x7f0d018d
            public const int txtNoInternet = 2131558797;
            
            // aapt resource value: 0x7f0d00b1
            public const int txtPassword = 2131558577;
            
            // aapt resource value: 0x7f0d019d
            public const int txtPasswordAnswer = 2131558813;
            
            // aapt resource value: 0x7f0d019b
            public const int txtPasswordConfirm = 2131558811;
            
            // aapt resource value: 0x7f0d0199
            public const int txtPasswordExisting = 2131558809;
            
            // aapt resource value: 0x7f0d019a
            public const int txtPasswordNew = 2131558810;
            
            // aapt resource value: 0x7f0d01a2
            public const int txtPhotoCamera = 2131558818;
            
            // aapt resource value: 0x7f0d01a4
            public const int txtPhotoGallery = 2131558820;
            
            // aapt resource value: 0x7f0d01a5
            public const int txtPhotoNote1 = 2131558821;
            
            // aapt resource value: 0x7f0d01ab
            public const int txtPhotoNote2 = 2131558827;
            
            // aapt resource value: 0x7f0d01b0
            public const int txtReferralCode = 2131558832;
            
            // aapt resource value: 0x7f0d009a
            public const int txtReleaseDate = 2131558554;
            
            // aapt resource value: 0x7f0d013d
            public const int txtRewardsCardNumber = 2131558717;
            
            // aapt resource value: 0x7f0d0140
            public const int txtRewardsCash = 2131558720;
            
            // aapt resource value: 0x7f0d013e
            public const int txtRewardsPoints = 2131558718;
            
            // aapt resource value: 0x7f0d0141
            public const int txtRewardsRemarks = 2131558721;
            
            // aapt resource value: 0x7f0d014c
            public const int txtRewardsSecurityCode = 2131558732;
            
            // aapt resource value: 0x7f0d008d
            public const int txtSearchUserName = 2131558541;
            
            // aapt resource value: 0x7f0d0195
            public const int txtSecurityAnswer = 2131558805;
            
            // aapt resource value: 0x7f0d00a8
            public const int txtSecurityCode = 2131558568;
            
            // aapt resource value: 0x7f0d01b3
            public const int txtShareLinkTitle = 2131558835;
            
            // aapt resource value: 0x7f0d01b4
            public const int txtShareLinkURI = 2131558836;
            
            // aapt resource value: 0x7f0d01b7
            public const int txtShareVisitorCount = 2131558839;
            
            // aapt resource value: 0x7f0d00c2
            public const int txtSponsorUserName = 2131558594;
            
            // aapt resource value: 0x7f0d00af
            public const int txtUserName = 2131558575;
            
            // aapt resource value: 0x7f0d00c9
            public const int txtVerificationNumber = 2131558601;
            
            // aapt resource value: 0x7f0d0099
            public const int txtVersionName = 2131558553;
            
            // aapt resource value: 0x7f0d01df
            public const int txtWalletAccountName = 2131558879;
            
            // aapt resource value: 0x7f0d01e1
            public const int txtWalletAccountNumber = 2131558881;
            
            // aapt resource value: 0x7f0d01e3
            public const int txtWalletBankName = 2131558883;
            
            // aapt resource value: 0x7f0d0212
            public const int txtWalletTransferAmountCash = 2131558930;
            
            // aapt resource value: 0x7f0d0210
            public const int txtWalletTransferAmountPoints = 2131558928;
            
            // aapt resource value: 0x7f0d020e
            public const int txtWalletTransferCardNumber = 2131558926;
            
            // aapt resource value: 0x7f0d0214
            public const int txtWalletTransferCode = 2131558932;
            
            // aapt resource value: 0x7f0d01fd
            public const int txtWalletWithdrawAmount = 2131558909;
            
            // aapt resource value: 0x7f0d01ff
            public const int txtWalletWithdrawCode = 2131558911;
            
            // aapt resource value: 0x7f0d0218
            public const int txtWelcomeName = 2131558936;
            
            // aapt resource value: 0x7f0d0092
            public const int unimatrixDataCell = 2131558546;
            
            // aapt resource value: 0x7f0d0091
            public const int unimatrixIconCell = 2131558545;
            
            // aapt resource value: 0x7f0d01f1
            public const int walletBalances = 2131558897;
            
            // aapt resource value: 0x7f0d0217
            public const int webview = 2131558935;
            
            // aapt resource value: 0x7f0d0005
            public const int wide = 2131558405;
            
            // aapt resource value: 0x7f0d0009
            public const int windowAccountSummary = 2131558409;
            
            // aapt resource value: 0x7f0d0024
            public const int windowBusinessTools = 2131558436;
            
            // aapt resource value: 0x7f0d00e3
            public const int windowContactForm = 2131558627;
            
            // aapt resource value: 0x7f0d00ec
            public const int windowCustomerManagement = 2131558636;
            
            // aapt resource value: 0x7f0d003a
            public const int windowDownlineSummary = 2131558458;
            
            // aapt resource value: 0x7f0d00fb
            public const int windowExternalLinks = 2131558651;
            
            // aapt resource value: 0x7f0d0109
            public const int windowHelpTopics = 2131558665;
            
            // aapt resource value: 0x7f0d0112
            public const int windowIncomeReports = 2131558674;
            
            // aapt resource value: 0x7f0d0126
            public const int windowMain = 2131558694;
            
            // aapt resource value: 0x7f0d0136
            public const int windowMerchantCredit = 2131558710;
            
            // aapt resource value: 0x7f0d0144
            public const int windowMerchantDashboard = 2131558724;
            
            // aapt resource value: 0x7f0d0155
            public const int windowMoMaAccounts = 2131558741;
            
            // aapt resource value: 0x7f0d0166
            public const int windowMoMaDetails = 2131558758;
            
            // aapt resource value: 0x7f0d007e
            public const int windowShareApp = 2131558526;
            
            // aapt resource value: 0x7f0d01b9
            public const int windowSpecialOffers = 2131558841;
            
            // aapt resource value: 0x7f0d01ca
            public const int windowTransactionHistory = 2131558858;
            
            // aapt resource value: 0x7f0d01d5
            public const int windowUniLineQueue = 2131558869;
            
            // aapt resource value: 0x7f0d01ea
            public const int windowWalletManager = 2131558890;
            
            // aapt resource value: 0x7f0d022c
            public const int AlmostRegistered = 2131558956;
            
            // aapt resource value: 0x7f0d022d
            public const int Caption = 2131558957;
            
            // aapt resource value: 0x7f0d022e
            public const int DateDay = 2131558958;
            
            // aapt resource value: 0x7f0d022f
            public const int DateMonth = 2131558959;
            
            // aapt resource value: 0x7f0d0230
            public const int DatePickerHeader = 2131558960;
            
            // aapt resource value: 0x7f0d0231
            public const int DateWeek = 2131558961;
            
            // aapt resource value: 0x7f0d0232
            public const int Date_EndValue = 2131558962;
            
            // aapt resource value: 0x7f0d0233
            public const int Date_IconEnd = 2131558963;
            
            // aapt resource value: 0x7f0d0234
            public const int Date_IconSearch = 2131558964;
            
            // aapt resource value: 0x7f0d0235
            public const int Date_IconStart = 2131558965;
            
            // aapt resource value: 0x7f0d0236
            public const int Date_StartValue = 2131558966;
            
            // aapt resource value: 0x7f0d0237
            public const int DimmerScreen = 2131558967;
            
            // aapt resource value: 0x7f0d0238
            public const int IconNavigateBack = 2131558968;
            
            // aapt resource value: 0x7f0d0239
            public const int IconNavigateTop = 2131558969;
            
            // aapt resource value: 0x7f0d023a
            public const int IconSearchUserName = 2131558970;
            
            // aapt resource value: 0x7f0d023b
            public const int ItemIcon = 2131558971;
            
            // aapt resource value: 0x7f0d023c
            public const int ItemLine1 = 2131558972;
            
            // aapt resource value: 0x7f0d023d
            public const int ItemLine2 = 2131558973;
            
            // aapt resource value: 0x7f0d023e
            public const int ItemLine3 = 2131558974;
            
            // aapt resource value: 0x7f0d023f
            public const int LevelCount = 2131558975;
            
            // aapt resource value: 0x7f0d0240
            public const int LoaderBackground = 2131558976;
            
            // aapt resource value: 0x7f0d0241
            public const int LoaderFront = 2131558977;
            
            // aapt resource value: 0x7f0d0242
            public const int MatrixNumber = 2131558978;
            
            // aapt resource value: 0x7f0d0243
            public const int MemberName = 2131558979;
            
            // aapt resource value: 0x7f0d0244
            public const int MerchantList = 2131558980;
            
            // aapt resource value: 0x7f0d0245
            public const int POSTabMenuMoMaAccountDeleteButton = 2131558981;
            
            // aapt resource value: 0x7f0d0246
            public const int POSTabMenuMoMaAccountUpdateButton = 2131558982;
            
            // aapt resource value: 0x7f0d0247
            public const int POSTabMenuMoMaChartButton = 2131558983;
            
            // aapt resource value: 0x7f0d0248
            public const int POSTabMenuMoMaListButton = 2131558984;
            
            // aapt resource value: 0x7f0d0249
            public const int PanelHelpDetails = 2131558985;
            
            // aapt resource value: 0x7f0d024a
            public const int PanelItemDetails = 2131558986;
            
            // aapt resource value: 0x7f0d024b
            public const int PanelPreloader = 2131558987;
            
            // aapt resource value: 0x7f0d024c
            public const int PanelTopSubTitle = 2131558988;
            
            // aapt resource value: 0x7f0d024d
            public const int PopupContainer = 2131558989;
            
            // aapt resource value: 0x7f0d024e
            public const int PreloaderScreen = 2131558990;
            
            // aapt resource value: 0x7f0d024f
            public const int SearchUserName = 2131558991;
            
            // aapt resource value: 0x7f0d0250
            public const int SpecialOffersListView = 2131558992;
            
            // aapt resource value: 0x7f0d0251
            public const int SubTitle = 2131558993;
            
            // aapt resource value: 0x7f0d0252
            public const int Title = 2131558994;
            
            // aapt resource value: 0x7f0d0253
            public const int TotalDownlines = 2131558995;
            
            // aapt resource value: 0x7f0d0254
            public const int TransactionHistory_Amount = 2131558996;
            
            // aapt resource value: 0x7f0d0255
            public const int TransactionHistory_Close = 2131558997;
            
            // aapt resource value: 0x7f0d0256
            public const int TransactionHistory_Date = 2131558998;
            
            // aapt resource value: 0x7f0d0257
            public const int TransactionHistory_Description = 2131558999;
            
            // aapt resource value: 0x7f0d0258
            public const int TransactionHistory_Empty = 2131559000;
            
            // aapt resource value: 0x7f0d0259
            public const int TransactionHistory_ID = 2131559001;
            
            // aapt resource value: 0x7f0d025a
            public const int TransactionHistory_Image = 2131559002;
            
            // aapt resource value: 0x7f0d025b
            public const int TransactionHistory_ListView = 2131559003;
            
            // aapt resource value: 0x7f0d025c
            public const int TransactionHistory_Name = 2131559004;
            
            // aapt resource value: 0x7f0d025d
            public const int TransactionHistory_PanelDetails = 2131559005;
            
            // aapt resource value: 0x7f0d025e
            public const int TransactionHistory_Points = 2131559006;
            
            // aapt resource value: 0x7f0d025f
            public const int TransactionHistory_Status = 2131559007;
            
            // aapt resource value: 0x7f0d0260
            public const int TransactionHistory_Title = 2131559008;
            
            // aapt resource value: 0x7f0d0261
            public const int UImage = 2131559009;
            
            // aapt resource value: 0x7f0d0262
            public const int UniMatrixTree_AffiliateStatus = 2131559010;
            
            // aapt resource value: 0x7f0d0263
            public const int UniMatrixTree_CashPurchase = 2131559011;
            
            // aapt resource value: 0x7f0d0264
            public const int UniMatrixTree_Close = 2131559012;
            
            // aapt resource value: 0x7f0d0265
            public const int UniMatrixTree_DateRegistered = 2131559013;
            
            // aapt resource value: 0x7f0d0266
            public const int UniMatrixTree_ListRoot = 2131559014;
            
            // aapt resource value: 0x7f0d0267
            public const int UniMatrixTree_Name = 2131559015;
            
            // aapt resource value: 0x7f0d0268
            public const int UniMatrixTree_RootNode_Description = 2131559016;
            
            // aapt resource value: 0x7f0d0269
            public const int UniMatrixTree_RootNode_Title = 2131559017;
            
            // aapt resource value: 0x7f0d026a
            public const int UniMatrixTree_SponsorName = 2131559018;
            
            // aapt resource value: 0x7f0d026b
            public const int UniMatrixTree_SponsorUSerID = 2131559019;
            
            // aapt resource value: 0x7f0d026c
            public const int UniMatrixTree_TotalAffiliates = 2131559020;
            
            // aapt resource value: 0x7f0d026d
            public const int UniMatrixTree_TotalDownlines = 2131559021;
            
            // aapt resource value: 0x7f0d026e
            public const int UniMatrixTree_TotalMatrixes = 2131559022;
            
            // aapt resource value: 0x7f0d026f
            public const int UniMatrixTree_TotalReferrals = 2131559023;
            
            // aapt resource value: 0x7f0d0270
            public const int UniMatrixTree_UnplacedCount = 2131559024;
            
            // aapt resource value: 0x7f0d0271
            public const int UniMatrixTree_UserID = 2131559025;
            
            // aapt resource value: 0x7f0d0272
            public const int about = 2131559026;
            
            // aapt resource value: 0x7f0d0273
            public const int accountType = 2131559027;
            
            // aapt resource value: 0x7f0d0274
            public const int acctName = 2131559028;
            
            // aapt resource value: 0x7f0d0275
            public const int acctNameHeader = 2131559029;
            
            // aapt resource value: 0x7f0d0276
            public const int acctNumber = 2131559030;
            
            // aapt resource value: 0x7f0d0277
            public const int acctNumberHeader = 2131559031;
            
            // aapt resource value: 0x7f0d0278
            public const int action_About = 2131559032;
            
            // aapt resource value: 0x7f0d0279
            public const int action_Close = 2131559033;
            
            // aapt resource value: 0x7f0d027a
            public const int action_QRCodeGenerator = 2131559034;
            
            // aapt resource value: 0x7f0d027b
            public const int action_home = 2131559035;
            
            // aapt resource value: 0x7f0d027c
            public const int activity_layout = 2131559036;
            
            // aapt resource value: 0x7f0d027d
            public const int adView = 2131559037;
            
            // aapt resource value: 0x7f0d027e
            public const int affiliateToolbar = 2131559038;
            
            // aapt resource value: 0x7f0d027f
            public const int appList = 2131559039;
            
            // aapt resource value: 0x7f0d0280
            public const int bannerAd = 2131559040;
            
            // aapt resource value: 0x7f0d0281
            public const int branchName = 2131559041;
            
            // aapt resource value: 0x7f0d0282
            public const int branchNameHeader = 2131559042;
            
            // aapt resource value: 0x7f0d0283
            public const int btnActivate = 2131559043;
            
            // aapt resource value: 0x7f0d0284
            public const int btnApply = 2131559044;
            
            // aapt resource value: 0x7f0d0285
            public const int btnAskMoney = 2131559045;
            
            // aapt resource value: 0x7f0d0286
            public const int btnBasic = 2131559046;
            
            // aapt resource value: 0x7f0d0287
            public const int btnCameraPhoto = 2131559047;
            
            // aapt resource value: 0x7f0d0288
            public const int btnCancel = 2131559048;
            
            // aapt resource value: 0x7f0d0289
            public const int btnCardless = 2131559049;
            
            // aapt resource value: 0x7f0d028a
            public const int btnClose = 2131559050;
            
            // aapt resource value: 0x7f0d028b
            public const int btnCloseDetails = 2131559051;
            
            // aapt resource value: 0x7f0d028c
            public const int btnContactCall = 2131559052;
            
            // aapt resource value: 0x7f0d028d
            public const int btnConvertPoints = 2131559053;
            
            // aapt resource value: 0x7f0d028e
            public const int btnCopyLink = 2131559054;
            
            // aapt resource value: 0x7f0d028f
            public const int btnCredit = 2131559055;
            
            // aapt resource value: 0x7f0d0290
            public const int btnCustomerMgmt = 2131559056;
            
            // aapt resource value: 0x7f0d0291
            public const int btnDatePickerFrom = 2131559057;
            
            // aapt resource value: 0x7f0d0292
            public const int btnDatePickerGo = 2131559058;
            
            // aapt resource value: 0x7f0d0293
            public const int btnDatePickerTo = 2131559059;
            
            // aapt resource value: 0x7f0d0294
            public const int btnDebit = 2131559060;
            
            // aapt resource value: 0x7f0d0295
            public const int btnEmail = 2131559061;
            
            // aapt resource value: 0x7f0d0296
            public const int btnGalleryPhoto = 2131559062;
            
            // aapt resource value: 0x7f0d0297
            public const int btnGrabOffer = 2131559063;
            
            // aapt resource value: 0x7f0d0298
            public const int btnHelp = 2131559064;
            
            // aapt resource value: 0x7f0d0299
            public const int btnHistory = 2131559065;
            
            // aapt resource value: 0x7f0d029a
            public const int btnLearnMore = 2131559066;
            
            // aapt resource value: 0x7f0d029b
            public const int btnMerchants = 2131559067;
            
            // aapt resource value: 0x7f0d029c
            public const int btnMoMaAddDetailsChangeDate = 2131559068;
            
            // aapt resource value: 0x7f0d029d
            public const int btnMoMaDeleteAccountGo = 2131559069;
            
            // aapt resource value: 0x7f0d029e
            public const int btnMoMaDetailsAdd = 2131559070;
            
            // aapt resource value: 0x7f0d029f
            public const int btnMoMaDetailsEditCancel = 2131559071;
            
            // aapt resource value: 0x7f0d02a0
            public const int btnMoMaDetailsEditDelete = 2131559072;
            
            // aapt resource value: 0x7f0d02a1
            public const int btnMoMaDetailsEditGo = 2131559073;
            
            // aapt resource value: 0x7f0d02a2
            public const int btnMoMaHeaderCancel = 2131559074;
            
            // aapt resource value: 0x7f0d02a3
            public const int btnMoMaHeaderCreate = 2131559075;
            
            // aapt resource value: 0x7f0d02a4
            public const int btnMoMaHeaderDateStarted = 2131559076;
            
            // aapt resource value: 0x7f0d02a5
            public const int btnMoMaHeaderEditChangeDate = 2131559077;
            
            // aapt resource value: 0x7f0d02a6
            public const int btnMoMaHeaderEditGo = 2131559078;
            
            // aapt resource value: 0x7f0d02a7
            public const int btnNumbers = 2131559079;
            
            // aapt resource value: 0x7f0d02a8
            public const int btnPaid = 2131559080;
            
            // aapt resource value: 0x7f0d02a9
            public const int btnPassSubmit = 2131559081;
            
            // aapt resource value: 0x7f0d02aa
            public const int btnPlayRedeem = 2131559082;
            
            // aapt resource value: 0x7f0d02ab
            public const int btnProfileClose = 2131559083;
            
            // aapt resource value: 0x7f0d02ac
            public const int btnRestore = 2131559084;
            
            // aapt resource value: 0x7f0d02ad
            public const int btnRetry = 2131559085;
            
            // aapt resource value: 0x7f0d02ae
            public const int btnSMS = 2131559086;
            
            // aapt resource value: 0x7f0d02af
            public const int btnScancard = 2131559087;
            
            // aapt resource value: 0x7f0d02b0
            public const int btnShare = 2131559088;
            
            // aapt resource value: 0x7f0d02b1
            public const int btnShareAppLink = 2131559089;
            
            // aapt resource value: 0x7f0d02b2
            public const int btnSms = 2131559090;
            
            // aapt resource value: 0x7f0d02b3
            public const int btnTwitter = 2131559091;
            
            // aapt resource value: 0x7f0d02b4
            public const int btnUserAffiliates = 2131559092;
            
            // aapt resource value: 0x7f0d02b5
            public const int btnUserQueue = 2131559093;
            
            // aapt resource value: 0x7f0d02b6
            public const int btnUserReferrals = 2131559094;
            
            // aapt resource value: 0x7f0d02b7
            public const int btnUserTools = 2131559095;
            
            // aapt resource value: 0x7f0d02b8
            public const int btnWalletConfigure = 2131559096;
            
            // aapt resource value: 0x7f0d02b9
            public const int btnWalletConvert = 2131559097;
            
            // aapt resource value: 0x7f0d02ba
            public const int btnWalletConvertCancel = 2131559098;
            
            // aapt resource value: 0x7f0d02bb
            public const int btnWalletTransferCashRewards = 2131559099;
            
            // aapt resource value: 0x7f0d02bc
            public const int btnWalletTransferClose = 2131559100;
            
            // aapt resource value: 0x7f0d02bd
            public const int caption_label = 2131559101;
            
            // aapt resource value: 0x7f0d02be
            public const int cardNumber = 2131559102;
            
            // aapt resource value: 0x7f0d02bf
            public const int cashBalance = 2131559103;
            
            // aapt resource value: 0x7f0d02c0
            public const int cashPurchases = 2131559104;
            
            // aapt resource value: 0x7f0d02c1
            public const int close = 2131559105;
            
            // aapt resource value: 0x7f0d02c2
            public const int close_btn = 2131559106;
            
            // aapt resource value: 0x7f0d02c3
            public const int contactus = 2131559107;
            
            // aapt resource value: 0x7f0d02c4
            public const int customer_cardnumber = 2131559108;
            
            // aapt resource value: 0x7f0d02c5
            public const int customer_desc = 2131559109;
            
            // aapt resource value: 0x7f0d02c6
            public const int customer_email = 2131559110;
            
            // aapt resource value: 0x7f0d02c7
            public const int customer_info_layout = 2131559111;
            
            // aapt resource value: 0x7f0d02c8
            public const int customer_merchant = 2131559112;
            
            // aapt resource value: 0x7f0d02c9
            public const int customer_name = 2131559113;
            
            // aapt resource value: 0x7f0d02ca
            public const int customer_phonenumber = 2131559114;
            
            // aapt resource value: 0x7f0d02cb
            public const int customers_listview = 2131559115;
            
            // aapt resource value: 0x7f0d02cc
            public const int cycleRecord = 2131559116;
            
            // aapt resource value: 0x7f0d02cd
            public const int divPreloaderInner = 2131559117;
            
            // aapt resource value: 0x7f0d02ce
            public const int divPreloaderOuter = 2131559118;
            
            // aapt resource value: 0x7f0d02cf
            public const int divWalletTransferForm = 2131559119;
            
            // aapt resource value: 0x7f0d02d0
            public const int divWalletTransferList = 2131559120;
            
            // aapt resource value: 0x7f0d02d1
            public const int divWalletTransferListNoResults = 2131559121;
            
            // aapt resource value: 0x7f0d02d2
            public const int editProfilePhoto = 2131559122;
            
            // aapt resource value: 0x7f0d02d3
            public const int email = 2131559123;
            
            // aapt resource value: 0x7f0d02d4
            public const int errorMsg = 2131559124;
            
            // aapt resource value: 0x7f0d02d5
            public const int exit = 2131559125;
            
            // aapt resource value: 0x7f0d02d6
            public const int frmOne = 2131559126;
            
            // aapt resource value: 0x7f0d02d7
            public const int frmThree = 2131559127;
            
            // aapt resource value: 0x7f0d02d8
            public const int frmTwo = 2131559128;
            
            // aapt resource value: 0x7f0d02d9
            public const int generatecards = 2131559129;
            
            // aapt resource value: 0x7f0d02da
            public const int help = 2131559130;
            
            // aapt resource value: 0x7f0d02db
            public const int iconDatePickerEnd = 2131559131;
            
            // aapt resource value: 0x7f0d02dc
            public const int iconDatePickerStart = 2131559132;
            
            // aapt resource value: 0x7f0d02dd
            public const int iconFilterDateRange = 2131559133;
            
            // aapt resource value: 0x7f0d02de
            public const int iconHelpCategoryBack = 2131559134;
            
            // aapt resource value: 0x7f0d02df
            public const int iconSearchSelf = 2131559135;
            
            // aapt resource value: 0x7f0d02e0
            public const int iconSearchUpline = 2131559136;
            
            // aapt resource value: 0x7f0d02e1
            public const int image_capture = 2131559137;
            
            // aapt resource value: 0x7f0d02e2
            public const int imgBarcodeScan = 2131559138;
            
            // aapt resource value: 0x7f0d02e3
            public const int imgCH = 2131559139;
            
            // aapt resource value: 0x7f0d02e4
            public const int imgColor1 = 2131559140;
            
            // aapt resource value: 0x7f0d02e5
            public const int imgColor2 = 2131559141;
            
            // aapt resource value: 0x7f0d02e6
            public const int imgColor3 = 2131559142;
            
            // aapt resource value: 0x7f0d02e7
            public const int imgDateSearch = 2131559143;
            
            // aapt resource value: 0x7f0d02e8
            public const int imgEndPicker = 2131559144;
            
            // aapt resource value: 0x7f0d02e9
            public const int imgLO = 2131559145;
            
            // aapt resource value: 0x7f0d02ea
            public const int imgMM = 2131559146;
            
            // aapt resource value: 0x7f0d02eb
            public const int imgMMM = 2131559147;
            
            // aapt resource value: 0x7f0d02ec
            public const int imgMember = 2131559148;
            
            // aapt resource value: 0x7f0d02ed
            public const int imgMemberType = 2131559149;
            
            // aapt resource value: 0x7f0d02ee
            public const int imgMerchantMember = 2131559150;
            
            // aapt resource value: 0x7f0d02ef
            public const int imgPW = 2131559151;
            
            // aapt resource value: 0x7f0d02f0
            public const int imgQRCode = 2131559152;
            
            // aapt resource value: 0x7f0d02f1
            public const int imgS1T = 2131559153;
            
            // aapt resource value: 0x7f0d02f2
            public const int imgSO = 2131559154;
            
            // aapt resource value: 0x7f0d02f3
            public const int imgScanQR = 2131559155;
            
            // aapt resource value: 0x7f0d02f4
            public const int imgSecurity = 2131559156;
            
            // aapt resource value: 0x7f0d02f5
            public const int imgSource = 2131559157;
            
            // aapt resource value: 0x7f0d02f6
            public const int imgStartPicker = 2131559158;
            
            // aapt resource value: 0x7f0d02f7
            public const int imgTH = 2131559159;
            
            // aapt resource value: 0x7f0d02f8
            public const int imgThumbnail = 2131559160;
            
            // aapt resource value: 0x7f0d02f9
            public const int imgTopic = 2131559161;
            
            // aapt resource value: 0x7f0d02fa
            public const int incPreloaderChild = 2131559162;
            
            // aapt resource value: 0x7f0d02fb
            public const int incPreloaderParent = 2131559163;
            
            // aapt resource value: 0x7f0d02fc
            public const int incomeList = 2131559164;
            
            // aapt resource value: 0x7f0d02fd
            public const int labelAmountHeader = 2131559165;
            
            // aapt resource value: 0x7f0d02fe
            public const int labelBackToMainTopics = 2131559166;
            
            // aapt resource value: 0x7f0d02ff
            public const int labelCardBalances = 2131559167;
            
            // aapt resource value: 0x7f0d0300
            public const int labelCashRebates = 2131559168;
            
            // aapt resource value: 0x7f0d0301
            public const int labelContactNumber = 2131559169;
            
            // aapt resource value: 0x7f0d0302
            public const int labelDetailsInfo = 2131559170;
            
            // aapt resource value: 0x7f0d0303
            public const int labelDetailsTitle = 2131559171;
            
            // aapt resource value: 0x7f0d0304
            public const int labelNoHelpTopics = 2131559172;
            
            // aapt resource value: 0x7f0d0305
            public const int labelTransferMerchantCash = 2131559173;
            
            // aapt resource value: 0x7f0d0306
            public const int labelTransferMerchantName = 2131559174;
            
            // aapt resource value: 0x7f0d0307
            public const int labelTransferMerchantPoints = 2131559175;
            
            // aapt resource value: 0x7f0d0308
            public const int labelWalletCash = 2131559176;
            
            // aapt resource value: 0x7f0d0309
            public const int labelWalletPayoutAccount = 2131559177;
            
            // aapt resource value: 0x7f0d030a
            public const int labelWalletPayoutAccountType = 2131559178;
            
            // aapt resource value: 0x7f0d030b
            public const int labelWalletTransferCashHeader = 2131559179;
            
            // aapt resource value: 0x7f0d030c
            public const int labelWalletTransferMerchantCash = 2131559180;
            
            // aapt resource value: 0x7f0d030d
            public const int labelWalletTransferMerchantName = 2131559181;
            
            // aapt resource value: 0x7f0d030e
            public const int labelWalletTransferMerchantPoints = 2131559182;
            
            // aapt resource value: 0x7f0d030f
            public const int labelWalletTransferMessage = 2131559183;
            
            // aapt resource value: 0x7f0d0310
            public const int labelWalletWithdrawMessage = 2131559184;
            
            // aapt resource value: 0x7f0d0311
            public const int layAffiliates = 2131559185;
            
            // aapt resource value: 0x7f0d0312
            public const int layMainMember = 2131559186;
            
            // aapt resource value: 0x7f0d0313
            public const int layMoneyMainPanel = 2131559187;
            
            // aapt resource value: 0x7f0d0314
            public const int layPreloaderContainer = 2131559188;
            
            // aapt resource value: 0x7f0d0315
            public const int layStepOne = 2131559189;
            
            // aapt resource value: 0x7f0d0316
            public const int layStepThree = 2131559190;
            
            // aapt resource value: 0x7f0d0317
            public const int layStepTwo = 2131559191;
            
            // aapt resource value: 0x7f0d0318
            public const int layUserTools = 2131559192;
            
            // aapt resource value: 0x7f0d0319
            public const int layout_preloader = 2131559193;
            
            // aapt resource value: 0x7f0d031a
            public const int lblActivateResult = 2131559194;
            
            // aapt resource value: 0x7f0d031b
            public const int lblAppVersion = 2131559195;
            
            // aapt resource value: 0x7f0d031c
            public const int lblCardError = 2131559196;
            
            // aapt resource value: 0x7f0d031d
            public const int lblCashAmount = 2131559197;
            
            // aapt resource value: 0x7f0d031e
            public const int lblConfirmResult = 2131559198;
            
            // aapt resource value: 0x7f0d031f
            public const int lblCurrentPoints = 2131559199;
            
            // aapt resource value: 0x7f0d0320
            public const int lblCycleBonus = 2131559200;
            
            // aapt resource value: 0x7f0d0321
            public const int lblDatePickerFrom = 2131559201;
            
            // aapt resource value: 0x7f0d0322
            public const int lblDatePickerTo = 2131559202;
            
            // aapt resource value: 0x7f0d0323
            public const int lblDateReleased = 2131559203;
            
            // aapt resource value: 0x7f0d0324
            public const int lblDetailsAmountTitle2 = 2131559204;
            
            // aapt resource value: 0x7f0d0325
            public const int lblHelp = 2131559205;
            
            // aapt resource value: 0x7f0d0326
            public const int lblIncomeDate = 2131559206;
            
            // aapt resource value: 0x7f0d0327
            public const int lblIncomeReport = 2131559207;
            
            // aapt resource value: 0x7f0d0328
            public const int lblInfinityBonus = 2131559208;
            
            // aapt resource value: 0x7f0d0329
            public const int lblMatrixBonus = 2131559209;
            
            // aapt resource value: 0x7f0d032a
            public const int lblMaxLimits = 2131559210;
            
            // aapt resource value: 0x7f0d032b
            public const int lblMerchantCash = 2131559211;
            
            // aapt resource value: 0x7f0d032c
            public const int lblMoMaAddDetailsTitle = 2131559212;
            
            // aapt resource value: 0x7f0d032d
            public const int lblNetAmt = 2131559213;
            
            // aapt resource value: 0x7f0d032e
            public const int lblPointsEarned = 2131559214;
            
            // aapt resource value: 0x7f0d032f
            public const int lblReferralBonus = 2131559215;
            
            // aapt resource value: 0x7f0d0330
            public const int lblRewardPoints = 2131559216;
            
            // aapt resource value: 0x7f0d0331
            public const int lblRoyaltyBonus = 2131559217;
            
            // aapt resource value: 0x7f0d0332
            public const int lblSponsorUsername = 2131559218;
            
            // aapt resource value: 0x7f0d0333
            public const int lblSubErrorMessage = 2131559219;
            
            // aapt resource value: 0x7f0d0334
            public const int lblTaxAmt = 2131559220;
            
            // aapt resource value: 0x7f0d0335
            public const int lblTopTitle = 2131559221;
            
            // aapt resource value: 0x7f0d0336
            public const int lblTransactionHistory = 2131559222;
            
            // aapt resource value: 0x7f0d0337
            public const int lblVerifyAccount = 2131559223;
            
            // aapt resource value: 0x7f0d0338
            public const int lblVerifyCode = 2131559224;
            
            // aapt resource value: 0x7f0d0339
            public const int lblsummFullName = 2131559225;
            
            // aapt resource value: 0x7f0d033a
            public const int levelholder = 2131559226;
            
            // aapt resource value: 0x7f0d033b
            public const int link_ID = 2131559227;
            
            // aapt resource value: 0x7f0d033c
            public const int link_Type = 2131559228;
            
            // aapt resource value: 0x7f0d033d
            public const int link_icon = 2131559229;
            
            // aapt resource value: 0x7f0d033e
            public const int listMoMaDetails = 2131559230;
            
            // aapt resource value: 0x7f0d033f
            public const int listViewHelpItems = 2131559231;
            
            // aapt resource value: 0x7f0d0340
            public const int listViewRewards = 2131559232;
            
            // aapt resource value: 0x7f0d0341
            public const int list_info = 2131559233;
            
            // aapt resource value: 0x7f0d0342
            public const int lltCardNumber = 2131559234;
            
            // aapt resource value: 0x7f0d0343
            public const int lltEmailVerification = 2131559235;
            
            // aapt resource value: 0x7f0d0344
            public const int lltPhotoVerification = 2131559236;
            
            // aapt resource value: 0x7f0d0345
            public const int lltPreloader = 2131559237;
            
            // aapt resource value: 0x7f0d0346
            public const int lltScroll = 2131559238;
            
            // aapt resource value: 0x7f0d0347
            public const int lltUserCredentials = 2131559239;
            
            // aapt resource value: 0x7f0d0348
            public const int loadingPanel = 2131559240;
            
            // aapt resource value: 0x7f0d0349
            public const int loginRegistrationToolbar = 2131559241;
            
            // aapt resource value: 0x7f0d034a
            public const int lvDownline = 2131559242;
            
            // aapt resource value: 0x7f0d034b
            public const int lvPurchases = 2131559243;
            
            // aapt resource value: 0x7f0d034c
            public const int mainContainer = 2131559244;
            
            // aapt resource value: 0x7f0d034d
            public const int mainScrollMenuView = 2131559245;
            
            // aapt resource value: 0x7f0d034e
            public const int member_name = 2131559246;
            
            // aapt resource value: 0x7f0d034f
            public const int menuAbout = 2131559247;
            
            // aapt resource value: 0x7f0d0350
            public const int menuChangePassword = 2131559248;
            
            // aapt resource value: 0x7f0d0351
            public const int menuContactUs = 2131559249;
            
            // aapt resource value: 0x7f0d0352
            public const int menuExit = 2131559250;
            
            // aapt resource value: 0x7f0d0353
            public const int menuHelpTopics = 2131559251;
            
            // aapt resource value: 0x7f0d0354
            public const int menuLogout = 2131559252;
            
            // aapt resource value: 0x7f0d0355
            public const int menuMainMenu = 2131559253;
            
            // aapt resource value: 0x7f0d0356
            public const int menuMyQR = 2131559254;
            
            // aapt resource value: 0x7f0d0357
            public const int menuProfile = 2131559255;
            
            // aapt resource value: 0x7f0d0358
            public const int menuShop = 2131559256;
            
            // aapt resource value: 0x7f0d0359
            public const int menuVisitWeb = 2131559257;
            
            // aapt resource value: 0x7f0d035a
            public const int momaAccountCreateButton = 2131559258;
            
            // aapt resource value: 0x7f0d035b
            public const int momaAccountListView = 2131559259;
            
            // aapt resource value: 0x7f0d035c
            public const int myProgressInner = 2131559260;
            
            // aapt resource value: 0x7f0d035d
            public const int myProgressOuter = 2131559261;
            
            // aapt resource value: 0x7f0d035e
            public const int my_toolbar = 2131559262;
            
            // aapt resource value: 0x7f0d035f
            public const int myoptions = 2131559263;
            
            // aapt resource value: 0x7f0d0360
            public const int noDataString = 2131559264;
            
            // aapt resource value: 0x7f0d0361
            public const int noMerchant = 2131559265;
            
            // aapt resource value: 0x7f0d0362
            public const int offerImageDetailsView = 2131559266;
            
            // aapt resource value: 0x7f0d0363
            public const int openLink_btn = 2131559267;
            
            // aapt resource value: 0x7f0d0364
            public const int orderIDDetailsView = 2131559268;
            
            // aapt resource value: 0x7f0d0365
            public const int panelMoMaDeleteAccount = 2131559269;
            
            // aapt resource value: 0x7f0d0366
            public const int panelMoMaDetailsChart = 2131559270;
            
            // aapt resource value: 0x7f0d0367
            public const int panelMoMaDetailsEditAmount = 2131559271;
            
            // aapt resource value: 0x7f0d0368
            public const int panelMoMaDetailsPreloader = 2131559272;
            
            // aapt resource value: 0x7f0d0369
            public const int panelMoMaHeadersBlank = 2131559273;
            
            // aapt resource value: 0x7f0d036a
            public const int panelPreloaderBackground = 2131559274;
            
            // aapt resource value: 0x7f0d036b
            public const int panelPreloaderForeground = 2131559275;
            
            // aapt resource value: 0x7f0d036c
            public const int phoneNumber = 2131559276;
            
            // aapt resource value: 0x7f0d036d
            public const int pnlCoverPanel = 2131559277;
            
            // aapt resource value: 0x7f0d036e
            public const int pnlDateRange = 2131559278;
            
            // aapt resource value: 0x7f0d036f
            public const int pnlDetails = 2131559279;
            
            // aapt resource value: 0x7f0d0370
            public const int pnlFilter = 2131559280;
            
            // aapt resource value: 0x7f0d0371
            public const int pnlHeader = 2131559281;
            
            // aapt resource value: 0x7f0d0372
            public const int pnlMerchantHistoryDetails = 2131559282;
            
            // aapt resource value: 0x7f0d0373
            public const int pnlPreload = 2131559283;
            
            // aapt resource value: 0x7f0d0374
            public const int pnlPreloader = 2131559284;
            
            // aapt resource value: 0x7f0d0375
            public const int pnlResetPassHint = 2131559285;
            
            // aapt resource value: 0x7f0d0376
            public const int pnlResetPassUserName = 2131559286;
            
            // aapt resource value: 0x7f0d0377
            public const int popupElement = 2131559287;
            
            // aapt resource value: 0x7f0d0378
            public const int preloader = 2131559288;
            
            // aapt resource value: 0x7f0d0379
            public const int preloaderBackground = 2131559289;
            
            // aapt resource value: 0x7f0d037a
            public const int preloader_layout = 2131559290;
            
            // aapt resource value: 0x7f0d037b
            public const int profile_image = 2131559291;
            
            // aapt resource value: 0x7f0d037c
            public const int purchaseButton = 2131559292;
            
            // aapt resource value: 0x7f0d037d
            public const int queueList = 2131559293;
            
            // aapt resource value: 0x7f0d037e
            public const int rbAddDetailsExpense = 2131559294;
            
            // aapt resource value: 0x7f0d037f
            public const int rbAddDetailsIncome = 2131559295;
            
            // aapt resource value: 0x7f0d0380
            public const int rbMale = 2131559296;
            
            // aapt resource value: 0x7f0d0381
            public const int rdGenderMale = 2131559297;
            
            // aapt resource value: 0x7f0d0382
            public const int relMainContainer = 2131559298;
            
            // aapt resource value: 0x7f0d0383
            public const int reportIncomeRangeTitle = 2131559299;
            
            // aapt resource value: 0x7f0d0384
            public const int rewardPoints = 2131559300;
            
            // aapt resource value: 0x7f0d0385
            public const int rlItemIcon = 2131559301;
            
            // aapt resource value: 0x7f0d0386
            public const int search = 2131559302;
            
            // aapt resource value: 0x7f0d0387
            public const int sinceDate = 2131559303;
            
            // aapt resource value: 0x7f0d0388
            public const int spinnerMoMaDetailsCategory = 2131559304;
            
            // aapt resource value: 0x7f0d0389
            public const int sponsor = 2131559305;
            
            // aapt resource value: 0x7f0d038a
            public const int sponsorName = 2131559306;
            
            // aapt resource value: 0x7f0d038b
            public const int sponsorUsername = 2131559307;
            
            // aapt resource value: 0x7f0d038c
            public const int status_caption_label = 2131559308;
            
            // aapt resource value: 0x7f0d038d
            public const int tbPOSTabMenu = 2131559309;
            
            // aapt resource value: 0x7f0d038e
            public const int toolBar = 2131559310;
            
            // aapt resource value: 0x7f0d038f
            public const int toolBarTop = 2131559311;
            
            // aapt resource value: 0x7f0d0390
            public const int toolbar = 2131559312;
            
            // aapt resource value: 0x7f0d0391
            public const int toolbarAction = 2131559313;
            
            // aapt resource value: 0x7f0d0392
            public const int toolbar_f = 2131559314;
            
            // aapt resource value: 0x7f0d0393
            public const int toolbar_view = 2131559315;
            
            // aapt resource value: 0x7f0d0394
            public const int totalAffiliates = 2131559316;
            
            // aapt resource value: 0x7f0d0395
            public const int totalEarnings = 2131559317;
            
            // aapt resource value: 0x7f0d0396
            public const int totalReferrals = 2131559318;
            
            // aapt resource value: 0x7f0d0397
            public const int trans_caption_label = 2131559319;
            
            // aapt resource value: 0x7f0d0398
            public const int transactionCount = 2131559320;
            
            // aapt resource value: 0x7f0d0399
            public const int transaction_listview = 2131559321;
            
            // aapt resource value: 0x7f0d039a
            public const int txtAmount = 2131559322;
            
            // aapt resource value: 0x7f0d039b
            public const int txtAppLink = 2131559323;
            
            // aapt resource value: 0x7f0d039c
            public const int txtAvailableOfferCount = 2131559324;
            
            // aapt resource value: 0x7f0d039d
            public const int txtAvailableOfferDescription = 2131559325;
            
            // aapt resource value: 0x7f0d039e
            public const int txtBonusName = 2131559326;
            
            // aapt resource value: 0x7f0d039f
            public const int txtCashCurrency = 2131559327;
            
            // aapt resource value: 0x7f0d03a0
            public const int txtCashRebates = 2131559328;
            
            // aapt resource value: 0x7f0d03a1
            public const int txtCommissionDate = 2131559329;
            
            // aapt resource value: 0x7f0d03a2
            public const int txtCount = 2131559330;
            
            // aapt resource value: 0x7f0d03a3
            public const int txtCountry = 2131559331;
            
            // aapt resource value: 0x7f0d03a4
            public const int txtDatePosted = 2131559332;
            
            // aapt resource value: 0x7f0d03a5
            public const int txtDay = 2131559333;
            
            // aapt resource value: 0x7f0d03a6
            public const int txtDesc = 2131559334;
            
            // aapt resource value: 0x7f0d03a7
            public const int txtDetailsAmountValue = 2131559335;
            
            // aapt resource value: 0x7f0d03a8
            public const int txtDetailsDescriptionValue = 2131559336;
            
            // aapt resource value: 0x7f0d03a9
            public const int txtEmail = 2131559337;
            
            // aapt resource value: 0x7f0d03aa
            public const int txtEmailVerificationCode = 2131559338;
            
            // aapt resource value: 0x7f0d03ab
            public const int txtExpenses = 2131559339;
            
            // aapt resource value: 0x7f0d03ac
            public const int txtForgotError = 2131559340;
            
            // aapt resource value: 0x7f0d03ad
            public const int txtForgotPassword = 2131559341;
            
            // aapt resource value: 0x7f0d03ae
            public const int txtForgotResult = 2131559342;
            
            // aapt resource value: 0x7f0d03af
            public const int txtForgotSecurityAnswer = 2131559343;
            
            // aapt resource value: 0x7f0d03b0
            public const int txtForgotSecurityQuestion = 2131559344;
            
            // aapt resource value: 0x7f0d03b1
            public const int txtIncome = 2131559345;
            
            // aapt resource value: 0x7f0d03b2
            public const int txtIncomeNotice = 2131559346;
            
            // aapt resource value: 0x7f0d03b3
            public const int txtInvoice = 2131559347;
            
            // aapt resource value: 0x7f0d03b4
            public const int txtItemDesc = 2131559348;
            
            // aapt resource value: 0x7f0d03b5
            public const int txtItemTitle = 2131559349;
            
            // aapt resource value: 0x7f0d03b6
            public const int txtLearnMore = 2131559350;
            
            // aapt resource value: 0x7f0d03b7
            public const int txtLevel = 2131559351;
            
            // aapt resource value: 0x7f0d03b8
            public const int txtLoginError = 2131559352;
            
            // aapt resource value: 0x7f0d03b9
            public const int txtLoginUserName = 2131559353;
            
            // aapt resource value: 0x7f0d03ba
            public const int txtMemberCity = 2131559354;
            
            // aapt resource value: 0x7f0d03bb
            public const int txtMemberEmail = 2131559355;
            
            // aapt resource value: 0x7f0d03bc
            public const int txtMemberID = 2131559356;
            
            // aapt resource value: 0x7f0d03bd
            public const int txtMemberName = 2131559357;
            
            // aapt resource value: 0x7f0d03be
            public const int txtMerchantBusinessName = 2131559358;
            
            // aapt resource value: 0x7f0d03bf
            public const int txtMerchantHistoryCaption = 2131559359;
            
            // aapt resource value: 0x7f0d03c0
            public const int txtMerchantHistoryCardNumber = 2131559360;
            
            // aapt resource value: 0x7f0d03c1
            public const int txtMerchantHistoryDateTime = 2131559361;
            
            // aapt resource value: 0x7f0d03c2
            public const int txtMerchantHistoryPoints = 2131559362;
            
            // aapt resource value: 0x7f0d03c3
            public const int txtMerchantHistoryRemarks = 2131559363;
            
            // aapt resource value: 0x7f0d03c4
            public const int txtMerchantHistoryTitle = 2131559364;
            
            // aapt resource value: 0x7f0d03c5
            public const int txtMerchantHistoryTransactionNumber = 2131559365;
            
            // aapt resource value: 0x7f0d03c6
            public const int txtMerchantHistoryValue = 2131559366;
            
            // aapt resource value: 0x7f0d03c7
            public const int txtMerchantName = 2131559367;
            
            // aapt resource value: 0x7f0d03c8
            public const int txtMessageValue = 2131559368;
            
            // aapt resource value: 0x7f0d03c9
            public const int txtMoMaAddDetailsAmountValidation = 2131559369;
            
            // aapt resource value: 0x7f0d03ca
            public const int txtMoMaAddDetailsDateValue = 2131559370;
            
            // aapt resource value: 0x7f0d03cb
            public const int txtMoMaDetailsListEmpty = 2131559371;
            
            // aapt resource value: 0x7f0d03cc
            public const int txtMoMaDetailsPreloadText = 2131559372;
            
            // aapt resource value: 0x7f0d03cd
            public const int txtMoMaHeaderBalance = 2131559373;
            
            // aapt resource value: 0x7f0d03ce
            public const int txtMoMaHeaderCurrency = 2131559374;
            
            // aapt resource value: 0x7f0d03cf
            public const int txtMoMaHeaderEditBalanceValue = 2131559375;
            
            // aapt resource value: 0x7f0d03d0
            public const int txtMoMaHeaderEditCurrencyValue = 2131559376;
            
            // aapt resource value: 0x7f0d03d1
            public const int txtMoMaHeaderEditDateValue = 2131559377;
            
            // aapt resource value: 0x7f0d03d2
            public const int txtMoMaHeaderEditNameValue = 2131559378;
            
            // aapt resource value: 0x7f0d03d3
            public const int txtMoMaHeaderEditValidation = 2131559379;
            
            // aapt resource value: 0x7f0d03d4
            public const int txtMoMaHeaderMessage = 2131559380;
            
            // aapt resource value: 0x7f0d03d5
            public const int txtMoneyCardNumber = 2131559381;
            
            // aapt resource value: 0x7f0d03d6
            public const int txtMoneyCashRebate = 2131559382;
            
            // aapt resource value: 0x7f0d03d7
            public const int txtMoneyHeaderCredit = 2131559383;
            
            // aapt resource value: 0x7f0d03d8
            public const int txtMoneyREDPoints = 2131559384;
            
            // aapt resource value: 0x7f0d03d9
            public const int txtMoneyRewardsHelp = 2131559385;
            
            // aapt resource value: 0x7f0d03da
            public const int txtMonth = 2131559386;
            
            // aapt resource value: 0x7f0d03db
            public const int txtName = 2131559387;
            
            // aapt resource value: 0x7f0d03dc
            public const int txtOfferExpiry = 2131559388;
            
            // aapt resource value: 0x7f0d03dd
            public const int txtOfferNote = 2131559389;
            
            // aapt resource value: 0x7f0d03de
            public const int txtOfferPrice = 2131559390;
            
            // aapt resource value: 0x7f0d03df
            public const int txtPassAlertMessage = 2131559391;
            
            // aapt resource value: 0x7f0d03e0
            public const int txtPassConfirmPassword = 2131559392;
            
            // aapt resource value: 0x7f0d03e1
            public const int txtPassNewPassword = 2131559393;
            
            // aapt resource value: 0x7f0d03e2
            public const int txtPassOldPassword = 2131559394;
            
            // aapt resource value: 0x7f0d03e3
            public const int txtPassSecurityAnswer = 2131559395;
            
            // aapt resource value: 0x7f0d03e4
            public const int txtPassSecurityQuestion = 2131559396;
            
            // aapt resource value: 0x7f0d03e5
            public const int txtPhotoVerification = 2131559397;
            
            // aapt resource value: 0x7f0d03e6
            public const int txtPrice = 2131559398;
            
            // aapt resource value: 0x7f0d03e7
            public const int txtProfileCashPurchases = 2131559399;
            
            // aapt resource value: 0x7f0d03e8
            public const int txtProfileDateRegistered = 2131559400;
            
            // aapt resource value: 0x7f0d03e9
            public const int txtProfileMemberName = 2131559401;
            
            // aapt resource value: 0x7f0d03ea
            public const int txtProfileSponsorName = 2131559402;
            
            // aapt resource value: 0x7f0d03eb
            public const int txtProfileSponsorUserName = 2131559403;
            
            // aapt resource value: 0x7f0d03ec
            public const int txtProfileTotalAffiliates = 2131559404;
            
            // aapt resource value: 0x7f0d03ed
            public const int txtProfileTotalReferrals = 2131559405;
            
            // aapt resource value: 0x7f0d03ee
            public const int txtProfileUniMatrixAccounts = 2131559406;
            
            // aapt resource value: 0x7f0d03ef
            public const int txtProfileUniMatrixDownlines = 2131559407;
            
            // aapt resource value: 0x7f0d03f0
            public const int txtProfileUniMatrixQueuedMembers = 2131559408;
            
            // aapt resource value: 0x7f0d03f1
            public const int txtProfileUniMatrixStatus = 2131559409;
            
            // aapt resource value: 0x7f0d03f2
            public const int txtProfileUserName = 2131559410;
            
            // aapt resource value: 0x7f0d03f3
            public const int txtPromoPrice = 2131559411;
            
            // aapt resource value: 0x7f0d03f4
            public const int txtQRMemberMessage = 2131559412;
            
            // aapt resource value: 0x7f0d03f5
            public const int txtQRMemberName = 2131559413;
            
            // aapt resource value: 0x7f0d03f6
            public const int txtQueueDate = 2131559414;
            
            // aapt resource value: 0x7f0d03f7
            public const int txtREDPoints = 2131559415;
            
            // aapt resource value: 0x7f0d03f8
            public const int txtResetPassHint = 2131559416;
            
            // aapt resource value: 0x7f0d03f9
            public const int txtRewardPoints = 2131559417;
            
            // aapt resource value: 0x7f0d03fa
            public const int txtRewardsCode = 2131559418;
            
            // aapt resource value: 0x7f0d03fb
            public const int txtRewardsError = 2131559419;
            
            // aapt resource value: 0x7f0d03fc
            public const int txtSecurityTitle = 2131559420;
            
            // aapt resource value: 0x7f0d03fd
            public const int txtSlogan = 2131559421;
            
            // aapt resource value: 0x7f0d03fe
            public const int txtSubjectValue = 2131559422;
            
            // aapt resource value: 0x7f0d03ff
            public const int txtTitle = 2131559423;
            
            // aapt resource value: 0x7f0d0400
            public const int txtTopic = 2131559424;
            
            // aapt resource value: 0x7f0d0401
            public const int txtUserNameError = 2131559425;
            
            // aapt resource value: 0x7f0d0402
            public const int txtUserPass = 2131559426;
            
            // aapt resource value: 0x7f0d0403
            public const int txtUsername = 2131559427;
            
            // aapt resource value: 0x7f0d0404
            public const int txtWalletCashRebates = 2131559428;
            
            // aapt resource value: 0x7f0d0405
            public const int txtWalletConvertHelp = 2131559429;
            
            // aapt resource value: 0x7f0d0406
            public const int txtWalletConvertMsg = 2131559430;
            
            // aapt resource value: 0x7f0d0407
            public const int txtWalletMinConvertible = 2131559431;
            
            // aapt resource value: 0x7f0d0408
            public const int txtWalletRewardPoints = 2131559432;
            
            // aapt resource value: 0x7f0d0409
            public const int txtWalletTransferCash = 2131559433;
            
            // aapt resource value: 0x7f0d040a
            public const int txtWalletTransferPoints = 2131559434;
            
            // aapt resource value: 0x7f0d040b
            public const int txtWeekDay = 2131559435;
            
            // aapt resource value: 0x7f0d040c
            public const int txt_date = 2131559436;
            
            // aapt resource value: 0x7f0d040d
            public const int txt_description = 2131559437;
            
            // aapt resource value: 0x7f0d040e
            public const int txt_referrerID = 2131559438;
            
            // aapt resource value: 0x7f0d040f
            public const int txt_title = 2131559439;
            
            // aapt resource value: 0x7f0d0410
            public const int uniMatrixAccounts = 2131559440;
            
            // aapt resource value: 0x7f0d0411
            public const int uniMatrixDownlines = 2131559441;
            
            // aapt resource value: 0x7f0d0412
            public const int uniMatrixQueueCount = 2131559442;
            
            // aapt resource value: 0x7f0d0413
            public const int uniMatrixStatus = 2131559443;
            
            // aapt resource value: 0x7f0d0414
            public const int upgrade = 2131559444;
            
            // aapt resource value: 0x7f0d0415
            public const int userName = 2131559445;
            
            // aapt resource value: 0x7f0d0416
            public const int viewMoMaDetailsLineChart = 2131559446;
            
            // aapt resource value: 0x7f0d0417
            public const int viewMoMaDetailsPieChart = 2131559447;
            
            // aapt resource value: 0x7f0d0418
            public const int walletBalance = 2131559448;
            
            // aapt resource value: 0x7f0d0419
            public const int walletHeader = 2131559449;
            
            // aapt resource value: 0x7f0d041a
            public const int webView = 2131559450;
            
            // aapt resource value: 0x7f0d041b
            public const int web_view = 2131559451;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Integer {
            
            // aapt resource value: 0x7f070000
            public const int google_play_services_version = 2131165184;
            
            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public class Layout {
            
            // aapt resource value: 0x7f030000
            public const int _accountSummary = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int _affiliate = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int _businessTools = 2130903042;
            
            // aapt resource value: 0x7f030003
            public const int _customerItem = 2130903043;
            
            // aapt resource value: 0x7f030004
            public const int _datePicker = 2130903044;
            
            // aapt resource value: 0x7f030005
            public const int _downlineSummary = 2130903045;
            
            // aapt resource value: 0x7f030006
            public const int _helpItem = 2130903046;
            
            // aapt resource value: 0x7f030007
            public const int _incomeReport = 2130903047;
            
            // aapt resource value: 0x7f030008
            public const int _linkItem = 2130903048;
            
            // aapt resource value: 0x7f030009
            public const int _merchantItem = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public const int _momaDetails = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public const int _momaHeader = 2130903051;
            
            // aapt resource value: 0x7f03000c
            public const int _notification = 2130903052;
            
            // aapt resource value: 0x7f03000d
            public const int _offerItem = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public const int _queueItem = 2130903054;
            
            // aapt resource value: 0x7f03000f
            public const int _rewardsItem = 2130903055;
            
            // aapt resource value: 0x7f030010
            public const int _shareApp = 2130903056;
            
            // aapt resource value: 0x7f030011
            public const int _toolbar = 2130903057;
            
            // aapt resource value: 0x7f030012
            public const int _toolbarAlpha = 2130903058;
            
            // aapt resource value: 0x7f030013
            public const int _toolbarMerchant = 2130903059;
            
            // aapt resource value: 0x7f030014
            public const int _toolbarSearch = 2130903060;
            
            // aapt resource value: 0x7f030015
            public const int _toolbarSearchMatrix = 2130903061;
            
            // aapt resource value: 0x7f030016
            public const int _unimatrix = 2130903062;
            
            // aapt resource value: 0x7f030017
            public const int About = 2130903063;
            
            // aapt resource value: 0x7f030018
            public const int ActivateCard = 2130903064;
            
            // aapt resource value: 0x7f030019
            public const int ActivateCardless = 2130903065;
            
            // aapt resource value: 0x7f03001a
            public const int ActivateOptions = 2130903066;
            
            // aapt resource value: 0x7f03001b
            public const int ActivatePayment = 2130903067;
            
            // aapt resource value: 0x7f03001c
            public const int Affiliates = 2130903068;
            
            // aapt resource value: 0x7f03001d
            public const int ContactForm = 2130903069;
            
            // aapt resource value: 0x7f03001e
            public const int CustomerManagement = 2130903070;
            
            // aapt resource value: 0x7f03001f
            public const int ExternalLinks = 2130903071;
            
            // aapt resource value: 0x7f030020
            public const int HelpTopics = 2130903072;
            
            // aapt resource value: 0x7f030021
            public const int IncomeReports = 2130903073;
            
            // aapt resource value: 0x7f030022
            public const int Login = 2130903074;
            
            // aapt resource value: 0x7f030023
            public const int Main = 2130903075;
            
            // aapt resource value: 0x7f030024
            public const int MerchantApply = 2130903076;
            
            // aapt resource value: 0x7f030025
            public const int MerchantConnect = 2130903077;
            
            // aapt resource value: 0x7f030026
            public const int MerchantCredit = 2130903078;
            
            // aapt resource value: 0x7f030027
            public const int MerchantDashboard = 2130903079;
            
            // aapt resource value: 0x7f030028
            public const int MerchantDebit = 2130903080;
            
            // aapt resource value: 0x7f030029
            public const int MerchantHistory = 2130903081;
            
            // aapt resource value: 0x7f03002a
            public const int MoMaAccounts = 2130903082;
            
            // aapt resource value: 0x7f03002b
            public const int MoMaDetails = 2130903083;
            
            // aapt resource value: 0x7f03002c
            public const int NoInternet = 2130903084;
            
            // aapt resource value: 0x7f03002d
            public const int Password = 2130903085;
            
            // aapt resource value: 0x7f03002e
            public const int PasswordChange = 2130903086;
            
            // aapt resource value: 0x7f03002f
            public const int ProfilePhoto = 2130903087;
            
            // aapt resource value: 0x7f030030
            public const int QRCodeGenerator = 2130903088;
            
            // aapt resource value: 0x7f030031
            public const int ReferralCode = 2130903089;
            
            // aapt resource value: 0x7f030032
            public const int ShareAppLink = 2130903090;
            
            // aapt resource value: 0x7f030033
            public const int SpecialOffers = 2130903091;
            
            // aapt resource value: 0x7f030034
            public const int SplashScreen = 2130903092;
            
            // aapt resource value: 0x7f030035
            public const int TransactionHistory = 2130903093;
            
            // aapt resource value: 0x7f030036
            public const int UniLineQueue = 2130903094;
            
            // aapt resource value: 0x7f030037
            public const int UniMatrixTree = 2130903095;
            
            // aapt resource value: 0x7f030038
            public const int WalletAccount = 2130903096;
            
            // aapt resource value: 0x7f030039
            public const int WalletConvert = 2130903097;
            
            // aapt resource value: 0x7f03003a
            public const int WalletManager = 2130903098;
            
            // aapt resource value: 0x7f03003b
            public const int WalletRequest = 2130903099;
            
            // aapt resource value: 0x7f03003c
            public const int WalletTransfer = 2130903100;
            
            // aapt resource value: 0x7f03003d
            public const int WebViewer = 2130903101;
            
            // aapt resource value: 0x7f03003e
            public const int Welcome = 2130903102;
            
            // aapt resource value: 0x7f03003f
            public const int zxingscanneractivitylayout = 2130903103;
            
            // aapt resource value: 0x7f030040
            public const int zxingscannerfragmentlayout = 2130903104;
            
            // aapt resource value: 0x7f030041
            public const int Activate = 2130903105;
            
            // aapt resource value: 0x7f030042
            public const int AffiliationItem = 2130903106;
            
            // aapt resource value: 0x7f030043
            public const int ExtLinkItem = 2130903107;
            
            // aapt resource value: 0x7f030044
            public const int HelpTopicItem = 2130903108;
            
            // aapt resource value: 0x7f030045
            public const int IncomeListItem = 2130903109;
            
            // aapt resource value: 0x7f030047
            public const int NewsItem = 2130903111;
            
            // aapt resource value: 0x7f030048
            public const int OffersLinkItem = 2130903112;
            
            // aapt resource value: 0x7f030049
            public const int RecruitListItem = 2130903113;
            
            // aapt resource value: 0x7f03004a
            public const int RewardsListItemLayout = 2130903114;
            
            // aapt resource value: 0x7f03004b
            public const int RewardsListItemLayoutBlue = 2130903115;
            
            // aapt resource value: 0x7f03004c
            public const int Summary = 2130903116;
            
            // aapt resource value: 0x7f03004d
            public const int TreeListItemLayout = 2130903117;
            
            // aapt resource value: 0x7f03004e
            public const int UniLineQueueItems = 2130903118;
            
            // aapt resource value: 0x7f03004f
            public const int UniMatrixTree_Summary = 2130903119;
            
            // aapt resource value: 0x7f030050
            public const int WaitingQueueItem = 2130903120;
            
            // aapt resource value: 0x7f030051
            public const int actAbout = 2130903121;
            
            // aapt resource value: 0x7f030052
            public const int actActivateCard = 2130903122;
            
            // aapt resource value: 0x7f030053
            public const int actActivateCardless = 2130903123;
            
            // aapt resource value: 0x7f030054
            public const int actActivateOptions = 2130903124;
            
            // aapt resource value: 0x7f030055
            public const int actMoMaAccounts = 2130903125;
            
            // aapt resource value: 0x7f030056
            public const int actWalletConvert = 2130903126;
            
            // aapt resource value: 0x7f030057
            public const int act_customermanagement = 2130903127;
            
            // aapt resource value: 0x7f030058
            public const int act_money_making_programs = 2130903128;
            
            // aapt resource value: 0x7f030059
            public const int balancetransfer = 2130903129;
            
            // aapt resource value: 0x7f03005a
            public const int layout_contact_form = 2130903130;
            
            // aapt resource value: 0x7f03005b
            public const int layout_merchant_apply = 2130903131;
            
            // aapt resource value: 0x7f03005c
            public const int layout_merchant_history = 2130903132;
            
            // aapt resource value: 0x7f03005d
            public const int layout_photo = 2130903133;
            
            // aapt resource value: 0x7f03005e
            public const int layout_wallet_account = 2130903134;
            
            // aapt resource value: 0x7f03005f
            public const int layout_wallet_manager = 2130903135;
            
            // aapt resource value: 0x7f030060
            public const int login_Forgot = 2130903136;
            
            // aapt resource value: 0x7f030061
            public const int main = 2130903137;
            
            // aapt resource value: 0x7f030062
            public const int mainmenu_qrcodegenerator = 2130903138;
            
            // aapt resource value: 0x7f030063
            public const int merchant_debit = 2130903139;
            
            // aapt resource value: 0x7f030064
            public const int momaDetails = 2130903140;
            
            // aapt resource value: 0x7f030065
            public const int momaHeader = 2130903141;
            
            // aapt resource value: 0x7f030066
            public const int noInternet = 2130903142;
            
            // aapt resource value: 0x7f030067
            public const int panel_shareskeleton = 2130903143;
            
            // aapt resource value: 0x7f030068
            public const int popup_main_member = 2130903144;
            
            // aapt resource value: 0x7f030069
            public const int popup_user_tools = 2130903145;
            
            // aapt resource value: 0x7f03006a
            public const int requestpayout = 2130903146;
            
            // aapt resource value: 0x7f03006b
            public const int share_applink = 2130903147;
            
            // aapt resource value: 0x7f03006c
            public const int shop = 2130903148;
            
            // aapt resource value: 0x7f03006d
            public const int special_offers = 2130903149;
            
            // aapt resource value: 0x7f03006e
            public const int MainMenu = 2130903150;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class Menu {
            
            // aapt resource value: 0x7f0c0000
            public const int main_menu = 2131492864;
            
            // aapt resource value: 0x7f0c0001
            public const int merchant_menu = 2131492865;
            
            // aapt resource value: 0x7f0c0002
            public const int offline_menu = 2131492866;
            
            // aapt resource value: 0x7f0c0003
            public const int top_menu = 2131492867;
            
            // aapt resource value: 0x7f0c0004
            public const int main_options = 2131492868;
            
            // aapt resource value: 0x7f0c0005
            public const int no_internet = 2131492869;
            
            // aapt resource value: 0x7f0c0006
            public const int top = 2131492870;
            
            static Menu() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Menu() {
            }
        }
        
        public class Mipmap {
            
            // aapt resource value: 0x7f0e0000
            public const int imgmembereb = 2131623936;
            
            // aapt resource value: 0x7f0e0001
            public const int imgmemberfs = 2131623937;
            
            // aapt resource value: 0x7f0e0002
            public const int imgmemberlve = 2131623938;
            
            // aapt resource value: 0x7f0e0003
            public const int imgmemberlve1 = 2131623939;
            
            // aapt resource value: 0x7f0e0004
            public const int imgmemberoe = 2131623940;
            
            // aapt resource value: 0x7f0e0005
            public const int moneypattern = 2131623941;
            
            static Mipmap() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Mipmap() {
            }
        }
        
        public class Raw {
            
            // aapt resource value: 0x7f050000
            public const int gtm_analytics = 2131034112;
            
            static Raw() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f060026
            public const int ApplicationName = 2131099686;
            
            // aapt resource value: 0x7f06002c
            public const int FacebookAppID = 2131099692;
            
            // aapt resource value: 0x7f060028
            public const int MoMaURI = 2131099688;
            
            // aapt resource value: 0x7f06002a
            public const int PartnersPhotoURL = 2131099690;
            
            // aapt resource value: 0x7f060029
            public const int ProfilePhotoURL = 2131099689;
            
            // aapt resource value: 0x7f060027
            public const int ServiceURI = 2131099687;
            
            // aapt resource value: 0x7f06002b
            public const int TokenIdentifier = 2131099691;
            
            // aapt resource value: 0x7f060021
            public const int accept = 2131099681;
            
            // aapt resource value: 0x7f06002e
            public const int admob_app_id = 2131099694;
            
            // aapt resource value: 0x7f06002f
            public const int admob_banner_ad_unit_id = 2131099695;
            
            // aapt resource value: 0x7f060030
            public const int admob_interstitial_ad_unit_id = 2131099696;
            
            // aapt resource value: 0x7f060031
            public const int admob_nativexpress_ad_unit_id = 2131099697;
            
            // aapt resource value: 0x7f060040
            public const int articleAndroidVersion = 2131099712;
            
            // aapt resource value: 0x7f06003f
            public const int articleUpdateInfo = 2131099711;
            
            // aapt resource value: 0x7f060001
            public const int auth_google_play_services_client_facebook_display_name = 2131099649;
            
            // aapt resource value: 0x7f060000
            public const int auth_google_play_services_client_google_display_name = 2131099648;
            
            // aapt resource value: 0x7f060018
            public const int common_google_play_services_api_unavailable_text = 2131099672;
            
            // aapt resource value: 0x7f06000a
            public const int common_google_play_services_enable_button = 2131099658;
            
            // aapt resource value: 0x7f060009
            public const int common_google_play_services_enable_text = 2131099657;
            
            // aapt resource value: 0x7f060008
            public const int common_google_play_services_enable_title = 2131099656;
            
            // aapt resource value: 0x7f060007
            public const int common_google_play_services_install_button = 2131099655;
            
            // aapt resource value: 0x7f060005
            public const int common_google_play_services_install_text_phone = 2131099653;
            
            // aapt resource value: 0x7f060006
            public const int common_google_play_services_install_text_tablet = 2131099654;
            
            // aapt resource value: 0x7f060004
            public const int common_google_play_services_install_title = 2131099652;
            
            // aapt resource value: 0x7f060013
            public const int common_google_play_services_invalid_account_text = 2131099667;
            
            // aapt resource value: 0x7f060012
            public const int common_google_play_services_invalid_account_title = 2131099666;
            
            // aapt resource value: 0x7f060011
            public const int common_google_play_services_network_error_text = 2131099665;
            
            // aapt resource value: 0x7f060010
            public const int common_google_play_services_network_error_title = 2131099664;
            
            // aapt resource value: 0x7f060003
            public const int common_google_play_services_notification_ticker = 2131099651;
            
            // aapt resource value: 0x7f06001c
            public const int common_google_play_services_restricted_profile_text = 2131099676;
            
            // aapt resource value: 0x7f06001b
            public const int common_google_play_services_restricted_profile_title = 2131099675;
            
            // aapt resource value: 0x7f06001a
            public const int common_google_play_services_sign_in_failed_text = 2131099674;
            
            // aapt resource value: 0x7f060019
            public const int common_google_play_services_sign_in_failed_title = 2131099673;
            
            // aapt resource value: 0x7f060002
            public const int common_google_play_services_unknown_issue = 2131099650;
            
            // aapt resource value: 0x7f060015
            public const int common_google_play_services_unsupported_text = 2131099669;
            
            // aapt resource value: 0x7f060014
            public const int common_google_play_services_unsupported_title = 2131099668;
            
            // aapt resource value: 0x7f060016
            public const int common_google_play_services_update_button = 2131099670;
            
            // aapt resource value: 0x7f06000c
            public const int common_google_play_services_update_text = 2131099660;
            
            // aapt resource value: 0x7f06000b
            public const int common_google_play_services_update_title = 2131099659;
            
            // aapt resource value: 0x7f06000f
            public const int common_google_play_services_updating_text = 2131099663;
            
            // aapt resource value: 0x7f06000e
            public const int common_google_play_services_updating_title = 2131099662;
            
            // aapt resource value: 0x7f06000d
            public const int common_google_play_services_wear_update_text = 2131099661;
            
            // aapt resource value: 0x7f060017
            public const int common_open_on_phone = 2131099671;
            
            // aapt resource value: 0x7f06001d
            public const int common_signin_button_text = 2131099677;
            
            // aapt resource value: 0x7f06001e
            public const int common_signin_button_text_long = 2131099678;
            
            // aapt resource value: 0x7f060024
            public const int create_calendar_message = 2131099684;
            
            // aapt resource value: 0x7f060023
            public const int create_calendar_title = 2131099683;
            
            // aapt resource value: 0x7f060022
            public const int decline = 2131099682;
            
            // aapt resource value: 0x7f06002d
            public const int floatingActionButton = 2131099693;
            
            // aapt resource value: 0x7f060025
            public const int library_name = 2131099685;
            
            // aapt resource value: 0x7f060036
            public const int menuAbout1TAP = 2131099702;
            
            // aapt resource value: 0x7f060032
            public const int menuAccountSummary = 2131099698;
            
            // aapt resource value: 0x7f060034
            public const int menuActivate = 2131099700;
            
            // aapt resource value: 0x7f06003a
            public const int menuApply = 2131099706;
            
            // aapt resource value: 0x7f06003d
            public const int menuBackTo1TAP = 2131099709;
            
            // aapt resource value: 0x7f060039
            public const int menuContactUs = 2131099705;
            
            // aapt resource value: 0x7f06003b
            public const int menuExit = 2131099707;
            
            // aapt resource value: 0x7f060038
            public const int menuHelp = 2131099704;
            
            // aapt resource value: 0x7f06003c
            public const int menuLogout = 2131099708;
            
            // aapt resource value: 0x7f060037
            public const int menuPassword = 2131099703;
            
            // aapt resource value: 0x7f060033
            public const int menuQRCodeGenerator = 2131099699;
            
            // aapt resource value: 0x7f060035
            public const int menuUpdateInfo = 2131099701;
            
            // aapt resource value: 0x7f06003e
            public const int spinnerPayoutPrompt = 2131099710;
            
            // aapt resource value: 0x7f060020
            public const int store_picture_message = 2131099680;
            
            // aapt resource value: 0x7f06001f
            public const int store_picture_title = 2131099679;
            
            // aapt resource value: 0x7f060041
            public const int API_LIVE_ADDRESS = 2131099713;
            
            // aapt resource value: 0x7f060042
            public const int MobileService = 2131099714;
            
            // aapt resource value: 0x7f060043
            public const int PREFS_NAME = 2131099715;
            
            // aapt resource value: 0x7f060044
            public const int ServiceURL = 2131099716;
            
            // aapt resource value: 0x7f060045
            public const int URI_WebService1TAP_API = 2131099717;
            
            // aapt resource value: 0x7f060046
            public const int WCFURL = 2131099718;
            
            // aapt resource value: 0x7f060047
            public const int _zenrivioHttpBinding = 2131099719;
            
            // aapt resource value: 0x7f060048
            public const int apiAddress = 2131099720;
            
            // aapt resource value: 0x7f060049
            public const int apiUrl = 2131099721;
            
            // aapt resource value: 0x7f06004a
            public const int api_endpoint = 2131099722;
            
            // aapt resource value: 0x7f06004b
            public const int api_url_service1tap = 2131099723;
            
            // aapt resource value: 0x7f06004c
            public const int app_api_url = 2131099724;
            
            // aapt resource value: 0x7f06004d
            public const int app_description = 2131099725;
            
            // aapt resource value: 0x7f06004e
            public const int app_image_url = 2131099726;
            
            // aapt resource value: 0x7f06004f
            public const int msg404Photo = 2131099727;
            
            // aapt resource value: 0x7f060050
            public const int msgExtPhoto = 2131099728;
            
            // aapt resource value: 0x7f060051
            public const int p_API_URL = 2131099729;
            
            // aapt resource value: 0x7f060052
            public const int service1TAP = 2131099730;
            
            // aapt resource value: 0x7f060053
            public const int serviceURL = 2131099731;
            
            // aapt resource value: 0x7f060054
            public const int srcApiServiceURI = 2131099732;
            
            // aapt resource value: 0x7f060055
            public const int srcURLSite = 2131099733;
            
            // aapt resource value: 0x7f060056
            public const int toolbar_icon_notSelected = 2131099734;
            
            // aapt resource value: 0x7f060057
            public const int toolbar_icon_selected = 2131099735;
            
            // aapt resource value: 0x7f060058
            public const int wsServiceUrl = 2131099736;
            
            // aapt resource value: 0x7f060059
            public const int www_server_path = 2131099737;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public class Style {
            
            // aapt resource value: 0x7f090017
            public const int CalvoMexButton = 2131296279;
            
            // aapt resource value: 0x7f090018
            public const int CalvoMexButtonDisable = 2131296280;
            
            // aapt resource value: 0x7f090013
            public const int CalvoMexEditText = 2131296275;
            
            // aapt resource value: 0x7f090014
            public const int CalvoMexEditTextBox = 2131296276;
            
            // aapt resource value: 0x7f090007
            public const int CalvoMexTextBold = 2131296263;
            
            // aapt resource value: 0x7f090005
            public const int CalvoMexTextCaption = 2131296261;
            
            // aapt resource value: 0x7f090011
            public const int CalvoMexTextData = 2131296273;
            
            // aapt resource value: 0x7f090012
            public const int CalvoMexTextDataBold = 2131296274;
            
            // aapt resource value: 0x7f090010
            public const int CalvoMexTextError = 2131296272;
            
            // aapt resource value: 0x7f090009
            public const int CalvoMexTextHighlight = 2131296265;
            
            // aapt resource value: 0x7f09000b
            public const int CalvoMexTextHighlightBlue = 2131296267;
            
            // aapt resource value: 0x7f09000c
            public const int CalvoMexTextHighlightBlueBold = 2131296268;
            
            // aapt resource value: 0x7f09000a
            public const int CalvoMexTextHighlightBold = 2131296266;
            
            // aapt resource value: 0x7f09000d
            public const int CalvoMexTextHyperlink = 2131296269;
            
            // aapt resource value: 0x7f090006
            public const int CalvoMexTextRegular = 2131296262;
            
            // aapt resource value: 0x7f090008
            public const int CalvoMexTextReverse = 2131296264;
            
            // aapt resource value: 0x7f09000f
            public const int CalvoMexTextSubTitle = 2131296271;
            
            // aapt resource value: 0x7f09000e
            public const int CalvoMexTextTitle = 2131296270;
            
            // aapt resource value: 0x7f090003
            public const int CalvoMexTheme = 2131296259;
            
            // aapt resource value: 0x7f090004
            public const int CalvoMexTheme_Splash = 2131296260;
            
            // aapt resource value: 0x7f090001
            public const int Theme_AppInvite_Preview = 2131296257;
            
            // aapt resource value: 0x7f090000
            public const int Theme_AppInvite_Preview_Base = 2131296256;
            
            // aapt resource value: 0x7f090002
            public const int Theme_IAPTheme = 2131296258;
            
            // aapt resource value: 0x7f090015
            public const int lineHorizontal = 2131296277;
            
            // aapt resource value: 0x7f090016
            public const int lineHorizontalThick = 2131296278;
            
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
#pragma warning restore 1591
