namespace DallaNix.Droid
{
	// Ids of the layouts of the screens of issue 7 (welcome, delivery location and search, password reset,
	// checkout, address book, tracker, partner redirects, self-help address change and orders lists, orders, chat).
	public partial class Resource
	{
		public partial class Id {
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

			public const int delivery_location_address_book_button = 2131954010;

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
		}

		public partial class Layout {
			public const int self_help_orders_list = 2131560000;
		}
	}
}
