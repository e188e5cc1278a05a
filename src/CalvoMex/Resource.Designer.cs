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
            
            static Menu() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Menu() {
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
