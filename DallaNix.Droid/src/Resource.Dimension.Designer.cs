#pragma warning disable 1591

namespace DallaNix.Droid {
    
    
    /// <summary>
    ///  AAPT generated file.
    /// 
    ///  An int declaration for every resource used in the application. Accessors are
    ///  static and special. Static properties are set from a special context (usually
    ///  the hosting application) and allow Xamarin.Android to dynamically bind to runtime
    ///  replacement resource values.
    /// 
    ///  Example of use from a Xamarin.Android Activity:
    /// 
    ///     using Android.App;
    /// 
    ///     public class Activity1 : Activity {
    /// 
    ///         protected override void OnCreate (Bundle savedInstanceState)
    ///         {
    ///             base.OnCreate (savedInstanceState);
    /// 
    ///             SetContentView (Resource.Layout.Main);
    /// 
    ///             var myButton = FindViewById&lt;Button&gt; (Resource.Id.myButton);
    ///             myButton.Click += myButton_Click;
    ///         }
    /// 
    ///         void myButton_Click (object sender, EventArgs e)
    ///         {
    ///             // do something
    ///         }
    ///     }
    /// </summary>
    public partial class Resource {
        
        public partial class Dimension {
            
            // aapt resource value: 0x7f070000
            public const int abc_action_bar_content_inset_material = 2131165184;
            
            // aapt resource value: 0x7f070001
            public const int abc_action_bar_content_inset_with_nav = 2131165185;
            
            // aapt resource value: 0x7f070002
            public const int abc_action_bar_default_height_material = 2131165186;
            
            // aapt resource value: 0x7f070003
            public const int abc_action_bar_default_padding_end_material = 2131165187;
            
            // aapt resource value: 0x7f070004
            public const int abc_action_bar_default_padding_start_material = 2131165188;
            
            // aapt resource value: 0x7f070005
            public const int abc_action_bar_elevation_material = 2131165189;
            
            // aapt resource value: 0x7f070006
            public const int abc_action_bar_icon_vertical_padding_material = 2131165190;
            
            // aapt resource value: 0x7f070007
            public const int abc_action_bar_overflow_padding_end_material = 2131165191;
            
            // aapt resource value: 0x7f070008
            public const int abc_action_bar_overflow_padding_start_material = 2131165192;
            
            // aapt resource value: 0x7f070009
            public const int abc_action_bar_stacked_max_height = 2131165193;
            
            // aapt resource value: 0x7f07000a
            public const int abc_action_bar_stacked_tab_max_width = 2131165194;
            
            // aapt resource value: 0x7f07000b
            public const int abc_action_bar_subtitle_bottom_margin_material = 2131165195;
            
            // aapt resource value: 0x7f07000c
            public const int abc_action_bar_subtitle_top_margin_material = 2131165196;
            
            // aapt resource value: 0x7f07000d
            public const int abc_action_button_min_height_material = 2131165197;
            
            // aapt resource value: 0x7f07000e
            public const int abc_action_button_min_width_material = 2131165198;
            
            // aapt resource value: 0x7f07000f
            public const int abc_action_button_min_width_overflow_material = 2131165199;
            
            // aapt resource value: 0x7f070010
            public const int abc_alert_dialog_button_bar_height = 2131165200;
            
            // aapt resource value: 0x7f070011
            public const int abc_alert_dialog_button_dimen = 2131165201;
            
            // aapt resource value: 0x7f070012
            public const int abc_button_inset_horizontal_material = 2131165202;
            
            // aapt resource value: 0x7f070013
            public const int abc_button_inset_vertical_material = 2131165203;
            
            // aapt resource value: 0x7f070014
            public const int abc_button_padding_horizontal_material = 2131165204;
            
            // aapt resource value: 0x7f070015
            public const int abc_button_padding_vertical_material = 2131165205;
            
            // aapt resource value: 0x7f070016
            public const int abc_cascading_menus_min_smallest_width = 2131165206;
            
            // aapt resource value: 0x7f070017
            public const int abc_config_prefDialogWidth = 2131165207;
            
            // aapt resource value: 0x7f070018
            public const int abc_control_corner_material = 2131165208;
            
            // aapt resource value: 0x7f070019
            public const int abc_control_inset_material = 2131165209;
            
            // aapt resource value: 0x7f07001a
            public const int abc_control_padding_material = 2131165210;
            
            // aapt resource value: 0x7f07001b
            public const int abc_dialog_corner_radius_material = 2131165211;
            
            // aapt resource value: 0x7f07001c
            public const int abc_dialog_fixed_height_major = 2131165212;
            
            // aapt resource value: 0x7f07001d
            public const int abc_dialog_fixed_height_minor = 2131165213;
            
            // aapt resource value: 0x7f07001e
            public const int abc_dialog_fixed_width_major = 2131165214;
            
            // aapt resource value: 0x7f07001f
            public const int abc_dialog_fixed_width_minor = 2131165215;
            
            // aapt resource value: 0x7f070020
            public const int abc_dialog_list_padding_bottom_no_buttons = 2131165216;
            
            // aapt resource value: 0x7f070021
            public const int abc_dialog_list_padding_top_no_title = 2131165217;
            
            // aapt resource value: 0x7f070022
            public const int abc_dialog_min_width_major = 2131165218;
            
            // aapt resource value: 0x7f070023
            public const int abc_dialog_min_width_minor = 2131165219;
            
            // aapt resource value: 0x7f070024
            public const int abc_dialog_padding_material = 2131165220;
            
            // aapt resource value: 0x7f070025
            public const int abc_dialog_padding_top_material = 2131165221;
            
            // aapt resource value: 0x7f070026
            public const int abc_dialog_title_divider_material = 2131165222;
            
            // aapt resource value: 0x7f070027
            public const int abc_disabled_alpha_material_dark = 2131165223;
            
            // aapt resource value: 0x7f070028
            public const int abc_disabled_alpha_material_light = 2131165224;
            
            // aapt resource value: 0x7f070029
            public const int abc_dropdownitem_icon_width = 2131165225;
            
            // aapt resource value: 0x7f07002a
            public const int abc_dropdownitem_text_padding_left = 2131165226;
            
            // aapt resource value: 0x7f07002b
            public const int abc_dropdownitem_text_padding_right = 2131165227;
            
            // aapt resource value: 0x7f07002c
            public const int abc_edit_text_inset_bottom_material = 2131165228;
            
            // aapt resource value: 0x7f07002d
            public const int abc_edit_text_inset_horizontal_material = 2131165229;
            
            // aapt resource value: 0x7f07002e
            public const int abc_edit_text_inset_top_material = 2131165230;
            
            // aapt resource value: 0x7f07002f
            public const int abc_floating_window_z = 2131165231;
            
            // aapt resource value: 0x7f070030
            public const int abc_list_item_height_large_material = 2131165232;
            
            // aapt resource value: 0x7f070031
            public const int abc_list_item_height_material = 2131165233;
            
            // aapt resource value: 0x7f070032
            public const int abc_list_item_height_small_material = 2131165234;
            
            // aapt resource value: 0x7f070033
            public const int abc_list_item_padding_horizontal_material = 2131165235;
            
            // aapt resource value: 0x7f070034
            public const int abc_panel_menu_list_width = 2131165236;
            
            // aapt resource value: 0x7f070035
            public const int abc_progress_bar_height_material = 2131165237;
            
            // aapt resource value: 0x7f070036
            public const int abc_search_view_preferred_height = 2131165238;
            
            // aapt resource value: 0x7f070037
            public const int abc_search_view_preferred_width = 2131165239;
            
            // aapt resource value: 0x7f070038
            public const int abc_seekbar_track_background_height_material = 2131165240;
            
            // aapt resource value: 0x7f070039
            public const int abc_seekbar_track_progress_height_material = 2131165241;
            
            // aapt resource value: 0x7f07003a
            public const int abc_select_dialog_padding_start_material = 2131165242;
            
            // aapt resource value: 0x7f07003b
            public const int abc_switch_padding = 2131165243;
            
            // aapt resource value: 0x7f07003c
            public const int abc_text_size_body_1_material = 2131165244;
            
            // aapt resource value: 0x7f07003d
            public const int abc_text_size_body_2_material = 2131165245;
            
            // aapt resource value: 0x7f07003e
            public const int abc_text_size_button_material = 2131165246;
            
            // aapt resource value: 0x7f07003f
            public const int abc_text_size_caption_material = 2131165247;
            
            // aapt resource value: 0x7f070040
            public const int abc_text_size_display_1_material = 2131165248;
            
            // aapt resource value: 0x7f070041
            public const int abc_text_size_display_2_material = 2131165249;
            
            // aapt resource value: 0x7f070042
            public const int abc_text_size_display_3_material = 2131165250;
            
            // aapt resource value: 0x7f070043
            public const int abc_text_size_display_4_material = 2131165251;
            
            // aapt resource value: 0x7f070044
            public const int abc_text_size_headline_material = 2131165252;
            
            // aapt resource value: 0x7f070045
            public const int abc_text_size_large_material = 2131165253;
            
            // aapt resource value: 0x7f070046
            public const int abc_text_size_medium_material = 2131165254;
            
            // aapt resource value: 0x7f070047
            public const int abc_text_size_menu_header_material = 2131165255;
            
            // aapt resource value: 0x7f070048
            public const int abc_text_size_menu_material = 2131165256;
            
            // aapt resource value: 0x7f070049
            public const int abc_text_size_small_material = 2131165257;
            
            // aapt resource value: 0x7f07004a
            public const int abc_text_size_subhead_material = 2131165258;
            
            // aapt resource value: 0x7f07004b
            public const int abc_text_size_subtitle_material_toolbar = 2131165259;
            
            // aapt resource value: 0x7f07004c
            public const int abc_text_size_title_material = 2131165260;
            
            // aapt resource value: 0x7f07004d
            public const int abc_text_size_title_material_toolbar = 2131165261;
            
            // aapt resource value: 0x7f07004e
            public const int action_bar_size = 2131165262;
            
            // aapt resource value: 0x7f07004f
            public const int appcompat_dialog_background_inset = 2131165263;
            
            // aapt resource value: 0x7f070050
            public const int browser_actions_context_menu_max_width = 2131165264;
            
            // aapt resource value: 0x7f070051
            public const int browser_actions_context_menu_min_padding = 2131165265;
            
            // aapt resource value: 0x7f070052
            public const int obviren_button_radius = 2131165266;
            
            // aapt resource value: 0x7f070053
            public const int obviren_button_radius_feedback = 2131165267;
            
            // aapt resource value: 0x7f070054
            public const int obviren_dialog_padding = 2131165268;
            
            // aapt resource value: 0x7f070055
            public const int obviren_dialog_padding_mul_2 = 2131165269;
            
            // aapt resource value: 0x7f070056
            public const int obviren_dialog_padding_mul_2_5 = 2131165270;
            
            // aapt resource value: 0x7f070057
            public const int obviren_dialog_width = 2131165271;
            
            // aapt resource value: 0x7f070058
            public const int obviren_half_horizontal_button_width = 2131165272;
            
            // aapt resource value: 0x7f070059
            public const int obviren_padding_normal = 2131165273;
            
            // aapt resource value: 0x7f07005a
            public const int obviren_padding_normal_1_5 = 2131165274;
            
            // aapt resource value: 0x7f07005b
            public const int obviren_padding_normal_mul_2 = 2131165275;
            
            // aapt resource value: 0x7f07005c
            public const int obviren_screenshot_label_color_size = 2131165276;
            
            // aapt resource value: 0x7f07005d
            public const int call_to_action_button_height = 2131165277;
            
            // aapt resource value: 0x7f07005e
            public const int call_to_action_footer_height = 2131165278;
            
            // aapt resource value: 0x7f07005f
            public const int cardview_compat_inset_shadow = 2131165279;
            
            // aapt resource value: 0x7f070060
            public const int cardview_default_elevation = 2131165280;
            
            // aapt resource value: 0x7f070061
            public const int cardview_default_radius = 2131165281;
            
            // aapt resource value: 0x7f070062
            public const int choice_content_start = 2131165282;
            
            // aapt resource value: 0x7f070063
            public const int choice_content_start_with_icon_medium = 2131165283;
            
            // aapt resource value: 0x7f070064
            public const int choice_content_start_with_icon_normal = 2131165284;
            
            // aapt resource value: 0x7f070065
            public const int choice_content_start_with_icon_wide = 2131165285;
            
            // aapt resource value: 0x7f070066
            public const int choice_icon_guide_begin_medium = 2131165286;
            
            // aapt resource value: 0x7f070067
            public const int choice_icon_guide_begin_normal = 2131165287;
            
            // aapt resource value: 0x7f070068
            public const int choice_icon_guide_begin_wide = 2131165288;
            
            // aapt resource value: 0x7f070069
            public const int choice_with_spacer_top_margin = 2131165289;
            
            // aapt resource value: 0x7f07006a
            public const int clock_face_margin_start = 2131165290;
            
            // aapt resource value: 0x7f07008e
            public const int compat_button_inset_horizontal_material = 2131165326;
            
            // aapt resource value: 0x7f07008f
            public const int compat_button_inset_vertical_material = 2131165327;
            
            // aapt resource value: 0x7f070090
            public const int compat_button_padding_horizontal_material = 2131165328;
            
            // aapt resource value: 0x7f070091
            public const int compat_button_padding_vertical_material = 2131165329;
            
            // aapt resource value: 0x7f070092
            public const int compat_control_corner_material = 2131165330;
            
            // aapt resource value: 0x7f070093
            public const int compat_notification_large_icon_max_height = 2131165331;
            
            // aapt resource value: 0x7f070094
            public const int compat_notification_large_icon_max_width = 2131165332;

            // aapt resource value: 0x7f07006b
            public const int com_appboy_card_background_border_bottom = 2131165291;
            
            // aapt resource value: 0x7f07006c
            public const int com_appboy_card_background_border_left = 2131165292;
            
            // aapt resource value: 0x7f07006d
            public const int com_appboy_card_background_border_right = 2131165293;
            
            // aapt resource value: 0x7f07006e
            public const int com_appboy_card_background_border_top = 2131165294;
            
            // aapt resource value: 0x7f07006f
            public const int com_appboy_card_background_corner_radius = 2131165295;
            
            // aapt resource value: 0x7f070070
            public const int com_appboy_card_background_shadow_bottom = 2131165296;
            
            // aapt resource value: 0x7f070071
            public const int com_appboy_card_background_shadow_radius = 2131165297;
            
            // aapt resource value: 0x7f070072
            public const int com_appboy_content_card_background_border_bottom = 2131165298;
            
            // aapt resource value: 0x7f070073
            public const int com_appboy_content_card_background_border_left = 2131165299;
            
            // aapt resource value: 0x7f070074
            public const int com_appboy_content_card_background_border_right = 2131165300;
            
            // aapt resource value: 0x7f070075
            public const int com_appboy_content_card_background_border_top = 2131165301;
            
            // aapt resource value: 0x7f070076
            public const int com_appboy_content_card_background_corner_radius = 2131165302;
            
            // aapt resource value: 0x7f070077
            public const int com_appboy_content_card_background_shadow_bottom = 2131165303;
            
            // aapt resource value: 0x7f070078
            public const int com_appboy_content_card_background_shadow_radius = 2131165304;
            
            // aapt resource value: 0x7f070079
            public const int com_appboy_content_cards_divider_height = 2131165305;
            
            // aapt resource value: 0x7f07007a
            public const int com_appboy_content_cards_divider_left_margin = 2131165306;
            
            // aapt resource value: 0x7f07007b
            public const int com_appboy_content_cards_divider_right_margin = 2131165307;
            
            // aapt resource value: 0x7f07007c
            public const int com_appboy_content_cards_image_border_radius = 2131165308;
            
            // aapt resource value: 0x7f07007d
            public const int com_appboy_content_cards_max_width = 2131165309;
            
            // aapt resource value: 0x7f07007e
            public const int com_appboy_content_cards_unread_bar_height = 2131165310;
            
            // aapt resource value: 0x7f07007f
            public const int com_appboy_feed_max_width = 2131165311;
            
            // aapt resource value: 0x7f070080
            public const int com_appboy_in_app_message_button_border_stroke = 2131165312;
            
            // aapt resource value: 0x7f070081
            public const int com_appboy_in_app_message_button_border_stroke_focused = 2131165313;
            
            // aapt resource value: 0x7f070082
            public const int com_appboy_in_app_message_button_corner_radius = 2131165314;
            
            // aapt resource value: 0x7f070083
            public const int com_appboy_in_app_message_close_button_click_area_height = 2131165315;
            
            // aapt resource value: 0x7f070084
            public const int com_appboy_in_app_message_close_button_click_area_width = 2131165316;
            
            // aapt resource value: 0x7f070085
            public const int com_appboy_in_app_message_modal_margin = 2131165317;
            
            // aapt resource value: 0x7f070086
            public const int com_appboy_in_app_message_modal_max_height = 2131165318;
            
            // aapt resource value: 0x7f070087
            public const int com_appboy_in_app_message_modal_max_width = 2131165319;
            
            // aapt resource value: 0x7f070088
            public const int com_appboy_in_app_message_modal_min_width = 2131165320;
            
            // aapt resource value: 0x7f070089
            public const int com_appboy_in_app_message_slideup_left_message_margin_no_image = 2131165321;
            
            // aapt resource value: 0x7f07008a
            public const int com_appboy_push_inline_image_header_separating_margin = 2131165322;
            
            // aapt resource value: 0x7f07008b
            public const int com_appboy_push_inline_image_image_layout_weight = 2131165323;
            
            // aapt resource value: 0x7f07008c
            public const int com_appboy_push_inline_image_text_area_layout_weight = 2131165324;
            
            // aapt resource value: 0x7f07008d
            public const int com_appboy_push_inline_image_total_weight_sum = 2131165325;
            
            // aapt resource value: 0x7f070095
            public const int def_drawer_elevation = 2131165333;
            
            // aapt resource value: 0x7f070096
            public const int default_dimension = 2131165334;
            
            // aapt resource value: 0x7f070097
            public const int default_header_height = 2131165335;
            
            // aapt resource value: 0x7f070098
            public const int default_margin_end = 2131165336;
            
            // aapt resource value: 0x7f070099
            public const int default_margin_start = 2131165337;
            
            // aapt resource value: 0x7f07009a
            public const int design_appbar_elevation = 2131165338;
            
            // aapt resource value: 0x7f07009b
            public const int design_bottom_navigation_active_item_max_width = 2131165339;
            
            // aapt resource value: 0x7f07009c
            public const int design_bottom_navigation_active_item_min_width = 2131165340;
            
            // aapt resource value: 0x7f07009d
            public const int design_bottom_navigation_active_text_size = 2131165341;
            
            // aapt resource value: 0x7f07009e
            public const int design_bottom_navigation_elevation = 2131165342;
            
            // aapt resource value: 0x7f07009f
            public const int design_bottom_navigation_height = 2131165343;
            
            // aapt resource value: 0x7f0700a0
            public const int design_bottom_navigation_icon_size = 2131165344;
            
            // aapt resource value: 0x7f0700a1
            public const int design_bottom_navigation_item_max_width = 2131165345;
            
            // aapt resource value: 0x7f0700a2
            public const int design_bottom_navigation_item_min_width = 2131165346;
            
            // aapt resource value: 0x7f0700a3
            public const int design_bottom_navigation_label_padding = 2131165347;
            
            // aapt resource value: 0x7f0700a4
            public const int design_bottom_navigation_margin = 2131165348;
            
            // aapt resource value: 0x7f0700a5
            public const int design_bottom_navigation_shadow_height = 2131165349;
            
            // aapt resource value: 0x7f0700a6
            public const int design_bottom_navigation_text_size = 2131165350;
            
            // aapt resource value: 0x7f0700a7
            public const int design_bottom_sheet_elevation = 2131165351;
            
            // aapt resource value: 0x7f0700a8
            public const int design_bottom_sheet_modal_elevation = 2131165352;
            
            // aapt resource value: 0x7f0700a9
            public const int design_bottom_sheet_peek_height_min = 2131165353;
            
            // aapt resource value: 0x7f0700aa
            public const int design_fab_border_width = 2131165354;
            
            // aapt resource value: 0x7f0700ab
            public const int design_fab_elevation = 2131165355;
            
            // aapt resource value: 0x7f0700ac
            public const int design_fab_image_size = 2131165356;
            
            // aapt resource value: 0x7f0700ad
            public const int design_fab_size_mini = 2131165357;
            
            // aapt resource value: 0x7f0700ae
            public const int design_fab_size_normal = 2131165358;
            
            // aapt resource value: 0x7f0700af
            public const int design_fab_translation_z_hovered_focused = 2131165359;
            
            // aapt resource value: 0x7f0700b0
            public const int design_fab_translation_z_pressed = 2131165360;
            
            // aapt resource value: 0x7f0700b1
            public const int design_navigation_elevation = 2131165361;
            
            // aapt resource value: 0x7f0700b2
            public const int design_navigation_icon_padding = 2131165362;
            
            // aapt resource value: 0x7f0700b3
            public const int design_navigation_icon_size = 2131165363;
            
            // aapt resource value: 0x7f0700b4
            public const int design_navigation_item_horizontal_padding = 2131165364;
            
            // aapt resource value: 0x7f0700b5
            public const int design_navigation_item_icon_padding = 2131165365;
            
            // aapt resource value: 0x7f0700b6
            public const int design_navigation_max_width = 2131165366;
            
            // aapt resource value: 0x7f0700b7
            public const int design_navigation_padding_bottom = 2131165367;
            
            // aapt resource value: 0x7f0700b8
            public const int design_navigation_separator_vertical_padding = 2131165368;
            
            // aapt resource value: 0x7f0700b9
            public const int design_snackbar_action_inline_max_width = 2131165369;
            
            // aapt resource value: 0x7f0700ba
            public const int design_snackbar_action_text_color_alpha = 2131165370;
            
            // aapt resource value: 0x7f0700bb
            public const int design_snackbar_background_corner_radius = 2131165371;
            
            // aapt resource value: 0x7f0700bc
            public const int design_snackbar_elevation = 2131165372;
            
            // aapt resource value: 0x7f0700bd
            public const int design_snackbar_extra_spacing_horizontal = 2131165373;
            
            // aapt resource value: 0x7f0700be
            public const int design_snackbar_max_width = 2131165374;
            
            // aapt resource value: 0x7f0700bf
            public const int design_snackbar_min_width = 2131165375;
            
            // aapt resource value: 0x7f0700c0
            public const int design_snackbar_padding_horizontal = 2131165376;
            
            // aapt resource value: 0x7f0700c1
            public const int design_snackbar_padding_vertical = 2131165377;
            
            // aapt resource value: 0x7f0700c2
            public const int design_snackbar_padding_vertical_2lines = 2131165378;
            
            // aapt resource value: 0x7f0700c3
            public const int design_snackbar_text_size = 2131165379;
            
            // aapt resource value: 0x7f0700c4
            public const int design_tab_max_width = 2131165380;
            
            // aapt resource value: 0x7f0700c5
            public const int design_tab_scrollable_min_width = 2131165381;
            
            // aapt resource value: 0x7f0700c6
            public const int design_tab_text_size = 2131165382;
            
            // aapt resource value: 0x7f0700c7
            public const int design_tab_text_size_2line = 2131165383;
            
            // aapt resource value: 0x7f0700c8
            public const int design_textinput_caption_translate_y = 2131165384;
            
            // aapt resource value: 0x7f0700c9
            public const int disabled_alpha_material_dark = 2131165385;
            
            // aapt resource value: 0x7f0700ca
            public const int disabled_alpha_material_light = 2131165386;
            
            // aapt resource value: 0x7f0700cb
            public const int fastscroll_default_thickness = 2131165387;
            
            // aapt resource value: 0x7f0700cc
            public const int fastscroll_margin = 2131165388;
            
            // aapt resource value: 0x7f0700cd
            public const int fastscroll_minimum_range = 2131165389;
            
            // aapt resource value: 0x7f0700ce
            public const int filter_option_cuisine_cell_bottom_padding = 2131165390;
            
            // aapt resource value: 0x7f0700cf
            public const int filter_option_cuisine_cell_height = 2131165391;
            
            // aapt resource value: 0x7f0700d0
            public const int filter_option_cuisine_cell_top_padding = 2131165392;
            
            // aapt resource value: 0x7f0700d1
            public const int filter_option_cuisine_cell_width = 2131165393;
            
            // aapt resource value: 0x7f0700d2
            public const int filter_option_cuisine_image_radius = 2131165394;
            
            // aapt resource value: 0x7f0700d3
            public const int filter_option_cuisine_image_size = 2131165395;
            
            // aapt resource value: 0x7f0700d4
            public const int filter_option_cuisine_indicator_radius = 2131165396;
            
            // aapt resource value: 0x7f0700d5
            public const int filter_option_cuisine_indicator_size = 2131165397;
            
            // aapt resource value: 0x7f0700d6
            public const int filter_option_pill_spacing = 2131165398;
            
            // aapt resource value: 0x7f0700d7
            public const int food_item_start_margin_to_qty = 2131165399;
            
            // aapt resource value: 0x7f0700d8
            public const int frame_button_padding_horizontal_narrow = 2131165400;
            
            // aapt resource value: 0x7f0700d9
            public const int frame_button_padding_horizontal_normal = 2131165401;
            
            // aapt resource value: 0x7f0700da
            public const int frame_button_padding_vertical_narrow = 2131165402;
            
            // aapt resource value: 0x7f0700db
            public const int frame_button_padding_vertical_normal = 2131165403;
            
            // aapt resource value: 0x7f0700dc
            public const int highlight_alpha_material_colored = 2131165404;
            
            // aapt resource value: 0x7f0700dd
            public const int highlight_alpha_material_dark = 2131165405;
            
            // aapt resource value: 0x7f0700de
            public const int highlight_alpha_material_light = 2131165406;
            
            // aapt resource value: 0x7f0700df
            public const int hint_alpha_material_dark = 2131165407;
            
            // aapt resource value: 0x7f0700e0
            public const int hint_alpha_material_light = 2131165408;
            
            // aapt resource value: 0x7f0700e1
            public const int hint_pressed_alpha_material_dark = 2131165409;
            
            // aapt resource value: 0x7f0700e2
            public const int hint_pressed_alpha_material_light = 2131165410;
            
            // aapt resource value: 0x7f0700e3
            public const int hub_tab_container_corner_radius = 2131165411;
            
            // aapt resource value: 0x7f0700e4
            public const int item_touch_helper_max_drag_scroll_per_frame = 2131165412;
            
            // aapt resource value: 0x7f0700e5
            public const int item_touch_helper_swipe_escape_max_velocity = 2131165413;
            
            // aapt resource value: 0x7f0700e6
            public const int item_touch_helper_swipe_escape_velocity = 2131165414;
            
            // aapt resource value: 0x7f0700e7
            public const int kus_appbar_avatar_size = 2131165415;
            
            // aapt resource value: 0x7f0700e8
            public const int kus_avatar_margin_end = 2131165416;
            
            // aapt resource value: 0x7f0700e9
            public const int kus_avatar_margin_start = 2131165417;
            
            // aapt resource value: 0x7f0700ea
            public const int kus_blank_footer = 2131165418;
            
            // aapt resource value: 0x7f0700eb
            public const int kus_bottom_sheet_close_icon_size = 2131165419;
            
            // aapt resource value: 0x7f0700ec
            public const int kus_bottom_sheet_corner_radius = 2131165420;
            
            // aapt resource value: 0x7f0700ed
            public const int kus_bottom_sheet_elevation = 2131165421;
            
            // aapt resource value: 0x7f0700ee
            public const int kus_chat_item_margin = 2131165422;
            
            // aapt resource value: 0x7f0700ef
            public const int kus_chat_message_margin_end = 2131165423;
            
            // aapt resource value: 0x7f0700f0
            public const int kus_conversation_icon_size = 2131165424;
            
            // aapt resource value: 0x7f0700f1
            public const int kus_conversation_list_padding = 2131165425;
            
            // aapt resource value: 0x7f0700f2
            public const int kus_fab_margin = 2131165426;
            
            // aapt resource value: 0x7f0700f3
            public const int kus_icon_size = 2131165427;
            
            // aapt resource value: 0x7f0700f4
            public const int kus_kb_item_margin = 2131165428;
            
            // aapt resource value: 0x7f0700f5
            public const int kus_margin_large = 2131165429;
            
            // aapt resource value: 0x7f0700f6
            public const int kus_margin_normal = 2131165430;
            
            // aapt resource value: 0x7f0700f7
            public const int kus_margin_small = 2131165431;
            
            // aapt resource value: 0x7f0700f8
            public const int kus_min_touch_target = 2131165432;
            
            // aapt resource value: 0x7f0700f9
            public const int kus_nav_header_logo_size = 2131165433;
            
            // aapt resource value: 0x7f0700fa
            public const int kus_nav_item_horizontal_padding = 2131165434;
            
            // aapt resource value: 0x7f0700fb
            public const int kus_nav_menu_icon_size = 2131165435;
            
            // aapt resource value: 0x7f0700fc
            public const int kus_padding_large = 2131165436;
            
            // aapt resource value: 0x7f0700fd
            public const int kus_padding_normal = 2131165437;
            
            // aapt resource value: 0x7f0700fe
            public const int kus_padding_small = 2131165438;
            
            // aapt resource value: 0x7f0700ff
            public const int kus_search_icon_size = 2131165439;
            
            // aapt resource value: 0x7f070100
            public const int kus_small_icon_size = 2131165440;
            
            // aapt resource value: 0x7f070101
            public const int kus_spacing_micro = 2131165441;
            
            // aapt resource value: 0x7f070102
            public const int kus_spacing_normal = 2131165442;
            
            // aapt resource value: 0x7f070103
            public const int kus_text_size_h1 = 2131165443;
            
            // aapt resource value: 0x7f070104
            public const int kus_text_size_h2 = 2131165444;
            
            // aapt resource value: 0x7f070105
            public const int kus_text_size_h3 = 2131165445;
            
            // aapt resource value: 0x7f070106
            public const int kus_widget_elevation = 2131165446;
            
            // aapt resource value: 0x7f070107
            public const int location_and_hours_dayOfWeek_width = 2131165447;
            
            // aapt resource value: 0x7f070108
            public const int material_clock_display_padding = 2131165448;
            
            // aapt resource value: 0x7f070109
            public const int material_clock_face_margin_top = 2131165449;
            
            // aapt resource value: 0x7f07010a
            public const int material_clock_hand_center_dot_radius = 2131165450;
            
            // aapt resource value: 0x7f07010b
            public const int material_clock_hand_padding = 2131165451;
            
            // aapt resource value: 0x7f07010c
            public const int material_clock_hand_stroke_width = 2131165452;
            
            // aapt resource value: 0x7f07010d
            public const int material_clock_number_text_size = 2131165453;
            
            // aapt resource value: 0x7f07010e
            public const int material_clock_period_toggle_height = 2131165454;
            
            // aapt resource value: 0x7f07010f
            public const int material_clock_period_toggle_margin_left = 2131165455;
            
            // aapt resource value: 0x7f070110
            public const int material_clock_period_toggle_width = 2131165456;
            
            // aapt resource value: 0x7f070111
            public const int material_clock_size = 2131165457;
            
            // aapt resource value: 0x7f070112
            public const int material_cursor_inset_bottom = 2131165458;
            
            // aapt resource value: 0x7f070113
            public const int material_cursor_inset_top = 2131165459;
            
            // aapt resource value: 0x7f070114
            public const int material_cursor_width = 2131165460;
            
            // aapt resource value: 0x7f070115
            public const int material_emphasis_disabled = 2131165461;
            
            // aapt resource value: 0x7f070116
            public const int material_emphasis_high_type = 2131165462;
            
            // aapt resource value: 0x7f070117
            public const int material_emphasis_medium = 2131165463;
            
            // aapt resource value: 0x7f070118
            public const int material_filled_edittext_font_1_3_padding_bottom = 2131165464;
            
            // aapt resource value: 0x7f070119
            public const int material_filled_edittext_font_1_3_padding_top = 2131165465;
            
            // aapt resource value: 0x7f07011a
            public const int material_filled_edittext_font_2_0_padding_bottom = 2131165466;
            
            // aapt resource value: 0x7f07011b
            public const int material_filled_edittext_font_2_0_padding_top = 2131165467;
            
            // aapt resource value: 0x7f07011c
            public const int material_font_1_3_box_collapsed_padding_top = 2131165468;
            
            // aapt resource value: 0x7f07011d
            public const int material_font_2_0_box_collapsed_padding_top = 2131165469;
            
            // aapt resource value: 0x7f07011e
            public const int material_helper_text_default_padding_top = 2131165470;
            
            // aapt resource value: 0x7f07011f
            public const int material_helper_text_font_1_3_padding_horizontal = 2131165471;
            
            // aapt resource value: 0x7f070120
            public const int material_helper_text_font_1_3_padding_top = 2131165472;
            
            // aapt resource value: 0x7f070121
            public const int material_input_text_to_prefix_suffix_padding = 2131165473;
            
            // aapt resource value: 0x7f070122
            public const int material_text_view_test_line_height = 2131165474;
            
            // aapt resource value: 0x7f070123
            public const int material_text_view_test_line_height_override = 2131165475;
            
            // aapt resource value: 0x7f070124
            public const int material_timepicker_dialog_buttons_margin_top = 2131165476;
            
            // aapt resource value: 0x7f070125
            public const int mr_cast_group_volume_seekbar_height = 2131165477;
            
            // aapt resource value: 0x7f070126
            public const int mr_cast_meta_art_size = 2131165478;
            
            // aapt resource value: 0x7f070127
            public const int mr_cast_meta_subtitle_text_size = 2131165479;
            
            // aapt resource value: 0x7f070128
            public const int mr_cast_route_volume_seekbar_height = 2131165480;
            
            // aapt resource value: 0x7f070129
            public const int mr_cast_seekbar_thumb_size = 2131165481;
            
            // aapt resource value: 0x7f07012a
            public const int mr_controller_volume_group_list_item_height = 2131165482;
            
            // aapt resource value: 0x7f07012b
            public const int mr_controller_volume_group_list_item_icon_size = 2131165483;
            
            // aapt resource value: 0x7f07012c
            public const int mr_controller_volume_group_list_max_height = 2131165484;
            
            // aapt resource value: 0x7f07012d
            public const int mr_controller_volume_group_list_padding_top = 2131165485;
            
            // aapt resource value: 0x7f07012e
            public const int mr_dialog_fixed_width_major = 2131165486;
            
            // aapt resource value: 0x7f07012f
            public const int mr_dialog_fixed_width_minor = 2131165487;
            
            // aapt resource value: 0x7f070130
            public const int mr_dynamic_dialog_header_text_size = 2131165488;
            
            // aapt resource value: 0x7f070131
            public const int mr_dynamic_dialog_route_text_size = 2131165489;
            
            // aapt resource value: 0x7f070132
            public const int mr_dynamic_dialog_row_height = 2131165490;
            
            // aapt resource value: 0x7f070133
            public const int mr_dynamic_volume_group_list_item_height = 2131165491;
            
            // aapt resource value: 0x7f070134
            public const int mtrl_alert_dialog_background_inset_bottom = 2131165492;
            
            // aapt resource value: 0x7f070135
            public const int mtrl_alert_dialog_background_inset_end = 2131165493;
            
            // aapt resource value: 0x7f070136
            public const int mtrl_alert_dialog_background_inset_start = 2131165494;
            
            // aapt resource value: 0x7f070137
            public const int mtrl_alert_dialog_background_inset_top = 2131165495;
            
            // aapt resource value: 0x7f070138
            public const int mtrl_alert_dialog_picker_background_inset = 2131165496;
            
            // aapt resource value: 0x7f070139
            public const int mtrl_badge_horizontal_edge_offset = 2131165497;
            
            // aapt resource value: 0x7f07013a
            public const int mtrl_badge_long_text_horizontal_padding = 2131165498;
            
            // aapt resource value: 0x7f07013b
            public const int mtrl_badge_radius = 2131165499;
            
            // aapt resource value: 0x7f07013c
            public const int mtrl_badge_text_horizontal_edge_offset = 2131165500;
            
            // aapt resource value: 0x7f07013d
            public const int mtrl_badge_text_size = 2131165501;
            
            // aapt resource value: 0x7f07013e
            public const int mtrl_badge_toolbar_action_menu_item_horizontal_offset = 2131165502;
            
            // aapt resource value: 0x7f07013f
            public const int mtrl_badge_toolbar_action_menu_item_vertical_offset = 2131165503;
            
            // aapt resource value: 0x7f070140
            public const int mtrl_badge_with_text_radius = 2131165504;
            
            // aapt resource value: 0x7f070141
            public const int mtrl_bottomappbar_fabOffsetEndMode = 2131165505;
            
            // aapt resource value: 0x7f070142
            public const int mtrl_bottomappbar_fab_bottom_margin = 2131165506;
            
            // aapt resource value: 0x7f070143
            public const int mtrl_bottomappbar_fab_cradle_margin = 2131165507;
            
            // aapt resource value: 0x7f070144
            public const int mtrl_bottomappbar_fab_cradle_rounded_corner_radius = 2131165508;
            
            // aapt resource value: 0x7f070145
            public const int mtrl_bottomappbar_fab_cradle_vertical_offset = 2131165509;
            
            // aapt resource value: 0x7f070146
            public const int mtrl_bottomappbar_height = 2131165510;
            
            // aapt resource value: 0x7f070147
            public const int mtrl_btn_corner_radius = 2131165511;
            
            // aapt resource value: 0x7f070148
            public const int mtrl_btn_dialog_btn_min_width = 2131165512;
            
            // aapt resource value: 0x7f070149
            public const int mtrl_btn_disabled_elevation = 2131165513;
            
            // aapt resource value: 0x7f07014a
            public const int mtrl_btn_disabled_z = 2131165514;
            
            // aapt resource value: 0x7f07014b
            public const int mtrl_btn_elevation = 2131165515;
            
            // aapt resource value: 0x7f07014c
            public const int mtrl_btn_focused_z = 2131165516;
            
            // aapt resource value: 0x7f07014d
            public const int mtrl_btn_hovered_z = 2131165517;
            
            // aapt resource value: 0x7f07014e
            public const int mtrl_btn_icon_btn_padding_left = 2131165518;
            
            // aapt resource value: 0x7f07014f
            public const int mtrl_btn_icon_padding = 2131165519;
            
            // aapt resource value: 0x7f070150
            public const int mtrl_btn_inset = 2131165520;
            
            // aapt resource value: 0x7f070151
            public const int mtrl_btn_letter_spacing = 2131165521;
            
            // aapt resource value: 0x7f070152
            public const int mtrl_btn_padding_bottom = 2131165522;
            
            // aapt resource value: 0x7f070153
            public const int mtrl_btn_padding_left = 2131165523;
            
            // aapt resource value: 0x7f070154
            public const int mtrl_btn_padding_right = 2131165524;
            
            // aapt resource value: 0x7f070155
            public const int mtrl_btn_padding_top = 2131165525;
            
            // aapt resource value: 0x7f070156
            public const int mtrl_btn_pressed_z = 2131165526;
            
            // aapt resource value: 0x7f070157
            public const int mtrl_btn_snackbar_margin_horizontal = 2131165527;
            
            // aapt resource value: 0x7f070158
            public const int mtrl_btn_stroke_size = 2131165528;
            
            // aapt resource value: 0x7f070159
            public const int mtrl_btn_text_btn_icon_padding = 2131165529;
            
            // aapt resource value: 0x7f07015a
            public const int mtrl_btn_text_btn_padding_left = 2131165530;
            
            // aapt resource value: 0x7f07015b
            public const int mtrl_btn_text_btn_padding_right = 2131165531;
            
            // aapt resource value: 0x7f07015c
            public const int mtrl_btn_text_size = 2131165532;
            
            // aapt resource value: 0x7f07015d
            public const int mtrl_btn_z = 2131165533;
            
            // aapt resource value: 0x7f07015e
            public const int mtrl_calendar_action_confirm_button_min_width = 2131165534;
            
            // aapt resource value: 0x7f07015f
            public const int mtrl_calendar_action_height = 2131165535;
            
            // aapt resource value: 0x7f070160
            public const int mtrl_calendar_action_padding = 2131165536;
            
            // aapt resource value: 0x7f070161
            public const int mtrl_calendar_bottom_padding = 2131165537;

            // aapt resource value: 0x7f070162
            public const int mtrl_calendar_content_padding = 2131165538;
            
            // aapt resource value: 0x7f070163
            public const int mtrl_calendar_day_corner = 2131165539;
            
            // aapt resource value: 0x7f070164
            public const int mtrl_calendar_day_height = 2131165540;
            
            // aapt resource value: 0x7f070165
            public const int mtrl_calendar_day_horizontal_padding = 2131165541;
            
            // aapt resource value: 0x7f070166
            public const int mtrl_calendar_day_today_stroke = 2131165542;
            
            // aapt resource value: 0x7f070167
            public const int mtrl_calendar_day_vertical_padding = 2131165543;
            
            // aapt resource value: 0x7f070168
            public const int mtrl_calendar_day_width = 2131165544;

            // aapt resource value: 0x7f070169
            public const int mtrl_calendar_days_of_week_height = 2131165545;
            
            // aapt resource value: 0x7f07016a
            public const int mtrl_calendar_dialog_background_inset = 2131165546;
            
            // aapt resource value: 0x7f07016b
            public const int mtrl_calendar_header_content_padding = 2131165547;
            
            // aapt resource value: 0x7f07016c
            public const int mtrl_calendar_header_content_padding_fullscreen = 2131165548;
            
            // aapt resource value: 0x7f07016d
            public const int mtrl_calendar_header_divider_thickness = 2131165549;
            
            // aapt resource value: 0x7f07016e
            public const int mtrl_calendar_header_height = 2131165550;
            
            // aapt resource value: 0x7f07016f
            public const int mtrl_calendar_header_height_fullscreen = 2131165551;
            
            // aapt resource value: 0x7f070170
            public const int mtrl_calendar_header_selection_line_height = 2131165552;
            
            // aapt resource value: 0x7f070171
            public const int mtrl_calendar_header_text_padding = 2131165553;
            
            // aapt resource value: 0x7f070172
            public const int mtrl_calendar_header_toggle_margin_bottom = 2131165554;
            
            // aapt resource value: 0x7f070173
            public const int mtrl_calendar_header_toggle_margin_top = 2131165555;
            
            // aapt resource value: 0x7f070174
            public const int mtrl_calendar_landscape_header_width = 2131165556;
            
            // aapt resource value: 0x7f070175
            public const int mtrl_calendar_maximum_default_fullscreen_minor_axis = 2131165557;
            
            // aapt resource value: 0x7f070176
            public const int mtrl_calendar_month_horizontal_padding = 2131165558;
            
            // aapt resource value: 0x7f070177
            public const int mtrl_calendar_month_vertical_padding = 2131165559;
            
            // aapt resource value: 0x7f070178
            public const int mtrl_calendar_navigation_bottom_padding = 2131165560;
            
            // aapt resource value: 0x7f070179
            public const int mtrl_calendar_navigation_height = 2131165561;
            
            // aapt resource value: 0x7f07017a
            public const int mtrl_calendar_navigation_top_padding = 2131165562;
            
            // aapt resource value: 0x7f07017b
            public const int mtrl_calendar_pre_l_text_clip_padding = 2131165563;
            
            // aapt resource value: 0x7f07017c
            public const int mtrl_calendar_selection_baseline_to_top_fullscreen = 2131165564;
            
            // aapt resource value: 0x7f07017d
            public const int mtrl_calendar_selection_text_baseline_to_bottom = 2131165565;
            
            // aapt resource value: 0x7f07017e
            public const int mtrl_calendar_selection_text_baseline_to_bottom_fullscreen = 2131165566;
            
            // aapt resource value: 0x7f07017f
            public const int mtrl_calendar_selection_text_baseline_to_top = 2131165567;
            
            // aapt resource value: 0x7f070180
            public const int mtrl_calendar_text_input_padding_top = 2131165568;
            
            // aapt resource value: 0x7f070181
            public const int mtrl_calendar_title_baseline_to_top = 2131165569;
            
            // aapt resource value: 0x7f070182
            public const int mtrl_calendar_title_baseline_to_top_fullscreen = 2131165570;
            
            // aapt resource value: 0x7f070183
            public const int mtrl_calendar_year_corner = 2131165571;
            
            // aapt resource value: 0x7f070184
            public const int mtrl_calendar_year_height = 2131165572;
            
            // aapt resource value: 0x7f070185
            public const int mtrl_calendar_year_horizontal_padding = 2131165573;
            
            // aapt resource value: 0x7f070186
            public const int mtrl_calendar_year_vertical_padding = 2131165574;
            
            // aapt resource value: 0x7f070187
            public const int mtrl_calendar_year_width = 2131165575;
            
            // aapt resource value: 0x7f070188
            public const int mtrl_card_checked_icon_margin = 2131165576;
            
            // aapt resource value: 0x7f070189
            public const int mtrl_card_checked_icon_size = 2131165577;
            
            // aapt resource value: 0x7f07018a
            public const int mtrl_card_corner_radius = 2131165578;
            
            // aapt resource value: 0x7f07018b
            public const int mtrl_card_dragged_z = 2131165579;
            
            // aapt resource value: 0x7f07018c
            public const int mtrl_card_elevation = 2131165580;
            
            // aapt resource value: 0x7f07018d
            public const int mtrl_card_spacing = 2131165581;
            
            // aapt resource value: 0x7f07018e
            public const int mtrl_chip_pressed_translation_z = 2131165582;
            
            // aapt resource value: 0x7f07018f
            public const int mtrl_chip_text_size = 2131165583;
            
            // aapt resource value: 0x7f070190
            public const int mtrl_edittext_rectangle_top_offset = 2131165584;
            
            // aapt resource value: 0x7f070191
            public const int mtrl_exposed_dropdown_menu_popup_elevation = 2131165585;
            
            // aapt resource value: 0x7f070192
            public const int mtrl_exposed_dropdown_menu_popup_vertical_offset = 2131165586;
            
            // aapt resource value: 0x7f070193
            public const int mtrl_exposed_dropdown_menu_popup_vertical_padding = 2131165587;
            
            // aapt resource value: 0x7f070194
            public const int mtrl_extended_fab_bottom_padding = 2131165588;
            
            // aapt resource value: 0x7f070195
            public const int mtrl_extended_fab_corner_radius = 2131165589;
            
            // aapt resource value: 0x7f070196
            public const int mtrl_extended_fab_disabled_elevation = 2131165590;
            
            // aapt resource value: 0x7f070197
            public const int mtrl_extended_fab_disabled_translation_z = 2131165591;
            
            // aapt resource value: 0x7f070198
            public const int mtrl_extended_fab_elevation = 2131165592;
            
            // aapt resource value: 0x7f070199
            public const int mtrl_extended_fab_end_padding = 2131165593;
            
            // aapt resource value: 0x7f07019a
            public const int mtrl_extended_fab_end_padding_icon = 2131165594;
            
            // aapt resource value: 0x7f07019b
            public const int mtrl_extended_fab_icon_size = 2131165595;
            
            // aapt resource value: 0x7f07019c
            public const int mtrl_extended_fab_icon_text_spacing = 2131165596;
            
            // aapt resource value: 0x7f07019d
            public const int mtrl_extended_fab_min_height = 2131165597;
            
            // aapt resource value: 0x7f07019e
            public const int mtrl_extended_fab_min_width = 2131165598;
            
            // aapt resource value: 0x7f07019f
            public const int mtrl_extended_fab_start_padding = 2131165599;
            
            // aapt resource value: 0x7f0701a0
            public const int mtrl_extended_fab_start_padding_icon = 2131165600;
            
            // aapt resource value: 0x7f0701a1
            public const int mtrl_extended_fab_top_padding = 2131165601;
            
            // aapt resource value: 0x7f0701a2
            public const int mtrl_extended_fab_translation_z_base = 2131165602;
            
            // aapt resource value: 0x7f0701a3
            public const int mtrl_extended_fab_translation_z_hovered_focused = 2131165603;
            
            // aapt resource value: 0x7f0701a4
            public const int mtrl_extended_fab_translation_z_pressed = 2131165604;
            
            // aapt resource value: 0x7f0701a5
            public const int mtrl_fab_elevation = 2131165605;
            
            // aapt resource value: 0x7f0701a6
            public const int mtrl_fab_min_touch_target = 2131165606;
            
            // aapt resource value: 0x7f0701a7
            public const int mtrl_fab_translation_z_hovered_focused = 2131165607;
            
            // aapt resource value: 0x7f0701a8
            public const int mtrl_fab_translation_z_pressed = 2131165608;
            
            // aapt resource value: 0x7f0701a9
            public const int mtrl_high_ripple_default_alpha = 2131165609;
            
            // aapt resource value: 0x7f0701aa
            public const int mtrl_high_ripple_focused_alpha = 2131165610;
            
            // aapt resource value: 0x7f0701ab
            public const int mtrl_high_ripple_hovered_alpha = 2131165611;
            
            // aapt resource value: 0x7f0701ac
            public const int mtrl_high_ripple_pressed_alpha = 2131165612;
            
            // aapt resource value: 0x7f0701ad
            public const int mtrl_large_touch_target = 2131165613;
            
            // aapt resource value: 0x7f0701ae
            public const int mtrl_low_ripple_default_alpha = 2131165614;
            
            // aapt resource value: 0x7f0701af
            public const int mtrl_low_ripple_focused_alpha = 2131165615;
            
            // aapt resource value: 0x7f0701b0
            public const int mtrl_low_ripple_hovered_alpha = 2131165616;
            
            // aapt resource value: 0x7f0701b1
            public const int mtrl_low_ripple_pressed_alpha = 2131165617;
            
            // aapt resource value: 0x7f0701b2
            public const int mtrl_min_touch_target_size = 2131165618;
            
            // aapt resource value: 0x7f0701b3
            public const int mtrl_navigation_elevation = 2131165619;
            
            // aapt resource value: 0x7f0701b4
            public const int mtrl_navigation_item_horizontal_padding = 2131165620;
            
            // aapt resource value: 0x7f0701b5
            public const int mtrl_navigation_item_icon_padding = 2131165621;
            
            // aapt resource value: 0x7f0701b6
            public const int mtrl_navigation_item_icon_size = 2131165622;
            
            // aapt resource value: 0x7f0701b7
            public const int mtrl_navigation_item_shape_horizontal_margin = 2131165623;
            
            // aapt resource value: 0x7f0701b8
            public const int mtrl_navigation_item_shape_vertical_margin = 2131165624;
            
            // aapt resource value: 0x7f0701b9
            public const int mtrl_progress_circular_inset = 2131165625;
            
            // aapt resource value: 0x7f0701ba
            public const int mtrl_progress_circular_inset_extra_small = 2131165626;
            
            // aapt resource value: 0x7f0701bb
            public const int mtrl_progress_circular_inset_medium = 2131165627;
            
            // aapt resource value: 0x7f0701bc
            public const int mtrl_progress_circular_inset_small = 2131165628;
            
            // aapt resource value: 0x7f0701bd
            public const int mtrl_progress_circular_radius = 2131165629;
            
            // aapt resource value: 0x7f0701be
            public const int mtrl_progress_circular_size = 2131165630;
            
            // aapt resource value: 0x7f0701bf
            public const int mtrl_progress_circular_size_extra_small = 2131165631;
            
            // aapt resource value: 0x7f0701c0
            public const int mtrl_progress_circular_size_medium = 2131165632;
            
            // aapt resource value: 0x7f0701c1
            public const int mtrl_progress_circular_size_small = 2131165633;
            
            // aapt resource value: 0x7f0701c2
            public const int mtrl_progress_circular_track_thickness_extra_small = 2131165634;
            
            // aapt resource value: 0x7f0701c3
            public const int mtrl_progress_circular_track_thickness_medium = 2131165635;
            
            // aapt resource value: 0x7f0701c4
            public const int mtrl_progress_circular_track_thickness_small = 2131165636;
            
            // aapt resource value: 0x7f0701c5
            public const int mtrl_progress_indicator_full_rounded_corner_radius = 2131165637;
            
            // aapt resource value: 0x7f0701c6
            public const int mtrl_progress_track_thickness = 2131165638;
            
            // aapt resource value: 0x7f0701c7
            public const int mtrl_shape_corner_size_large_component = 2131165639;
            
            // aapt resource value: 0x7f0701c8
            public const int mtrl_shape_corner_size_medium_component = 2131165640;
            
            // aapt resource value: 0x7f0701c9
            public const int mtrl_shape_corner_size_small_component = 2131165641;
            
            // aapt resource value: 0x7f0701ca
            public const int mtrl_slider_halo_radius = 2131165642;
            
            // aapt resource value: 0x7f0701cb
            public const int mtrl_slider_label_padding = 2131165643;
            
            // aapt resource value: 0x7f0701cc
            public const int mtrl_slider_label_radius = 2131165644;
            
            // aapt resource value: 0x7f0701cd
            public const int mtrl_slider_label_square_side = 2131165645;
            
            // aapt resource value: 0x7f0701ce
            public const int mtrl_slider_thumb_elevation = 2131165646;
            
            // aapt resource value: 0x7f0701cf
            public const int mtrl_slider_thumb_radius = 2131165647;
            
            // aapt resource value: 0x7f0701d0
            public const int mtrl_slider_track_height = 2131165648;
            
            // aapt resource value: 0x7f0701d1
            public const int mtrl_slider_track_side_padding = 2131165649;
            
            // aapt resource value: 0x7f0701d2
            public const int mtrl_slider_track_top = 2131165650;
            
            // aapt resource value: 0x7f0701d3
            public const int mtrl_slider_widget_height = 2131165651;
            
            // aapt resource value: 0x7f0701d4
            public const int mtrl_snackbar_action_text_color_alpha = 2131165652;
            
            // aapt resource value: 0x7f0701d5
            public const int mtrl_snackbar_background_corner_radius = 2131165653;
            
            // aapt resource value: 0x7f0701d6
            public const int mtrl_snackbar_background_overlay_color_alpha = 2131165654;
            
            // aapt resource value: 0x7f0701d7
            public const int mtrl_snackbar_margin = 2131165655;
            
            // aapt resource value: 0x7f0701d8
            public const int mtrl_snackbar_message_margin_horizontal = 2131165656;
            
            // aapt resource value: 0x7f0701d9
            public const int mtrl_snackbar_padding_horizontal = 2131165657;
            
            // aapt resource value: 0x7f0701da
            public const int mtrl_switch_thumb_elevation = 2131165658;
            
            // aapt resource value: 0x7f0701db
            public const int mtrl_textinput_box_corner_radius_medium = 2131165659;
            
            // aapt resource value: 0x7f0701dc
            public const int mtrl_textinput_box_corner_radius_small = 2131165660;
            
            // aapt resource value: 0x7f0701dd
            public const int mtrl_textinput_box_label_cutout_padding = 2131165661;
            
            // aapt resource value: 0x7f0701de
            public const int mtrl_textinput_box_stroke_width_default = 2131165662;
            
            // aapt resource value: 0x7f0701df
            public const int mtrl_textinput_box_stroke_width_focused = 2131165663;
            
            // aapt resource value: 0x7f0701e0
            public const int mtrl_textinput_counter_margin_start = 2131165664;
            
            // aapt resource value: 0x7f0701e1
            public const int mtrl_textinput_end_icon_margin_start = 2131165665;
            
            // aapt resource value: 0x7f0701e2
            public const int mtrl_textinput_outline_box_expanded_padding = 2131165666;
            
            // aapt resource value: 0x7f0701e3
            public const int mtrl_textinput_start_icon_margin_end = 2131165667;
            
            // aapt resource value: 0x7f0701e4
            public const int mtrl_toolbar_default_height = 2131165668;
            
            // aapt resource value: 0x7f0701e5
            public const int mtrl_tooltip_arrowSize = 2131165669;
            
            // aapt resource value: 0x7f0701e6
            public const int mtrl_tooltip_cornerSize = 2131165670;
            
            // aapt resource value: 0x7f0701e7
            public const int mtrl_tooltip_minHeight = 2131165671;
            
            // aapt resource value: 0x7f0701e8
            public const int mtrl_tooltip_minWidth = 2131165672;
            
            // aapt resource value: 0x7f0701e9
            public const int mtrl_tooltip_padding = 2131165673;
            
            // aapt resource value: 0x7f0701ea
            public const int mtrl_transition_shared_axis_slide_distance = 2131165674;
            
            // aapt resource value: 0x7f0701eb
            public const int notification_action_icon_size = 2131165675;
            
            // aapt resource value: 0x7f0701ec
            public const int notification_action_text_size = 2131165676;
            
            // aapt resource value: 0x7f0701ed
            public const int notification_big_circle_margin = 2131165677;
            
            // aapt resource value: 0x7f0701ee
            public const int notification_content_margin_start = 2131165678;
            
            // aapt resource value: 0x7f0701ef
            public const int notification_large_icon_height = 2131165679;
            
            // aapt resource value: 0x7f0701f0
            public const int notification_large_icon_width = 2131165680;
            
            // aapt resource value: 0x7f0701f1
            public const int notification_main_column_padding_top = 2131165681;
            
            // aapt resource value: 0x7f0701f2
            public const int notification_media_narrow_margin = 2131165682;
            
            // aapt resource value: 0x7f0701f3
            public const int notification_right_icon_size = 2131165683;
            
            // aapt resource value: 0x7f0701f4
            public const int notification_right_side_padding_top = 2131165684;
            
            // aapt resource value: 0x7f0701f5
            public const int notification_small_icon_background_padding = 2131165685;
            
            // aapt resource value: 0x7f0701f6
            public const int notification_small_icon_size_as_large = 2131165686;
            
            // aapt resource value: 0x7f0701f7
            public const int notification_subtext_size = 2131165687;
            
            // aapt resource value: 0x7f0701f8
            public const int notification_top_pad = 2131165688;
            
            // aapt resource value: 0x7f0701f9
            public const int notification_top_pad_large_text = 2131165689;
            
            // aapt resource value: 0x7f0701fa
            public const int orders_skeleton_height = 2131165690;
            
            // aapt resource value: 0x7f0701fb
            public const int picker_height = 2131165691;
            
            // aapt resource value: 0x7f0701fc
            public const int picker_item_height = 2131165692;
            
            // aapt resource value: 0x7f0701fd
            public const int placeholder_line_height = 2131165693;
            
            // aapt resource value: 0x7f0701fe
            public const int placeholder_line_spacing_for_buttons = 2131165694;
            
            // aapt resource value: 0x7f0701ff
            public const int popup_alert_title_only_margin_top = 2131165695;
            
            // aapt resource value: 0x7f070200
            public const int popup_button_first_margin_top = 2131165696;
            
            // aapt resource value: 0x7f070201
            public const int popup_button_margin_top = 2131165697;
            
            // aapt resource value: 0x7f070202
            public const int popup_card_buttons_container_margin_top = 2131165698;
            
            // aapt resource value: 0x7f070203
            public const int popup_card_footer_padding_side = 2131165699;
            
            // aapt resource value: 0x7f070204
            public const int popup_card_footer_padding_top = 2131165700;
            
            // aapt resource value: 0x7f070205
            public const int popup_card_padding_bottom = 2131165701;
            
            // aapt resource value: 0x7f070206
            public const int popup_card_padding_side = 2131165702;
            
            // aapt resource value: 0x7f070207
            public const int popup_card_padding_top = 2131165703;

            // aapt resource value: 0x7f070208
            public const int restaurant_featured_item_horizontal_edge_padding = 2131165704;
            
            // aapt resource value: 0x7f070209
            public const int restaurant_featured_item_horizontal_padding = 2131165705;
            
            // aapt resource value: 0x7f07020a
            public const int restaurant_featured_item_image_height = 2131165706;
            
            // aapt resource value: 0x7f07020b
            public const int restaurant_featured_item_image_width = 2131165707;
            
            // aapt resource value: 0x7f07020c
            public const int restaurant_featured_item_vertical_padding = 2131165708;
            
            // aapt resource value: 0x7f07020d
            public const int restaurant_item_featured_image_height = 2131165709;
            
            // aapt resource value: 0x7f07020e
            public const int restaurant_item_image_height = 2131165710;
            
            // aapt resource value: 0x7f07020f
            public const int restaurant_item_logo_height = 2131165711;
            
            // aapt resource value: 0x7f070210
            public const int restaurant_item_logo_width = 2131165712;
            
            // aapt resource value: 0x7f070211
            public const int restaurant_menu_selector_height = 2131165713;
            
            // aapt resource value: 0x7f070212
            public const int restaurant_menu_shy_header_height = 2131165714;
            
            // aapt resource value: 0x7f070213
            public const int restaurant_menu_shy_header_height_negative = 2131165715;
            
            // aapt resource value: 0x7f070214
            public const int restaurant_order_image_width = 2131165716;
            
            // aapt resource value: 0x7f070215
            public const int restaurant_search_do_search_height = 2131165717;
            
            // aapt resource value: 0x7f070216
            public const int restaurant_search_searchbar_top_margin = 2131165718;
            
            // aapt resource value: 0x7f070217
            public const int selector_left_click_section_width = 2131165719;
            
            // aapt resource value: 0x7f070218
            public const int selector_title_start_margin = 2131165720;
            
            // aapt resource value: 0x7f070219
            public const int test_mtrl_calendar_day_cornerSize = 2131165721;
            
            // aapt resource value: 0x7f07021a
            public const int tooltip_corner_radius = 2131165722;
            
            // aapt resource value: 0x7f07021b
            public const int tooltip_horizontal_padding = 2131165723;
            
            // aapt resource value: 0x7f07021c
            public const int tooltip_margin = 2131165724;
            
            // aapt resource value: 0x7f07021d
            public const int tooltip_precise_anchor_extra_offset = 2131165725;
            
            // aapt resource value: 0x7f07021e
            public const int tooltip_precise_anchor_threshold = 2131165726;
            
            // aapt resource value: 0x7f07021f
            public const int tooltip_vertical_padding = 2131165727;
            
            // aapt resource value: 0x7f070220
            public const int tooltip_y_offset_non_touch = 2131165728;
            
            // aapt resource value: 0x7f070221
            public const int tooltip_y_offset_touch = 2131165729;
            
            // aapt resource value: 0x7f070222
            public const int waiting_dot_cornerRadius = 2131165730;
            
            // aapt resource value: 0x7f070223
            public const int waiting_dot_diameter = 2131165731;
            
            public const int search_bar_offset_space = 2131166000;
        }
    }
}
#pragma warning restore 1591
