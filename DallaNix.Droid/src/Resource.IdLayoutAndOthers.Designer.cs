#pragma warning disable 1591

namespace DallaNix.Droid {
	public partial class Resource {

		public partial class Id {
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id() {
			}

			public const int hosted_view_container = 2131952876;

			public const int popup_container = 2131952877;

			public const int waiting_indicator = 2131952878;

			public const int action_bar = 2131952879;

			public const int action_bar_dismiss_button = 2131952880;

			public const int action_bar_title = 2131952881;

			public const int action_bar_divider = 2131952882;

			public const int text_entry_line_label = 2131952883;

			public const int text_entry_line_edit_text = 2131952884;

			public const int text_entry_line_error = 2131952885;

			public const int email_text_entry_line = 2131952886;

			public const int password_text_entry_line = 2131952887;

			public const int login_button = 2131952888;

			public const int forgot_password_button = 2131952889;

			public const int create_account_button = 2131952890;

			public const int full_name_text_entry_line = 2131952891;

			public const int phone_number_text_entry_line = 2131952892;

			public const int terms_and_privacy_text_view = 2131952893;

			public const int popup_title = 2131952894;

			public const int popup_message = 2131952895;

			public const int popup_affirm_button = 2131952896;

			public const int popup_dismiss_button = 2131952897;

			public const int launch_delivery_info_candidate = 2131952898;

			public const int location_services_message = 2131952900;

			public const int location_services_confirm_button = 2131952901;

			public const int location_services_cancel_button = 2131952902;

			public const int location_services_rocket_background = 2131952903;

			public const int address_details_text_entry_line = 2131953000;

			public const int apply_button = 2131953001;

			public const int bottom_divider = 2131953002;

			public const int button_cancel_order = 2131953003;

			public const int button_reorder = 2131953004;

			public const int button_track_order = 2131953005;

			public const int cancel_button = 2131953006;

			public const int cancel_container = 2131953007;

			public const int card_number = 2131953008;

			public const int cash_tip_disclaimer = 2131953009;

			public const int change_tip_content = 2131953010;

			public const int clear_all_button = 2131953011;

			public const int close_button = 2131953012;

			public const int closed_banner = 2131953013;

			public const int contact_driver_call_button = 2131953014;

			public const int contact_driver_chat_button = 2131953015;

			public const int contact_driver_container = 2131953016;

			public const int cuisine_categories_recycler_view = 2131953017;

			public const int custom_amount_button = 2131953018;

			public const int date_picker = 2131953019;

			public const int debug_popup_choices = 2131953020;

			public const int delete_button = 2131953021;

			public const int delivered_by_container = 2131953022;

			public const int delivered_by_text_view = 2131953023;

			public const int delivery_note_text_entry_line = 2131953024;

			public const int done_button = 2131953025;

			public const int driver_image = 2131953026;

			public const int driver_name = 2131953027;

			public const int driver_photo = 2131953028;

			public const int expiration_date = 2131953029;

			public const int expiration_date_question_mark = 2131953030;

			public const int filter_delivery_fee_selector = 2131953031;

			public const int filter_delivery_time_selector = 2131953032;

			public const int filter_dietary_selector = 2131953033;

			public const int filter_order_type_selector = 2131953034;

			public const int filter_price_selector = 2131953035;

			public const int filter_rating_selector = 2131953036;

			public const int filter_sort_order_selector = 2131953037;

			public const int food_items_holder = 2131953038;

			public const int get_help_button = 2131953039;

			public const int get_help_container = 2131953040;

			public const int image_view = 2131953041;

			public const int image_view_order_status = 2131953042;

			public const int image_view_restaurant_logo = 2131953043;

			public const int live_chat_button = 2131953044;

			public const int location_out_of_range_message = 2131953045;

			public const int no_results = 2131953046;

			public const int order_number = 2131953047;

			public const int order_status_arrow = 2131953048;

			public const int order_status_description = 2131953049;

			public const int order_status_driver_name = 2131953050;

			public const int order_status_eta = 2131953051;

			public const int order_status_progress = 2131953052;

			public const int order_status_view = 2131953053;

			public const int order_subtotal = 2131953054;

			public const int ordering_to_text_entry_line = 2131953055;

			public const int popup_amount_edit_text = 2131953056;

			public const int popup_buttons = 2131953057;

			public const int popup_cancel_button = 2131953058;

			public const int popup_choices = 2131953059;

			public const int popup_confirm_button = 2131953060;

			public const int popup_credit_message = 2131953061;

			public const int popup_items = 2131953062;

			public const int popup_not_me_button = 2131953063;

			public const int popup_phone_edit_text = 2131953064;

			public const int popup_promo_code_edit_text = 2131953065;

			public const int popup_save_as_account_button = 2131953066;

			public const int popup_text_edit_text = 2131953067;

			public const int restaurant_categories = 2131953068;

			public const int restaurant_name = 2131953069;

			public const int results_linear_layout = 2131953070;

			public const int search_bar = 2131953071;

			public const int search_input = 2131953072;

			public const int self_help_line_item = 2131953073;

			public const int self_help_line_items = 2131953074;

			public const int self_help_order_date = 2131953075;

			public const int self_help_order_restaurant_name = 2131953076;

			public const int service_charge_container = 2131953077;

			public const int service_charge_selector = 2131953078;

			public const int service_charge_selector_container = 2131953079;

			public const int service_charge_title = 2131953080;

			public const int show_all_results = 2131953081;

			public const int submit_button = 2131953082;

			public const int text_view_order_eta = 2131953083;

			public const int text_view_order_status = 2131953084;

			public const int text_view_total_cost = 2131953085;

			public const int time_and_location_header = 2131953086;

			public const int time_and_location_location = 2131953087;

			public const int time_and_location_time = 2131953088;

			public const int time_ordered = 2131953089;

			public const int time_picker = 2131953090;

			public const int tip_amount = 2131953091;

			public const int tip_selector = 2131953092;

			public const int tip_selector_container = 2131953093;

			public const int tip_title = 2131953094;

			public const int view_more_container = 2131953095;

			public const int view_receipt_container = 2131953096;

			public const int why_service_charge = 2131953097;

			public const int why_tip = 2131953098;

			public const int welcome_label = 2131954000;

			public const int welcome_cobrand_message = 2131954001;

			public const int welcome_get_started_button = 2131954002;

			public const int welcome_login_button = 2131954003;

			public const int delivery_location_current_location = 2131954004;

			public const int delivery_location_current_location_subtitle = 2131954005;

			public const int delivery_location_search_entry = 2131954006;

			public const int delivery_location_saved_address_1 = 2131954007;

			public const int delivery_location_saved_address_2 = 2131954008;

			public const int delivery_location_searched_address = 2131954009;

			public const int delivery_location_time = 2131954011;

			public const int address_search_input = 2131954012;

			public const int address_search_results = 2131954013;

			public const int address_search_result = 2131954014;

			public const int address_search_error = 2131954015;

			public const int forgot_password_instructions = 2131954016;

			public const int forgot_password_send_button = 2131954017;

			public const int checkout_restaurant_name = 2131954018;

			public const int checkout_address = 2131954019;

			public const int checkout_phone = 2131954020;

			public const int checkout_payment_method = 2131954021;

			public const int checkout_tip = 2131954022;

			public const int checkout_total = 2131954023;

			public const int checkout_estimated_time = 2131954024;

			public const int checkout_errors = 2131954025;

			public const int checkout_legal_text = 2131954026;

			public const int checkout_place_order_button = 2131954027;

			public const int address_book_list = 2131954028;

			public const int address_book_row = 2131954029;

			public const int address_book_error = 2131954030;

			public const int order_tracker_title = 2131954031;

			public const int order_tracker_status = 2131954032;

			public const int order_tracker_eta = 2131954033;

			public const int order_tracker_driver = 2131954034;

			public const int order_tracker_error = 2131954035;

			public const int market_redirect_title = 2131954036;

			public const int market_redirect_description = 2131954037;

			public const int market_redirect_promo = 2131954038;

			public const int market_redirect_app_button = 2131954039;

			public const int market_redirect_order_online_button = 2131954040;

			public const int market_redirect_try_another_address_button = 2131954041;

			public const int self_help_change_address_search_entry = 2131954042;

			public const int self_help_change_address_list = 2131954043;

			public const int self_help_change_address_row = 2131954044;

			public const int self_help_orders_list_title = 2131954045;

			public const int self_help_orders_list_items = 2131954046;

			public const int self_help_orders_list_item = 2131954047;

			public const int self_help_orders_list_more_button = 2131954048;

			public const int self_help_orders_list_error = 2131954049;

			public const int orders_upcoming_list = 2131954050;

			public const int orders_past_list = 2131954051;

			public const int orders_item = 2131954052;

			public const int orders_error = 2131954053;

			public const int live_chat_container = 2131954054;

			public const int live_chat_status = 2131954055;

			public const int live_chat_end_button = 2131954056;

			public const int order_tracker_delivery_instructions = 2131954057;

			public const int order_tracker_cancel_button = 2131954058;
		}

		public class Integer {
			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Integer() {
			}

			public const int abc_config_activityDefaultDur = 2131427328;
			public const int abc_config_activityShortDur = 2131427329;
			public const int app_bar_elevation_anim_duration = 2131427330;
			public const int bottom_sheet_slide_duration = 2131427331;
			public const int cancel_button_image_alpha = 2131427332;
			public const int config_navAnimTime = 2131427333;
			public const int config_tooltipAnimTime = 2131427334;
			public const int design_snackbar_text_max_lines = 2131427335;
			public const int design_tab_indicator_anim_duration_ms = 2131427336;
			public const int google_play_services_version = 2131427337;
			public const int hide_password_duration = 2131427338;
			public const int mr_cast_volume_slider_layout_animation_duration_ms = 2131427339;
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131427340;
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131427341;
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131427342;
			public const int mr_update_routes_delay_ms = 2131427343;
			public const int mtrl_badge_max_character_count = 2131427344;
			public const int mtrl_btn_anim_delay_ms = 2131427345;
			public const int mtrl_btn_anim_duration_ms = 2131427346;
			public const int mtrl_calendar_header_orientation = 2131427347;
			public const int mtrl_calendar_selection_text_lines = 2131427348;
			public const int mtrl_calendar_year_selector_span = 2131427349;
			public const int mtrl_card_anim_delay_ms = 2131427350;
			public const int mtrl_card_anim_duration_ms = 2131427351;
			public const int mtrl_chip_anim_duration = 2131427352;
			public const int mtrl_tab_indicator_anim_duration_ms = 2131427353;
			public const int show_password_duration = 2131427354;
			public const int status_bar_notification_info_maxnum = 2131427355;
		}

		public class Interpolator {
			static Interpolator() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Interpolator() {
			}

			public const int btn_checkbox_checked_mtrl_animation_interpolator_0 = 2131492864;
			public const int btn_checkbox_checked_mtrl_animation_interpolator_1 = 2131492865;
			public const int btn_checkbox_unchecked_mtrl_animation_interpolator_0 = 2131492866;
			public const int btn_checkbox_unchecked_mtrl_animation_interpolator_1 = 2131492867;
			public const int btn_radio_to_off_mtrl_animation_interpolator_0 = 2131492868;
			public const int btn_radio_to_on_mtrl_animation_interpolator_0 = 2131492869;
			public const int fast_out_slow_in = 2131492870;
			public const int mr_fast_out_slow_in = 2131492871;
			public const int mr_linear_out_slow_in = 2131492872;
			public const int mtrl_fast_out_linear_in = 2131492873;
			public const int mtrl_fast_out_slow_in = 2131492874;
			public const int mtrl_linear = 2131492875;
			public const int mtrl_linear_out_slow_in = 2131492876;
		}

		public class Layout {
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout() {
			}

			public const int abc_action_bar_title_item = 2131558400;
			public const int abc_action_bar_up_container = 2131558401;
			public const int abc_action_menu_item_layout = 2131558402;
			public const int abc_action_menu_layout = 2131558403;
			public const int abc_action_mode_bar = 2131558404;
			public const int abc_action_mode_close_item_material = 2131558405;
			public const int abc_activity_chooser_view = 2131558406;
			public const int abc_activity_chooser_view_list_item = 2131558407;
			public const int abc_alert_dialog_button_bar_material = 2131558408;
			public const int abc_alert_dialog_material = 2131558409;
			public const int abc_alert_dialog_title_material = 2131558410;
			public const int abc_cascading_menu_item_layout = 2131558411;
			public const int abc_dialog_title_material = 2131558412;
			public const int abc_expanded_menu_layout = 2131558413;
			public const int abc_list_menu_item_checkbox = 2131558414;
			public const int abc_list_menu_item_icon = 2131558415;
			public const int abc_list_menu_item_layout = 2131558416;
			public const int abc_list_menu_item_radio = 2131558417;
			public const int abc_popup_menu_header_item_layout = 2131558418;
			public const int abc_popup_menu_item_layout = 2131558419;
			public const int abc_screen_content_include = 2131558420;
			public const int abc_screen_simple = 2131558421;
			public const int abc_screen_simple_overlay_action_mode = 2131558422;
			public const int abc_screen_toolbar = 2131558423;
			public const int abc_search_dropdown_item_icons_2line = 2131558424;
			public const int abc_search_view = 2131558425;
			public const int abc_select_dialog_material = 2131558426;
			public const int abc_tooltip = 2131558427;
			public const int about = 2131558428;
			public const int action_bar_activity = 2131558429;
			public const int activity_content_scroller = 2131558430;
			public const int address_book = 2131558432;
			public const int address_search_bar = 2131558433;
			public const int address_text_entry_line = 2131558434;
			public const int add_card = 2131558431;
			public const int browser_actions_context_menu_page = 2131558435;
			public const int browser_actions_context_menu_row = 2131558436;
			public const int obviren_activity_edit_screenshot = 2131558437;
			public const int obviren_activity_feedback = 2131558438;
			public const int obviren_dialog_1_button = 2131558439;
			public const int obviren_dialog_2_buttons = 2131558440;
			public const int obviren_dialog_send_bundle = 2131558441;
			public const int obviren_edit_screenshot_action_bar = 2131558442;
			public const int obviren_feedback_action_bar = 2131558443;
			public const int obviren_feedback_loading_item = 2131558444;
			public const int obviren_feedback_message = 2131558445;
			public const int obviren_fragment_feedback_messages = 2131558446;
			public const int obviren_fragment_request_email = 2131558447;
			public const int obviren_issue_types = 2131558448;
			public const int obviren_standard_dialog = 2131558449;
			public const int call_to_action_footer = 2131558450;
			public const int checkbox = 2131558451;
			public const int checkout = 2131558452;
			public const int checkout_destination_type = 2131558453;
			public const int checkout_driver_instructions = 2131558454;
			public const int checkout_driver_tip = 2131558455;
			public const int checkout_row = 2131558456;
			public const int choice = 2131558457;
			public const int choice_spacer = 2131558458;
			public const int com_appboy_banner_image_card = 2131558459;
			public const int com_appboy_banner_image_content_card = 2131558460;
			public const int com_appboy_captioned_image_card = 2131558461;
			public const int com_appboy_captioned_image_content_card = 2131558462;
			public const int com_appboy_content_cards = 2131558463;
			public const int com_appboy_content_cards_activity = 2131558464;
			public const int com_appboy_content_cards_empty = 2131558465;
			public const int com_appboy_default_card = 2131558466;
			public const int com_appboy_default_content_card = 2131558467;
			public const int com_appboy_feed = 2131558468;
			public const int com_appboy_feed_activity = 2131558469;
			public const int com_appboy_feed_footer = 2131558470;
			public const int com_appboy_feed_header = 2131558471;
			public const int com_appboy_feed_read_indicator_holder = 2131558472;
			public const int com_appboy_inappmessage_full = 2131558473;
			public const int com_appboy_inappmessage_full_graphic = 2131558474;
			public const int com_appboy_inappmessage_html = 2131558475;
			public const int com_appboy_inappmessage_html_full = 2131558476;
			public const int com_appboy_inappmessage_modal = 2131558477;
			public const int com_appboy_inappmessage_modal_graphic = 2131558478;
			public const int com_appboy_inappmessage_slideup = 2131558479;
			public const int com_appboy_notification_inline_image = 2131558480;
			public const int com_appboy_notification_inline_image_constrained = 2131558481;
			public const int com_appboy_notification_story_one_image = 2131558482;
			public const int com_appboy_short_news_card = 2131558483;
			public const int com_appboy_short_news_content_card = 2131558484;
			public const int com_appboy_stubbed_feed_image_view = 2131558485;
			public const int com_appboy_text_announcement_card = 2131558486;
			public const int com_appboy_text_announcement_content_card = 2131558487;
			public const int com_appboy_webview_activity = 2131558488;
			public const int credit_card_text_entry_line = 2131558489;
			public const int custom_dialog = 2131558490;
			public const int debug_popup = 2131558491;
			public const int delivery_details = 2131558492;
			public const int delivery_location = 2131558493;
			public const int delivery_location_search = 2131558494;
			public const int design_bottom_navigation_item = 2131558495;
			public const int design_bottom_sheet_dialog = 2131558496;
			public const int design_layout_snackbar = 2131558497;
			public const int design_layout_snackbar_include = 2131558498;
			public const int design_layout_tab_icon = 2131558499;
			public const int design_layout_tab_text = 2131558500;
			public const int design_menu_item_action_area = 2131558501;
			public const int design_navigation_item = 2131558502;
			public const int design_navigation_item_header = 2131558503;
			public const int design_navigation_item_separator = 2131558504;
			public const int design_navigation_item_subheader = 2131558505;
			public const int design_navigation_menu = 2131558506;
			public const int design_navigation_menu_item = 2131558507;
			public const int design_text_input_end_icon = 2131558508;
			public const int design_text_input_start_icon = 2131558509;
			public const int edit_account = 2131558510;
			public const int edit_text = 2131558511;
			public const int filter_options = 2131558515;
			public const int filter_options_choice_selector = 2131558516;
			public const int filter_options_delivery_fee_selector = 2131558517;
			public const int filter_options_order_type_button_content = 2131558518;
			public const int filter_options_order_type_selector = 2131558519;
			public const int filter_options_price_selector = 2131558520;
			public const int filter_options_ratings_button_content = 2131558521;
			public const int filter_options_ratings_selector = 2131558522;
			public const int filter_option_cuisine = 2131558512;
			public const int filter_option_cuisine_view_all = 2131558513;
			public const int filter_option_pill = 2131558514;
			public const int floating_content_spacer = 2131558523;
			public const int food_child_option = 2131558524;
			public const int food_item = 2131558525;
			public const int food_option_checkbox = 2131558526;
			public const int food_option_header = 2131558527;
			public const int food_option_radio_button = 2131558528;
			public const int food_option_special_instructions = 2131558529;
			public const int force_update = 2131558530;
			public const int forgot_password = 2131558531;
			public const int fullscreen_activity = 2131558532;
			public const int hub = 2131558533;
			public const int input_method_extract_view = 2131558534;
			public const int kus_activity_main = 2131558535;
			public const int kus_appbar_chat = 2131558536;
			public const int kus_appbar_conversation = 2131558537;
			public const int kus_appbar_kb = 2131558538;
			public const int kus_appbar_layout = 2131558539;
			public const int kus_bottomsheet_end_chat = 2131558540;
			public const int kus_bottomsheet_mll = 2131558541;
			public const int kus_bottomsheet_satisfaction_confirmation = 2131558542;
			public const int kus_bottomsheet_satisfaction_response = 2131558543;
			public const int kus_chat_input_bar_layout = 2131558544;
			public const int kus_fragment_article = 2131558545;
			public const int kus_fragment_chat = 2131558546;
			public const int kus_fragment_conversation = 2131558547;
			public const int kus_fragment_disabled = 2131558548;
			public const int kus_fragment_homepage = 2131558549;
			public const int kus_fragment_image_viewer = 2131558550;
			public const int kus_fragment_kb_root_category = 2131558551;
			public const int kus_fragment_kb_search = 2131558552;
			public const int kus_fragment_kb_sub_category = 2131558553;
			public const int kus_fragment_network_error = 2131558554;
			public const int kus_item_agent_typing = 2131558555;
			public const int kus_item_blank = 2131558556;
			public const int kus_item_chat_attachment = 2131558557;
			public const int kus_item_chat_ended = 2131558558;
			public const int kus_item_chat_merged = 2131558559;
			public const int kus_item_chat_satisfaction_form = 2131558560;
			public const int kus_item_conversation = 2131558561;
			public const int kus_item_document_thumbnail = 2131558562;
			public const int kus_item_image_thumbnail = 2131558563;
			public const int kus_item_image_view = 2131558564;
			public const int kus_item_kb_article = 2131558565;
			public const int kus_item_kb_category = 2131558566;
			public const int kus_item_kb_category_description = 2131558567;
			public const int kus_item_kb_deflect = 2131558568;
			public const int kus_item_kb_deflect_article = 2131558569;
			public const int kus_item_mll = 2131558570;
			public const int kus_item_other_chat_message = 2131558571;
			public const int kus_item_paging_footer = 2131558572;
			public const int kus_item_quick_reply = 2131558573;
			public const int kus_item_satisfaction_rating = 2131558574;
			public const int kus_item_self_chat_message = 2131558575;
			public const int kus_view_avatar = 2131558576;
			public const int kus_view_chat_disabled = 2131558577;
			public const int kus_view_empty_chat_history = 2131558578;
			public const int kus_view_empty_kb = 2131558579;
			public const int kus_view_no_network = 2131558580;
			public const int kus_view_offline_banner = 2131558581;
			public const int launch_screen = 2131558582;
			public const int launch_screen_cobrand = 2131558583;
			public const int legal = 2131558584;
			public const int live_chat = 2131558585;
			public const int live_chat_landing = 2131558586;
			public const int location_out_of_range = 2131558587;
			public const int location_services_primer = 2131558588;
			public const int location_services_primer_short = 2131558589;
			public const int login = 2131558590;
			public const int login_sign_up = 2131558591;
			public const int map_info_window = 2131558592;
			public const int market_redirect = 2131558593;
			public const int material_chip_input_combo = 2131558594;
			public const int material_clockface_textview = 2131558599;
			public const int material_clockface_view = 2131558600;
			public const int material_clock_display = 2131558595;
			public const int material_clock_display_divider = 2131558596;
			public const int material_clock_period_toggle = 2131558597;
			public const int material_clock_period_toggle_land = 2131558598;
			public const int material_radial_view_group = 2131558601;
			public const int material_textinput_timepicker = 2131558602;
			public const int material_timepicker = 2131558605;
			public const int material_timepicker_dialog = 2131558606;
			public const int material_timepicker_textinput_display = 2131558607;
			public const int material_time_chip = 2131558603;
			public const int material_time_input = 2131558604;
			public const int mr_cast_dialog = 2131558608;
			public const int mr_cast_group_item = 2131558609;
			public const int mr_cast_group_volume_item = 2131558610;
			public const int mr_cast_header_item = 2131558611;
			public const int mr_cast_media_metadata = 2131558612;
			public const int mr_cast_route_item = 2131558613;
			public const int mr_chooser_dialog = 2131558614;
			public const int mr_chooser_list_item = 2131558615;
			public const int mr_controller_material_dialog_b = 2131558616;
			public const int mr_controller_volume_item = 2131558617;
			public const int mr_picker_dialog = 2131558618;
			public const int mr_picker_header_item = 2131558619;
			public const int mr_picker_route_item = 2131558620;
			public const int mr_playback_control = 2131558621;
			public const int mr_volume_control = 2131558622;
			public const int mtrl_alert_dialog = 2131558623;
			public const int mtrl_alert_dialog_actions = 2131558624;
			public const int mtrl_alert_dialog_title = 2131558625;
			public const int mtrl_alert_select_dialog_item = 2131558626;
			public const int mtrl_alert_select_dialog_multichoice = 2131558627;
			public const int mtrl_alert_select_dialog_singlechoice = 2131558628;
			public const int mtrl_calendar_day = 2131558629;
			public const int mtrl_calendar_days_of_week = 2131558631;
			public const int mtrl_calendar_day_of_week = 2131558630;
			public const int mtrl_calendar_horizontal = 2131558632;
			public const int mtrl_calendar_month = 2131558633;
			public const int mtrl_calendar_months = 2131558636;
			public const int mtrl_calendar_month_labeled = 2131558634;
			public const int mtrl_calendar_month_navigation = 2131558635;
			public const int mtrl_calendar_vertical = 2131558637;
			public const int mtrl_calendar_year = 2131558638;
			public const int mtrl_layout_snackbar = 2131558639;
			public const int mtrl_layout_snackbar_include = 2131558640;
			public const int mtrl_picker_actions = 2131558641;
			public const int mtrl_picker_dialog = 2131558642;
			public const int mtrl_picker_fullscreen = 2131558643;
			public const int mtrl_picker_header_dialog = 2131558644;
			public const int mtrl_picker_header_fullscreen = 2131558645;
			public const int mtrl_picker_header_selection_text = 2131558646;
			public const int mtrl_picker_header_title_text = 2131558647;
			public const int mtrl_picker_header_toggle = 2131558648;
			public const int mtrl_picker_text_input_date = 2131558649;
			public const int mtrl_picker_text_input_date_range = 2131558650;
			public const int network_unavailable = 2131558651;
			public const int notification_action = 2131558653;
			public const int notification_action_tombstone = 2131558654;
			public const int notification_media_action = 2131558655;
			public const int notification_media_cancel_action = 2131558656;
			public const int notification_template_big_media = 2131558657;
			public const int notification_template_big_media_custom = 2131558658;
			public const int notification_template_big_media_narrow = 2131558659;
			public const int notification_template_big_media_narrow_custom = 2131558660;
			public const int notification_template_custom_big = 2131558661;
			public const int notification_template_icon_group = 2131558662;
			public const int notification_template_lines_media = 2131558663;
			public const int notification_template_media = 2131558664;
			public const int notification_template_media_custom = 2131558665;
			public const int notification_template_part_chronometer = 2131558666;
			public const int notification_template_part_time = 2131558667;
			public const int not_logged_in = 2131558652;
			public const int option = 2131558668;
			public const int orders = 2131558684;
			public const int orders_footer = 2131558685;
			public const int orders_no_orders = 2131558686;
			public const int order_food_item = 2131558669;
			public const int order_review = 2131558670;
			public const int order_review_footer = 2131558671;
			public const int order_review_header = 2131558672;
			public const int order_review_promo_code = 2131558673;
			public const int order_review_send_utensils = 2131558674;
			public const int order_review_unavailable_items_warning = 2131558675;
			public const int order_review_unlimited_offer = 2131558676;
			public const int order_status = 2131558677;
			public const int order_tracker = 2131558678;
			public const int order_tracker_fullscreen_driver = 2131558679;
			public const int order_tracker_instructions_card = 2131558680;
			public const int order_tracker_receipt_card = 2131558681;
			public const int order_type_selector_heading = 2131558682;
			public const int order_type_selector_pill = 2131558683;
			public const int payment_methods = 2131558687;
			public const int phone_number = 2131558688;
			public const int picker = 2131558689;
			public const int picker_item = 2131558690;
			public const int pill_selector = 2131558691;
			public const int place_order_footer = 2131558692;
			public const int popup = 2131558693;
			public const int popup_alert_content = 2131558694;
			public const int popup_contact_driver = 2131558695;
			public const int popup_credit_card_info = 2131558696;
			public const int popup_custom_amount = 2131558697;
			public const int popup_edit_phone_number = 2131558698;
			public const int popup_filter_options = 2131558699;
			public const int popup_liquor_confirmation = 2131558700;
			public const int popup_menu_picker = 2131558701;
			public const int popup_menu_picker_menu_availability = 2131558702;
			public const int popup_options_selector = 2131558703;
			public const int popup_order_date_time = 2131558704;
			public const int popup_promo_code = 2131558705;
			public const int popup_taxes_and_fees = 2131558706;
			public const int popup_text_entry = 2131558707;
			public const int popup_unavailable_reorder_items = 2131558708;
			public const int popup_unlimited = 2131558709;
			public const int popup_why_order_canceled = 2131558710;
			public const int popup_why_order_canceled_skeleton = 2131558711;
			public const int profile = 2131558712;
			public const int question_mark_text_entry_line = 2131558713;
			public const int radio_button = 2131558714;
			public const int receipt_content_food_items = 2131558715;
			public const int receipt_content_price_items = 2131558716;
			public const int receipt_content_view = 2131558717;
			public const int receipt_food_item = 2131558718;
			public const int receipt_info_view = 2131558719;
			public const int receipt_item_option = 2131558720;
			public const int receipt_price_item = 2131558721;
			public const int receipt_view = 2131558722;
			public const int recycler_list_view = 2131558723;
			public const int restaurant_featured_item = 2131558724;
			public const int restaurant_item_horizontal_list = 2131558725;
			public const int restaurant_item_with_image = 2131558726;
			public const int restaurant_list_adjust_filters_footer = 2131558727;
			public const int restaurant_location_hours = 2131558728;
			public const int restaurant_location_hours_header_row = 2131558729;
			public const int restaurant_location_hours_row = 2131558730;
			public const int restaurant_menu = 2131558731;
			public const int restaurant_menu_header = 2131558732;
			public const int restaurant_menu_item = 2131558733;
			public const int restaurant_menu_merchant_disclaimer = 2131558734;
			public const int restaurant_menu_section = 2131558735;
			public const int restaurant_menu_selector = 2131558736;
			public const int restaurant_menu_selector_section_heading = 2131558737;
			public const int restaurant_menu_view_more = 2131558738;
			public const int restaurant_order_footer = 2131558739;
			public const int restaurant_order_header = 2131558740;
			public const int restaurant_past_order = 2131558741;
			public const int restaurant_search = 2131558742;
			public const int restaurant_search_autocomplete = 2131558743;
			public const int restaurant_search_autocomplete_do_search = 2131558744;
			public const int restaurant_search_autocomplete_none = 2131558745;
			public const int restaurant_search_candidate = 2131558746;
			public const int restaurant_search_candidates_header = 2131558747;
			public const int restaurant_search_candidates_header_no_query = 2131558748;
			public const int restaurant_search_category_cell = 2131558749;
			public const int restaurant_search_category_header = 2131558750;
			public const int restaurant_search_common_candidate = 2131558751;
			public const int restaurant_search_landing = 2131558752;
			public const int restaurant_search_recent_search_candidate = 2131558753;
			public const int restaurant_search_results = 2131558754;
			public const int restaurant_search_results_header = 2131558755;
			public const int restaurant_search_results_none = 2131558756;
			public const int restaurant_suggestions = 2131558757;
			public const int restaurant_suggestions_results_header = 2131558758;
			public const int restaurant_upcoming_order = 2131558759;
			public const int review_order_footer = 2131558760;
			public const int rocket_background = 2131558761;
			public const int search_bar = 2131558762;
			public const int search_options = 2131558764;
			public const int search_option_item = 2131558763;
			public const int selector_heading = 2131558768;
			public const int select_dialog_item_material = 2131558765;
			public const int select_dialog_multichoice_material = 2131558766;
			public const int select_dialog_singlechoice_material = 2131558767;
			public const int self_help_change_address = 2131558769;
			public const int self_help_change_address_details = 2131558770;
			public const int self_help_change_address_search = 2131558771;
			public const int self_help_change_tip = 2131558772;
			public const int self_help_landing = 2131558773;
			public const int self_help_line_item_choice = 2131558774;
			public const int self_help_no_orders = 2131558775;
			public const int self_help_order = 2131558776;
			public const int self_help_order_status = 2131558777;
			public const int self_help_orders_list_food_item = 2131558778;
			public const int self_help_orders_list_footer = 2131558779;
			public const int self_help_orders_list_header = 2131558780;
			public const int self_help_orders_list_item = 2131558781;
			public const int self_help_unlimited = 2131558782;
			public const int sign_up = 2131558783;
			public const int skeleton_category_cell = 2131558784;
			public const int skeleton_category_header = 2131558785;
			public const int skeleton_featured_restaurants = 2131558787;
			public const int skeleton_featured_restaurant_cell = 2131558786;
			public const int skeleton_filter_option_cuisine = 2131558788;
			public const int skeleton_menu_header = 2131558789;
			public const int skeleton_menu_item = 2131558790;
			public const int skeleton_orders = 2131558791;
			public const int skeleton_restaurant_header = 2131558792;
			public const int skeleton_restaurant_item = 2131558793;
			public const int skeleton_self_help_orders_list_header = 2131558794;
			public const int skeleton_self_help_orders_list_item = 2131558795;
			public const int skeleton_title = 2131558796;
			public const int suggestions_filter_options = 2131558797;
			public const int support_simple_spinner_dropdown_item = 2131558798;
			public const int swipe_to_dismiss_panel = 2131558799;
			public const int system_alert_critical = 2131558800;
			public const int system_alert_location_services = 2131558801;
			public const int test_action_chip = 2131558802;
			public const int test_chip_zero_corner_radius = 2131558803;
			public const int test_design_checkbox = 2131558804;
			public const int test_design_radiobutton = 2131558805;
			public const int test_reflow_chipgroup = 2131558806;
			public const int test_toolbar = 2131558807;
			public const int test_toolbar_custom_background = 2131558808;
			public const int test_toolbar_elevation = 2131558809;
			public const int test_toolbar_surface = 2131558810;
			public const int text_choice = 2131558811;
			public const int text_entry_line = 2131558812;
			public const int text_view_without_line_height = 2131558817;
			public const int text_view_with_line_height_from_appearance = 2131558813;
			public const int text_view_with_line_height_from_layout = 2131558814;
			public const int text_view_with_line_height_from_style = 2131558815;
			public const int text_view_with_theme_line_height = 2131558816;
			public const int tooltip = 2131558818;
			public const int view_credit_card = 2131558819;
			public const int waiting_indicator = 2131558820;
			public const int wallet_test_layout = 2131558821;
			public const int welcome = 2131558822;
			public const int welcome_cobrand = 2131558823;
			public const int popup_light_alert = 2131559000;
			public const int popup_menu_issue_selector = 2131559001;
			public const int popup_order_cancellation_reason = 2131559002;
			public const int skeleton_cell_standard = 2131559003;
			public const int skeleton_restaurant_with_image = 2131559004;
			public const int time_and_location_header = 2131559005;
			public const int tips_and_service_charge = 2131559006;
			public const int view_restaurant_order_past = 2131559007;
			public const int view_restaurant_order_upcoming = 2131559008;
			public const int view_restaurant_search_preview = 2131559009;
			public const int view_restaurant_search_preview_result = 2131559010;
			public const int self_help_orders_list = 2131560000;
		}

		public class Menu {
			static Menu() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Menu() {
			}

			public const int kus_bottom_navigation_menu = 2131623936;
			public const int kus_chat_menu = 2131623937;
			public const int kus_close_menu = 2131623938;
			public const int kus_kb_search_menu = 2131623939;
		}

		public class Mipmap {
			static Mipmap() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Mipmap() {
			}

			public const int ic_launcher = 2131689472;
			public const int ic_launcher_round = 2131689473;
		}

		public class Raw {
			static Raw() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Raw() {
			}

			public const int obviren_inject_ajax = 2131886080;
			public const int obviren_inject_hidden_view = 2131886081;
			public const int obviren_isoparser_default = 2131886082;
			public const int delete_payment_method_mutation = 2131886083;
			public const int kus_keep = 2131886084;
		}

		public class Plurals {
			static Plurals() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Plurals() {
			}

			public const int mtrl_badge_content_description = 2131820544;
		}
	}
}
#pragma warning restore 1591
