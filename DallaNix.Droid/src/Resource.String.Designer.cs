#pragma warning disable 1591

namespace DallaNix.Droid {
	
	
	public partial class Resource {
		
		public partial class String {
			
			public const int abc_action_bar_home_description = 2131952557;
			
			public const int abc_action_bar_up_description = 2131952558;
			
			public const int abc_action_menu_overflow_description = 2131952559;
			
			public const int abc_action_mode_done = 2131952560;
			
			public const int abc_activitychooserview_choose_application = 2131952562;
			
			public const int abc_activity_chooser_view_see_all = 2131952561;
			
			public const int abc_capital_off = 2131952563;
			
			public const int abc_capital_on = 2131952564;
			
			public const int abc_menu_alt_shortcut_label = 2131952565;
			
			public const int abc_menu_ctrl_shortcut_label = 2131952566;
			
			public const int abc_menu_delete_shortcut_label = 2131952567;
			
			public const int abc_menu_enter_shortcut_label = 2131952568;
			
			public const int abc_menu_function_shortcut_label = 2131952569;
			
			public const int abc_menu_meta_shortcut_label = 2131952570;
			
			public const int abc_menu_shift_shortcut_label = 2131952571;
			
			public const int abc_menu_space_shortcut_label = 2131952572;
			
			public const int abc_menu_sym_shortcut_label = 2131952573;
			
			public const int abc_prepend_shortcut_label = 2131952574;
			
			public const int abc_searchview_description_clear = 2131952576;
			
			public const int abc_searchview_description_query = 2131952577;
			
			public const int abc_searchview_description_search = 2131952578;
			
			public const int abc_searchview_description_submit = 2131952579;
			
			public const int abc_searchview_description_voice = 2131952580;
			
			public const int abc_search_hint = 2131952575;
			
			public const int abc_shareactionprovider_share_with = 2131952581;
			
			public const int abc_shareactionprovider_share_with_application = 2131952582;
			
			public const int abc_toolbar_collapse_description = 2131952583;
			
			public const int About_AppVersion = 2131951616;
			
			public const int About_DallaNixWebsite = 2131951617;
			
			public const int About_Blog = 2131951618;
			
			public const int About_Legal = 2131951619;
			
			public const int About_RateUs = 2131951620;
			
			public const int AddCreditCard_AddCardTitle = 2131951621;
			
			public const int AddCreditCard_CardNumberPlaceholder = 2131951622;
			
			public const int AddCreditCard_CheckoutAddCard = 2131951623;
			
			public const int AddCreditCard_CheckoutChangeCard = 2131951624;
			
			public const int AddCreditCard_CvvPlaceholder = 2131951625;
			
			public const int AddCreditCard_NEXT = 2131951626;
			
			public const int AddCreditCard_PaymentProcessorError = 2131951627;
			
			public const int AddCreditCard_ZipCodePlaceholder = 2131951628;
			
			public const int AddressBook_AddNew = 2131951629;
			
			public const int AddressBook_Title = 2131951630;
			
			public const int AddressSearchBar_EnterNewAddress = 2131951631;
			
			public const int appbar_scrolling_view_behavior = 2131952585;
			
			public const int AppTrackingPrimer_BenefitsListItem1 = 2131951632;
			
			public const int AppTrackingPrimer_BenefitsListItem2 = 2131951633;
			
			public const int AppTrackingPrimer_BenefitsListItem3 = 2131951634;
			
			public const int AppTrackingPrimer_BenefitsListTitle = 2131951635;
			
			public const int AppTrackingPrimer_CancelTitle = 2131951636;
			
			public const int AppTrackingPrimer_ConfirmTitle = 2131951637;
			
			public const int AppTrackingPrimer_Description = 2131951638;
			
			public const int AppTrackingPrimer_Title = 2131951639;
			
			public const int app_name = 2131952584;
			
			public const int DallaNix = 2131951640;
			
			public const int bottomsheet_action_expand_halfway = 2131952587;
			
			public const int bottom_sheet_behavior = 2131952586;
			
			public const int obviren_bug_description_label = 2131952588;
			
			public const int obviren_bug_short_summary = 2131952589;
			
			public const int obviren_continue = 2131952590;
			
			public const int obviren_delete_bug_accept = 2131952591;
			
			public const int obviren_delete_bug_decline = 2131952592;
			
			public const int obviren_delete_bug_description = 2131952593;
			
			public const int obviren_delete_bug_title = 2131952594;
			
			public const int obviren_delete_screenshot_accept = 2131952595;
			
			public const int obviren_delete_screenshot_decline = 2131952596;
			
			public const int obviren_delete_screenshot_description = 2131952597;
			
			public const int obviren_delete_screenshot_title = 2131952598;
			
			public const int obviren_done = 2131952599;
			
			public const int obviren_edit = 2131952600;
			
			public const int obviren_feedback_action_bar_subtitle = 2131952601;
			
			public const int obviren_feedback_action_bar_title = 2131952602;
			
			public const int obviren_feedback_app_version_changed = 2131952603;
			
			public const int obviren_feedback_default_greeting = 2131952604;
			
			public const int obviren_feedback_general_error_info = 2131952605;
			
			public const int obviren_feedback_network_error_info = 2131952606;
			
			public const int obviren_feedback_network_unavailable_toast = 2131952607;
			
			public const int obviren_feedback_wait_for_update = 2131952608;
			
			public const int obviren_foreground_service_description = 2131952609;
			
			public const int obviren_info_dialog_positive_button = 2131952610;
			
			public const int obviren_lib_name = 2131952611;
			
			public const int obviren_loading = 2131952612;
			
			public const int obviren_notification_report_text = 2131952613;
			
			public const int obviren_notification_report_title = 2131952614;
			
			public const int obviren_remove_screenshot_changes_description = 2131952615;
			
			public const int obviren_remove_screenshot_changes_remove = 2131952616;
			
			public const int obviren_remove_screenshot_changes_save = 2131952617;
			
			public const int obviren_remove_screenshot_changes_title = 2131952618;
			
			public const int obviren_reporter_email_key = 2131952625;
			
			public const int obviren_reporter_email_title = 2131952626;
			
			public const int obviren_report_description_is_required = 2131952619;
			
			public const int obviren_report_email_is_required = 2131952620;
			
			public const int obviren_report_labels_is_required = 2131952621;
			
			public const int obviren_report_labels_title = 2131952622;
			
			public const int obviren_report_summary_is_required = 2131952623;
			
			public const int obviren_report_wait_for_update = 2131952624;
			
			public const int obviren_request_email_label_1 = 2131952627;
			
			public const int obviren_request_email_label_2 = 2131952628;
			
			public const int obviren_retry_dialog_negative_button = 2131952629;
			
			public const int obviren_retry_dialog_positive_button = 2131952630;
			
			public const int obviren_send = 2131952631;
			
			public const int obviren_severity_blocker = 2131952632;
			
			public const int obviren_severity_critical = 2131952633;
			
			public const int obviren_severity_high = 2131952634;
			
			public const int obviren_severity_low = 2131952635;
			
			public const int obviren_severity_medium = 2131952636;
			
			public const int obviren_skip = 2131952637;
			
			public const int obviren_toast_started_to_send_report = 2131952638;
			
			public const int obviren_today = 2131952639;
			
			public const int obviren_type_a_message = 2131952640;
			
			public const int obviren_version = 2131952641;
			
			public const int obviren_yesterday = 2131952642;
			
			public const int character_counter_content_description = 2131952643;
			
			public const int character_counter_overflowed_content_description = 2131952644;
			
			public const int character_counter_pattern = 2131952645;
			
			public const int Checkout_AddDriverInstructions = 2131951641;
			
			public const int Checkout_AddPayment = 2131951642;
			
			public const int Checkout_AddPhone = 2131951643;
			
			public const int Checkout_AddressTypeTitle = 2131951644;
			
			public const int Checkout_CompleteAddress = 2131951645;
			
			public const int Checkout_CustomTipLabel = 2131951646;
			
			public const int Checkout_DeliveryAddressTitle = 2131951647;
			
			public const int Checkout_DeliveryMinumumNotMet = 2131951648;
			
			public const int Checkout_DriverTipSubtitle = 2131951649;
			
			public const int Checkout_DriverTipTitle = 2131951650;
			
			public const int Checkout_DropOffSubtitle = 2131951651;
			
			public const int Checkout_DropOffTitle = 2131951652;
			
			public const int Checkout_EditPhoneNumberDescription = 2131951653;
			
			public const int Checkout_EstimatedTimePickup = 2131951654;
			
			public const int Checkout_LegalStuffDefaultText = 2131951655;
			
			public const int Checkout_LegalStuffHeader = 2131951656;
			
			public const int Checkout_LegalStuffHeaderTitleCase = 2131951657;
			
			public const int Checkout_PaymentMethodTitle = 2131951658;
			
			public const int Checkout_PhoneNumberTitle = 2131951659;
			
			public const int Checkout_PlaceOrderLoggedIn = 2131951660;
			
			public const int Checkout_PopupCustomAmountConfirmButtonText = 2131951661;
			
			public const int Checkout_PopupCustomAmountSubtitleLabel = 2131951662;
			
			public const int Checkout_PopupCustomAmountTitleLabel = 2131951663;
			
			public const int Checkout_PopupFoodItem_Edit = 2131951664;
			
			public const int Checkout_PopupFoodItem_Remove = 2131951665;
			
			public const int Checkout_PopupLiquorAffirmButtonTitle = 2131951666;
			
			public const int Checkout_PopupLiquorDescriptionDelivery = 2131951667;
			
			public const int Checkout_PopupLiquorDescriptionPickup = 2131951668;
			
			public const int Checkout_PopupLiquorTermsBeforeLink = 2131951669;
			
			public const int Checkout_PopupLiquorTermsLink = 2131951670;
			
			public const int Checkout_PopupLiquorTitleDelivery = 2131951671;
			
			public const int Checkout_PopupLiquorTitlePickup = 2131951672;
			
			public const int Checkout_PopupUnavailableRestaurantDetails = 2131951673;
			
			public const int Checkout_PopupUnlimitedFreeDaysDetails = 2131951674;
			
			public const int Checkout_PopupUnlimitedFreeDaysTitle = 2131951675;
			
			public const int Checkout_PopupUnlimitedJoin = 2131951676;
			
			public const int Checkout_PopupUnlimitedPriceDetails = 2131951677;
			
			public const int Checkout_PopupUnlimitedPriceTitle = 2131951678;
			
			public const int Checkout_PopupUnlimitedRadiusDetails = 2131951679;
			
			public const int Checkout_PopupUnlimitedRadiusTitle = 2131951680;
			
			public const int Checkout_PopupUnlimitedStartFreeTrial = 2131951681;
			
			public const int Checkout_RememberDetailsTitle = 2131951682;
			
			public const int Checkout_RestaurantAddressTitle = 2131951683;
			
			public const int Checkout_UndoDelete = 2131951684;
			
			public const int Checkout_WhenTitle = 2131951685;
			
			public const int chip_text = 2131952646;
			
			public const int clear_text_end_icon_content_description = 2131952647;
			
			public const int common_google_play_services_enable_button = 2131952661;
			
			public const int common_google_play_services_enable_text = 2131952662;
			
			public const int common_google_play_services_enable_title = 2131952663;
			
			public const int common_google_play_services_install_button = 2131952664;
			
			public const int common_google_play_services_install_text = 2131952665;
			
			public const int common_google_play_services_install_title = 2131952666;
			
			public const int common_google_play_services_notification_channel_name = 2131952667;
			
			public const int common_google_play_services_notification_ticker = 2131952668;
			
			public const int common_google_play_services_unknown_issue = 2131952669;
			
			public const int common_google_play_services_unsupported_text = 2131952670;
			
			public const int common_google_play_services_update_button = 2131952671;
			
			public const int common_google_play_services_update_text = 2131952672;
			
			public const int common_google_play_services_update_title = 2131952673;
			
			public const int common_google_play_services_updating_text = 2131952674;
			
			public const int common_google_play_services_wear_update_text = 2131952675;
			
			public const int common_open_on_phone = 2131952676;
			
			public const int common_signin_button_text = 2131952677;
			
			public const int common_signin_button_text_long = 2131952678;
			
			public const int com_appboy_api_key = 2131952648;
			
			public const int com_appboy_custom_endpoint = 2131952649;
			
			public const int com_appboy_feed_connection_error_body = 2131952650;
			
			public const int com_appboy_feed_connection_error_title = 2131952651;
			
			public const int com_appboy_feed_empty = 2131952652;
			
			public const int com_appboy_firebase_cloud_messaging_sender_id = 2131952653;
			
			public const int com_appboy_image_is_read_tag_key = 2131952654;
			
			public const int com_appboy_image_lru_cache_image_url_key = 2131952655;
			
			public const int com_appboy_image_resize_tag_key = 2131952656;
			
			public const int com_appboy_inappmessage_close_content_description = 2131952657;
			
			public const int com_appboy_inappmessage_icon_content_description = 2131952658;
			
			public const int com_appboy_inappmessage_image_content_description = 2131952659;
			
			public const int com_appboy_inline_image_push_notification_header_divider_symbol = 2131952660;
			
			public const int copy_toast_msg = 2131952679;
			
			public const int CreateAccount_ButtonTitle = 2131951686;
			
			public const int CreateAccount_Disclaimer = 2131951687;
			
			public const int CreateAccount_DisclaimerStart = 2131951688;
			
			public const int CreateAccount_FullNamePlaceholder = 2131951689;
			
			public const int CreateAccount_InvalidNumber = 2131951690;
			
			public const int CreateAccount_PasswordPlaceholder = 2131951691;
			
			public const int CreateAccount_PrivacyPolicy = 2131951692;
			
			public const int CreateAccount_TermsAndConditions = 2131951693;
			
			public const int CreateAccount_Title = 2131951694;
			
			public const int DeepLink_ActionTitle = 2131951695;
			
			public const int DeepLink_BackendErrorDetails = 2131951696;
			
			public const int DeepLink_LinkArgumentErrorDetails = 2131951697;
			
			public const int DeepLink_LinkArgumentErrorTitle = 2131951698;
			
			public const int DeepLink_LinkErrorDetails = 2131951699;
			
			public const int DeepLink_LocationErrorDetails = 2131951700;
			
			public const int DeepLink_LocationErrorTitle = 2131951701;
			
			public const int DeepLink_NeedAuthDetails = 2131951702;
			
			public const int DeepLink_SomethingWrongTitle = 2131951703;
			
			public const int DeepLink_SuccessDetails = 2131951704;
			
			public const int DeepLink_SuccessTitle = 2131951705;
			
			public const int default_web_client_id = 2131952680;
			
			public const int DeliveryDetails_AddDeliveryNote = 2131951706;
			
			public const int DeliveryDetails_AddressDetailsPlaceholder = 2131951707;
			
			public const int DeliveryDetails_AddressDetailsTitle = 2131951708;
			
			public const int DeliveryDetails_BusinessName = 2131951709;
			
			public const int DeliveryDetails_DeleteButtonTitle = 2131951710;
			
			public const int DeliveryDetails_FailedDeleteAddress = 2131951711;
			
			public const int DeliveryDetails_FailedUpdateDeliveryLocation = 2131951712;
			
			public const int DeliveryDetails_PopupDeleteAddressButton = 2131951713;
			
			public const int DeliveryDetails_PopupDeleteAddressDetails = 2131951714;
			
			public const int DeliveryDetails_PopupDeleteAddressTitle = 2131951715;
			
			public const int DeliveryDetails_PopupInstructionsPlaceholder = 2131951716;
			
			public const int DeliveryDetails_Title = 2131951717;
			
			public const int DeliveryLocationSearch_PickupTitle = 2131951718;
			
			public const int DeliveryLocationSearch_PlaceHolder = 2131951719;
			
			public const int DeliveryLocationSearch_Title = 2131951720;
			
			public const int DeliveryLocation_AddressChoiceSavedTitle = 2131951721;
			
			public const int DeliveryLocation_AddressChoiceSearchedTitle = 2131951722;
			
			public const int DeliveryLocation_DatesErrorDetails = 2131951723;
			
			public const int DeliveryLocation_DatesErrorTitle = 2131951724;
			
			public const int DeliveryLocation_DeliveryButtonTitle = 2131951725;
			
			public const int DeliveryLocation_EnterDeliveryAddress = 2131951726;
			
			public const int DeliveryLocation_EnterPickupAddress = 2131951727;
			
			public const int DeliveryLocation_LocationUnavailable = 2131951728;
			
			public const int DeliveryLocation_MyLocation = 2131951729;
			
			public const int DeliveryLocation_PermissionAllowed = 2131951730;
			
			public const int DeliveryLocation_PermissionDenied = 2131951731;
			
			public const int DeliveryLocation_PermissionDisabled = 2131951732;
			
			public const int DeliveryLocation_PermissionRequired = 2131951733;
			
			public const int DeliveryLocation_PickupButtonTitle = 2131951734;
			
			public const int DeliveryLocation_PopupScheduleDeliveryButtonTitle = 2131951735;
			
			public const int DeliveryLocation_PopupScheduleDeliveryHeaderTitle = 2131951736;
			
			public const int DeliveryLocation_PopupScheduleDeliveryHeaderToday = 2131951737;
			
			public const int DeliveryLocation_PopupScheduleDeliveryHeaderTomorrow = 2131951738;
			
			public const int DeliveryLocation_ScheduleOrderTime = 2131951739;
			
			public const int DeliveryLocation_SearchError = 2131951740;
			
			public const int DeliveryLocation_TimeAsap = 2131951741;
			
			public const int DeliveryLocation_TimeSchedule = 2131951742;
			
			public const int DeliveryLocation_TimeTitle = 2131951743;
			
			public const int DeliveryLocation_Title = 2131951744;
			
			public const int DeliveryLocation_UnavailableSubtitle = 2131951745;
			
			public const int DeliveryLocation_UnknownSubtitle = 2131951746;
			
			public const int DeliveryLocation_UnsupportedOrderTypeAffirmative = 2131951747;
			
			public const int DeliveryLocation_UnsupportedOrderTypeDescription = 2131951748;
			
			public const int DeliveryLocation_UnsupportedOrderTypeNegative = 2131951749;
			
			public const int DeliveryLocation_UnsupportedOrderTypeTitle = 2131951750;
			
			public const int DevMenu_DisableBugReporting = 2131951751;
			
			public const int DevMenu_EnableBugReporting = 2131951752;
			
			public const int DevMenu_NavigateToPopupDebugger = 2131951753;
			
			public const int DevMenu_RestartPromptDetails = 2131951754;
			
			public const int DevMenu_RestartPromptTitle = 2131951755;
			
			public const int DevMenu_SelectBSBackend = 2131951756;
			
			public const int DevMenu_Title = 2131951757;
			
			public const int DevMenu_UseDevBrazeEnvironment = 2131951758;
			
			public const int DevMenu_UseProdBrazeEnvironment = 2131951759;
			
			public const int DevMenu_UseProdLiveChatBackend = 2131951760;
			
			public const int DevMenu_UseStagingLiveChatBackend = 2131951761;
			
			public const int EditAccount_AccountSettings = 2131951762;
			
			public const int EditAccount_Logout = 2131951763;
			
			public const int EditAccount_LogoutLabel = 2131951764;
			
			public const int EditAccount_MyInfo = 2131951765;
			
			public const int EditAccount_PopupLogoutConfirm = 2131951766;
			
			public const int EditAccount_PopupLogoutDescription = 2131951767;
			
			public const int EditAccount_PopupLogoutTitle = 2131951768;
			
			public const int EditAccount_PopupSubscriptionUpdateErrorDescription = 2131951769;
			
			public const int EditAccount_PopupUpdateErrorTitle = 2131951770;
			
			public const int EditAccount_Title = 2131951771;
			
			public const int EditCreditCard_BillingZipCode = 2131951772;
			
			public const int EditCreditCard_CardNumber = 2131951773;
			
			public const int EditCreditCard_DeleteCard = 2131951774;
			
			public const int EditCreditCard_ExpirationDatePlaceholder = 2131951775;
			
			public const int EditCreditCard_Expires = 2131951776;
			
			public const int EditCreditCard_NotImplemented = 2131951777;
			
			public const int error_icon_content_description = 2131952681;
			
			public const int exposed_dropdown_menu_content_description = 2131952682;
			
			public const int fab_transformation_scrim_behavior = 2131952683;
			
			public const int fab_transformation_sheet_behavior = 2131952684;
			
			public const int fallback_menu_item_copy_link = 2131952685;
			
			public const int fallback_menu_item_open_in_browser = 2131952686;
			
			public const int fallback_menu_item_share_link = 2131952687;
			
			public const int fcm_fallback_notification_channel_label = 2131952688;
			
			public const int FilterOptions_Apply = 2131951778;
			
			public const int FilterOptions_ClearAll = 2131951779;
			
			public const int FilterOptions_DeliveryFeeCheap = 2131951780;
			
			public const int FilterOptions_DeliveryFeeExpensive = 2131951781;
			
			public const int FilterOptions_DeliveryFeeFree = 2131951782;
			
			public const int FilterOptions_DeliveryFeeMedium = 2131951783;
			
			public const int FilterOptions_DeliveryFeePillTitle = 2131951784;
			
			public const int FilterOptions_DeliveryFeeSubtitle = 2131951785;
			
			public const int FilterOptions_DeliveryFeeTitle = 2131951786;
			
			public const int FilterOptions_DeliveryTimeFast = 2131951787;
			
			public const int FilterOptions_DeliveryTimeFastShortTitle = 2131951788;
			
			public const int FilterOptions_DeliveryTimeMedium = 2131951789;
			
			public const int FilterOptions_DeliveryTimeMediumShortTitle = 2131951790;
			
			public const int FilterOptions_DeliveryTimePillTitle = 2131951791;
			
			public const int FilterOptions_DeliveryTimeSlow = 2131951792;
			
			public const int FilterOptions_DeliveryTimeSlowShortTitle = 2131951793;
			
			public const int FilterOptions_DeliveryTimeTitle = 2131951794;
			
			public const int FilterOptions_DietaryGlutenFree = 2131951795;
			
			public const int FilterOptions_DietaryKosher = 2131951796;
			
			public const int FilterOptions_DietaryPillTitle = 2131951797;
			
			public const int FilterOptions_DietaryTitle = 2131951798;
			
			public const int FilterOptions_DietaryVegan = 2131951799;
			
			public const int FilterOptions_DietaryVegetarian = 2131951800;
			
			public const int FilterOptions_OrderTypeTitle = 2131951801;
			
			public const int FilterOptions_PriceCheap = 2131951802;
			
			public const int FilterOptions_PriceExpensive = 2131951803;
			
			public const int FilterOptions_PriceMedium = 2131951804;
			
			public const int FilterOptions_PricePillTitle = 2131951805;
			
			public const int FilterOptions_PriceTitle = 2131951806;
			
			public const int FilterOptions_RatingsPillTitle = 2131951807;
			
			public const int FilterOptions_RatingsTitle = 2131951808;
			
			public const int FilterOptions_SortOrderBestMatch = 2131951809;
			
			public const int FilterOptions_SortOrderDistance = 2131951810;
			
			public const int FilterOptions_SortOrderNewest = 2131951811;
			
			public const int FilterOptions_SortOrderPillTitle = 2131951812;
			
			public const int FilterOptions_SortOrderPopular = 2131951813;
			
			public const int FilterOptions_SortTitle = 2131951814;
			
			public const int FilterOptions_Title = 2131951815;
			
			public const int FilterOptions_TitleCuisineSelected = 2131951816;
			
			public const int FilterOptions_TitleFiltersSelected = 2131951817;
			
			public const int firebase_database_url = 2131952689;
			
			public const int FoodItem_AddToCartButtonTitle = 2131951818;
			
			public const int FoodItem_ChangeTimeButtonTitle = 2131951819;
			
			public const int FoodItem_CurrentlyUnavailableButtonTitle = 2131951820;
			
			public const int FoodItem_Error = 2131951821;
			
			public const int FoodItem_LiquorNoticeLabel = 2131951822;
			
			public const int FoodItem_OptionalIndicatorLabel = 2131951823;
			
			public const int FoodItem_PopupMenuIssuesSelectorTitle = 2131951824;
			
			public const int FoodItem_PopupTextEntryMenuIssuePlaceholder = 2131951825;
			
			public const int FoodItem_RemoveItemButtonTitle = 2131951826;
			
			public const int FoodItem_ReportMenuIssue = 2131951827;
			
			public const int FoodItem_ReportMenuIssueSuccessIndicator = 2131951828;
			
			public const int FoodItem_RequiredIndicatorLabel = 2131951829;
			
			public const int FoodItem_SelectAnyIndicatorLabel = 2131951830;
			
			public const int FoodItem_SelectExactlyIndicatorLabel = 2131951831;
			
			public const int FoodItem_SelectMaximumIndicatorLabel = 2131951832;
			
			public const int FoodItem_SelectMinimumIndicatorLabel = 2131951833;
			
			public const int FoodItem_SelectRangeIndicatorLabel = 2131951834;
			
			public const int FoodItem_SpecialInstructionsDefaultText = 2131951835;
			
			public const int FoodItem_SpecialInstructionsPlaceholder = 2131951836;
			
			public const int FoodItem_UnsupportedOrderTypeAffirmative = 2131951837;
			
			public const int FoodItem_UnsupportedOrderTypeDescription = 2131951838;
			
			public const int FoodItem_UnsupportedOrderTypeNegative = 2131951839;
			
			public const int FoodItem_UnsupportedOrderTypeTitle = 2131951840;
			
			public const int FoodItem_UpdateButtonTitle = 2131951841;
			
			public const int ForceUpdate_ButtonTitle = 2131951842;
			
			public const int ForceUpdate_Description = 2131951843;
			
			public const int ForceUpdate_Title = 2131951844;
			
			public const int ForgotPassword_InstructionsLabel = 2131951845;
			
			public const int ForgotPassword_PopupConfirmationDetails = 2131951846;
			
			public const int ForgotPassword_PopupConfirmationTitle = 2131951847;
			
			public const int ForgotPassword_Send = 2131951848;
			
			public const int ForgotPassword_Title = 2131951849;
			
			public const int gcm_defaultSenderId = 2131952690;
			
			public const int google_api_key = 2131952691;
			
			public const int google_app_id = 2131952692;
			
			public const int google_crash_reporting_api_key = 2131952693;
			
			public const int google_storage_bucket = 2131952694;
			
			public const int hide_bottom_view_on_scroll_behavior = 2131952695;
			
			public const int icon_content_description = 2131952696;
			
			public const int item_view_role_description = 2131952697;
			
			public const int kus_agent_typing_item_view = 2131952698;
			
			public const int kus_answers = 2131952699;
			
			public const int kus_are_you_sure_you_want_to_end_this_chat = 2131952700;
			
			public const int kus_article = 2131952701;
			
			public const int kus_attachment = 2131952703;
			
			public const int kus_attachment_size_cannot_be_more_than = 2131952704;
			
			public const int kus_attachment_thumbnail = 2131952705;
			
			public const int kus_attachment_type_image = 2131952706;
			
			public const int kus_attach_file = 2131952702;
			
			public const int kus_avatar_view = 2131952707;
			
			public const int kus_blank_item_view = 2131952708;
			
			public const int kus_camera = 2131952709;
			
			public const int kus_camera_permission_denied = 2131952710;
			
			public const int kus_cancel = 2131952711;
			
			public const int kus_change_feedback = 2131952712;
			
			public const int kus_channel_description = 2131952713;
			
			public const int kus_channel_id = 2131952714;
			
			public const int kus_channel_name = 2131952715;
			
			public const int kus_chat = 2131952716;
			
			public const int kus_chat_attachment_image = 2131952717;
			
			public const int kus_chat_attachment_item_view = 2131952718;
			
			public const int kus_chat_disabled_view = 2131952719;
			
			public const int kus_chat_ended_item_view = 2131952720;
			
			public const int kus_chat_has_ended = 2131952721;
			
			public const int kus_chat_is_unavailable = 2131952722;
			
			public const int kus_chat_merged_item_view = 2131952723;
			
			public const int kus_chat_satisfaction_form_item_view = 2131952724;
			
			public const int kus_chat_with = 2131952725;
			
			public const int kus_close = 2131952726;
			
			public const int kus_closed = 2131952732;
			
			public const int kus_close_chat = 2131952727;
			
			public const int kus_close_chat_history = 2131952728;
			
			public const int kus_close_kb = 2131952729;
			
			public const int kus_close_large_image_viewer = 2131952730;
			
			public const int kus_close_satisfaction_form = 2131952731;
			
			public const int kus_conversation_has_moved = 2131952733;
			
			public const int kus_conversation_item_view = 2131952734;
			
			public const int kus_document_thumbnail_item_view = 2131952735;
			
			public const int kus_done = 2131952736;
			
			public const int kus_empty_chat_history_view = 2131952737;
			
			public const int kus_empty_view = 2131952738;
			
			public const int kus_end_chat = 2131952739;
			
			public const int kus_error_loading_chat_messages = 2131952740;
			
			public const int kus_error_while_submitting_feedback = 2131952741;
			
			public const int kus_image_thumbnail_item_view = 2131952742;
			
			public const int kus_just_now = 2131952743;
			
			public const int kus_kb_article_item_view = 2131952744;
			
			public const int kus_kb_category_description_item_view = 2131952745;
			
			public const int kus_kb_category_item_view = 2131952746;
			
			public const int kus_kb_deflect_chat_message_item_view = 2131952747;
			
			public const int kus_large_image_item_view = 2131952748;
			
			public const int kus_leave_a_message = 2131952749;
			
			public const int kus_new_conversation = 2131952750;
			
			public const int kus_notification_activity = 2131952756;
			
			public const int kus_not_delivered_tap_to_retry = 2131952755;
			
			public const int kus_no_articles = 2131952751;
			
			public const int kus_no_conversations_yet = 2131952752;
			
			public const int kus_no_internet_connection = 2131952753;
			
			public const int kus_no_results = 2131952754;
			
			public const int kus_offline_business_hours_image = 2131952757;
			
			public const int kus_offline_try_again = 2131952758;
			
			public const int kus_offline_view = 2131952759;
			
			public const int kus_open_with = 2131952760;
			
			public const int kus_other_chat_message_item_view = 2131952761;
			
			public const int kus_please_contact_kustomer_support_team = 2131952762;
			
			public const int kus_please_contact_system_administrator = 2131952763;
			
			public const int kus_please_provide_storage_permission = 2131952764;
			
			public const int kus_please_try_another_search_term = 2131952765;
			
			public const int kus_remove_image = 2131952766;
			
			public const int kus_retry = 2131952767;
			
			public const int kus_satisfaction_rating_image = 2131952768;
			
			public const int kus_satisfaction_rating_item_view = 2131952769;
			
			public const int kus_search = 2131952770;
			
			public const int kus_search_articles = 2131952771;
			
			public const int kus_search_for_help_articles = 2131952772;
			
			public const int kus_search_kb_articles_view = 2131952773;
			
			public const int kus_self_chat_message_item_view = 2131952774;
			
			public const int kus_send = 2131952775;
			
			public const int kus_sender_avatar = 2131952776;
			
			public const int kus_share_image = 2131952777;
			
			public const int kus_share_via = 2131952778;
			
			public const int kus_something_went_wrong = 2131952779;
			
			public const int kus_storage_permission_denied = 2131952780;
			
			public const int kus_submit = 2131952781;
			
			public const int kus_thanks_for_your_feedback = 2131952782;
			
			public const int kus_total_attachment_size_cannot_be_more_than = 2131952783;
			
			public const int kus_type_a_message = 2131952784;
			
			public const int kus_unable_to_open_camera = 2131952785;
			
			public const int kus_updated_on = 2131952786;
			
			public const int kus_view_new_conversation = 2131952787;
			
			public const int kus_your_existing_conversations_will_be_here = 2131952789;
			
			public const int kus_you_re_offline_check_your_connection = 2131952788;
			
			public const int Launch_BannerLabel = 2131951850;
			
			public const int Launch_NetworkIssuesMessage = 2131951851;
			
			public const int Launch_NetworkIssuesTitle = 2131951852;
			
			public const int Legal_Privacy = 2131951853;
			
			public const int Legal_Terms = 2131951854;
			
			public const int Legal_Title = 2131951855;
			
			public const int library_name = 2131952790;
			
			public const int LiveChatLanding_ContextNone = 2131951856;
			
			public const int LiveChatLanding_ContextOngoingChangeAddress = 2131951857;
			
			public const int LiveChatLanding_ContextOngoingChangePaymentMethod = 2131951858;
			
			public const int LiveChatLanding_ContextOngoingChangeTip = 2131951859;
			
			public const int LiveChatLanding_ContextOngoingCheckOrderStatus = 2131951860;
			
			public const int LiveChatLanding_ContextOngoingModifyOrder = 2131951861;
			
			public const int LiveChatLanding_ContextOtherUnlimitedMembership = 2131951862;
			
			public const int LiveChatLanding_ContextPastArrivedLate = 2131951863;
			
			public const int LiveChatLanding_ContextPastItemsMadeIncorrectly = 2131951864;
			
			public const int LiveChatLanding_ContextPastMissingItems = 2131951865;
			
			public const int LiveChatLanding_ContextPastNeverArrived = 2131951866;
			
			public const int LiveChatLanding_ContextPastOrderNotReadyOnTime = 2131951867;
			
			public const int LiveChatLanding_ContextPastOrderNotThere = 2131951868;
			
			public const int LiveChatLanding_ContextPastPoorQuality = 2131951869;
			
			public const int LiveChatLanding_ContextPastPromoCodeNotApplied = 2131951870;
			
			public const int LiveChatLanding_ContextPastReportDriverIssue = 2131951871;
			
			public const int LiveChatLanding_ContextPastWhyOrderCanceled = 2131951872;
			
			public const int LiveChatLanding_ContextPlaceholder = 2131951873;
			
			public const int LiveChatLanding_ContextTitle = 2131951874;
			
			public const int LiveChatLanding_NeedIssueDetailsDescription = 2131951875;
			
			public const int LiveChatLanding_NeedIssueDetailsTitle = 2131951876;
			
			public const int LiveChatLanding_NoContextPlaceholder = 2131951877;
			
			public const int LiveChatLanding_NoContextTitle = 2131951878;
			
			public const int LiveChatLanding_StartChatButtonLabel = 2131951879;
			
			public const int LiveChat_ActionTitle = 2131951880;
			
			public const int LiveChat_CloseSubtitle = 2131951881;
			
			public const int LiveChat_CloseTitle = 2131951882;
			
			public const int LiveChat_FailedDetails = 2131951883;
			
			public const int LiveChat_FailedTitle = 2131951884;
			
			public const int LiveChat_Title = 2131951885;
			
			public const int LocationAndHours_Closed = 2131951886;
			
			public const int LocationAndHours_Header = 2131951887;
			
			public const int LocationAndHours_InfoLabel = 2131951888;
			
			public const int LocationOutOfRange_CloseButtonTitle = 2131951889;
			
			public const int LocationOutOfRange_Description = 2131951890;
			
			public const int LocationOutOfRange_Title = 2131951891;
			
			public const int LocationServicesPrimer_ConfirmTitle = 2131951892;
			
			public const int LocationServicesPrimer_Description = 2131951893;
			
			public const int LocationServicesPrimer_RocketEmoji = 2131951894;
			
			public const int LocationServicesPrimer_RocketTitle = 2131951895;
			
			public const int LocationServicesPrimer_Title = 2131951896;
			
			public const int Login_CreateAccountButtonTitle = 2131951897;
			
			public const int Login_ErrorInvalidEmailOrPassword = 2131951898;
			
			public const int Login_ErrorUserProfileRetrievalFailed = 2131951899;
			
			public const int Login_ForgotPasswordButtonTitle = 2131951900;
			
			public const int Login_GenericFailureMessage = 2131951901;
			
			public const int Login_PasswordPlaceholder = 2131951902;
			
			public const int Login_PopupButton1Title = 2131951903;
			
			public const int Login_PopupButton2Title = 2131951904;
			
			public const int Login_PopupNotRecognized = 2131951905;
			
			public const int Login_PopupTitle = 2131951906;
			
			public const int Login_PopupTryAgain = 2131951907;
			
			public const int Login_Title = 2131951908;
			
			public const int MarketRedirect_SelsaVelDescription = 2131951909;
			
			public const int MarketRedirect_SelsaVelTitle = 2131951910;
			
			public const int MarketRedirect_DownloadSelsaVel = 2131951911;
			
			public const int MarketRedirect_DownloadJalviren = 2131951912;
			
			public const int MarketRedirect_OpenSelsaVel = 2131951913;
			
			public const int MarketRedirect_OpenJalviren = 2131951914;
			
			public const int MarketRedirect_OrderOnline = 2131951915;
			
			public const int MarketRedirect_PromoDescription = 2131951916;
			
			public const int MarketRedirect_TryAnotherAddress = 2131951917;
			
			public const int MarketRedirect_JalvirenDescription = 2131951918;
			
			public const int MarketRedirect_JalvirenTitle = 2131951919;
			
			public const int material_clock_display_divider = 2131952791;
			
			public const int material_clock_toggle_content_description = 2131952792;
			
			public const int material_hour_selection = 2131952793;
			
			public const int material_hour_suffix = 2131952794;
			
			public const int material_minute_selection = 2131952795;
			
			public const int material_minute_suffix = 2131952796;
			
			public const int material_slider_range_end = 2131952797;
			
			public const int material_slider_range_start = 2131952798;
			
			public const int material_timepicker_am = 2131952799;
			
			public const int material_timepicker_clock_mode_description = 2131952800;
			
			public const int material_timepicker_hour = 2131952801;
			
			public const int material_timepicker_minute = 2131952802;
			
			public const int material_timepicker_pm = 2131952803;
			
			public const int material_timepicker_select_time = 2131952804;
			
			public const int material_timepicker_text_input_mode_description = 2131952805;
			
			public const int mr_button_content_description = 2131952806;
			
			public const int mr_cast_button_connected = 2131952807;
			
			public const int mr_cast_button_connecting = 2131952808;
			
			public const int mr_cast_button_disconnected = 2131952809;
			
			public const int mr_cast_dialog_title_view_placeholder = 2131952810;
			
			public const int mr_chooser_searching = 2131952811;
			
			public const int mr_chooser_title = 2131952812;
			
			public const int mr_controller_album_art = 2131952813;
			
			public const int mr_controller_casting_screen = 2131952814;
			
			public const int mr_controller_close_description = 2131952815;
			
			public const int mr_controller_collapse_group = 2131952816;
			
			public const int mr_controller_disconnect = 2131952817;
			
			public const int mr_controller_expand_group = 2131952818;
			
			public const int mr_controller_no_info_available = 2131952819;
			
			public const int mr_controller_no_media_selected = 2131952820;
			
			public const int mr_controller_pause = 2131952821;
			
			public const int mr_controller_play = 2131952822;
			
			public const int mr_controller_stop = 2131952823;
			
			public const int mr_controller_stop_casting = 2131952824;
			
			public const int mr_controller_volume_slider = 2131952825;
			
			public const int mr_dialog_groupable_header = 2131952826;
			
			public const int mr_dialog_transferable_header = 2131952827;
			
			public const int mr_system_route_name = 2131952828;
			
			public const int mr_user_route_category_name = 2131952829;
			
			public const int mtrl_badge_numberless_content_description = 2131952830;
			
			public const int mtrl_chip_close_icon_content_description = 2131952831;
			
			public const int mtrl_exceed_max_badge_number_content_description = 2131952832;
			
			public const int mtrl_exceed_max_badge_number_suffix = 2131952833;
			
			public const int mtrl_picker_a11y_next_month = 2131952834;
			
			public const int mtrl_picker_a11y_prev_month = 2131952835;
			
			public const int mtrl_picker_announce_current_selection = 2131952836;
			
			public const int mtrl_picker_cancel = 2131952837;
			
			public const int mtrl_picker_confirm = 2131952838;
			
			public const int mtrl_picker_date_header_selected = 2131952839;
			
			public const int mtrl_picker_date_header_title = 2131952840;
			
			public const int mtrl_picker_date_header_unselected = 2131952841;
			
			public const int mtrl_picker_day_of_week_column_header = 2131952842;
			
			public const int mtrl_picker_invalid_format = 2131952843;
			
			public const int mtrl_picker_invalid_format_example = 2131952844;
			
			public const int mtrl_picker_invalid_format_use = 2131952845;
			
			public const int mtrl_picker_invalid_range = 2131952846;
			
			public const int mtrl_picker_navigate_to_year_description = 2131952847;
			
			public const int mtrl_picker_out_of_range = 2131952848;
			
			public const int mtrl_picker_range_header_only_end_selected = 2131952849;
			
			public const int mtrl_picker_range_header_only_start_selected = 2131952850;
			
			public const int mtrl_picker_range_header_selected = 2131952851;
			
			public const int mtrl_picker_range_header_title = 2131952852;
			
			public const int mtrl_picker_range_header_unselected = 2131952853;
			
			public const int mtrl_picker_save = 2131952854;
			
			public const int mtrl_picker_text_input_date_hint = 2131952855;
			
			public const int mtrl_picker_text_input_date_range_end_hint = 2131952856;
			
			public const int mtrl_picker_text_input_date_range_start_hint = 2131952857;
			
			public const int mtrl_picker_text_input_day_abbr = 2131952858;
			
			public const int mtrl_picker_text_input_month_abbr = 2131952859;
			
			public const int mtrl_picker_text_input_year_abbr = 2131952860;
			
			public const int mtrl_picker_toggle_to_calendar_input_mode = 2131952861;
			
			public const int mtrl_picker_toggle_to_day_selection = 2131952862;
			
			public const int mtrl_picker_toggle_to_text_input_mode = 2131952863;
			
			public const int mtrl_picker_toggle_to_year_selection = 2131952864;
			
			public const int nav_app_bar_navigate_up_description = 2131952865;
			
			public const int nav_app_bar_open_drawer_description = 2131952866;
			
			public const int NotImplementedAlert_ActionTitle = 2131951920;
			
			public const int NotImplementedAlert_Message = 2131951921;
			
			public const int NotImplementedAlert_Title = 2131951922;
			
			public const int NotLoggedIn_AboutUsButtonTitle = 2131951923;
			
			public const int NotLoggedIn_Label = 2131951924;
			
			public const int OrderEvent_FirstOrderCompleted = 2131951925;
			
			public const int OrderEvent_ReturnOrderCompleted = 2131951926;
			
			public const int OrderReview_AddItems = 2131951927;
			
			public const int OrderReview_AddPromoCode = 2131951928;
			
			public const int OrderReview_AddRestaurantInstructionsPlaceholder = 2131951929;
			
			public const int OrderReview_ClearOrder = 2131951930;
			
			public const int OrderReview_ClearOrder_PopupConfirm = 2131951931;
			
			public const int OrderReview_ClearOrder_PopupDetails = 2131951932;
			
			public const int OrderReview_ClearOrder_PopupTitle = 2131951933;
			
			public const int OrderReview_Continue = 2131951934;
			
			public const int OrderReview_ContinueNotLoggedIn = 2131951935;
			
			public const int OrderReview_GetUnlimitedChecked = 2131951936;
			
			public const int OrderReview_GetUnlimitedTitle = 2131951937;
			
			public const int OrderReview_GetUnlimitedUnchecked = 2131951938;
			
			public const int OrderReview_GetUnlimitedUncheckedFreeEvaluationPeriod = 2131951939;
			
			public const int OrderReview_GetUnlimitedUncheckedNoEvaluationPeriod = 2131951940;
			
			public const int OrderReview_MerchantRequestPlaceholder = 2131951941;
			
			public const int OrderReview_MyOrder = 2131951942;
			
			public const int OrderReview_MyOrderTitle = 2131951943;
			
			public const int OrderReview_OrderTypeHeading = 2131951944;
			
			public const int OrderReview_PopupPromoCodeApplyButtonTitle = 2131951945;
			
			public const int OrderReview_PopupPromoCodePlaceholder = 2131951946;
			
			public const int OrderReview_PopupPromoCodeTextEntryLabel = 2131951947;
			
			public const int OrderReview_PromoCodeApplied = 2131951948;
			
			public const int OrderReview_RemovePromoCode = 2131951949;
			
			public const int OrderReview_SendUtensilsHeading = 2131951950;
			
			public const int OrderReview_SendUtensilsSubHeading = 2131951951;
			
			public const int OrderReview_UnavailableItemsDeliveryError = 2131951952;
			
			public const int OrderReview_UnavailableItemsPickupError = 2131951953;
			
			public const int OrderReview_UnlimitedOfferSelected = 2131951954;
			
			public const int OrderReview_UnlimitedOfferUnselected = 2131951955;
			
			public const int Orders_CanceledLabel = 2131951977;
			
			public const int Orders_CancelOrder = 2131951976;
			
			public const int Orders_CompletedLabel = 2131951978;
			
			public const int Orders_DeliveredByLabel = 2131951979;
			
			public const int Orders_DeliveredLabel = 2131951980;
			
			public const int Orders_DeliveryByLabel = 2131951981;
			
			public const int Orders_NoPastOrders = 2131951982;
			
			public const int Orders_NoUpcomingOrders = 2131951983;
			
			public const int Orders_PastOrdersButtonTitle = 2131951984;
			
			public const int Orders_ShowMoreButtonTitle = 2131951985;
			
			public const int Orders_TrackOrderButtonTitle = 2131951986;
			
			public const int Orders_TypeMismatchDetails = 2131951987;
			
			public const int Orders_TypeMismatchTitle = 2131951988;
			
			public const int Orders_UpcomingOrdersButtonTitle = 2131951989;
			
			public const int Orders_ViewMoreButtonTitle = 2131951990;
			
			public const int Orders_ViewReceiptButtonTitle = 2131951991;
			
			public const int OrderTracker_CancelOrder = 2131951956;
			
			public const int OrderTracker_ContactDriver = 2131951957;
			
			public const int OrderTracker_EditDeliveryInstructionsButtonTitle_NoInstructions = 2131951958;
			
			public const int OrderTracker_EditDeliveryInstructionsFailedDescription = 2131951959;
			
			public const int OrderTracker_EditDeliveryInstructionsFailedTitle = 2131951960;
			
			public const int OrderTracker_ErrorPopupLiveChatTitle = 2131951961;
			
			public const int OrderTracker_ErrorPopupRetryTitle = 2131951962;
			
			public const int OrderTracker_ErrorPopupTitle = 2131951963;
			
			public const int OrderTracker_EstimatedArrivalLabel = 2131951964;
			
			public const int OrderTracker_IdLabel = 2131951965;
			
			public const int OrderTracker_PopupContactDriverCallButtonTitle = 2131951966;
			
			public const int OrderTracker_PopupContactDriverCallDetails = 2131951967;
			
			public const int OrderTracker_PopupContactDriverCallTitle = 2131951968;
			
			public const int OrderTracker_PopupContactDriverChange = 2131951969;
			
			public const int OrderTracker_PopupContactDriverTextButtonTitle = 2131951970;
			
			public const int OrderTracker_PopupContactDriverTextDetails = 2131951971;
			
			public const int OrderTracker_PopupContactDriverTextTitle = 2131951972;
			
			public const int OrderTracker_PopupEditPhoneNumberCheckboxText = 2131951973;
			
			public const int OrderTracker_PopupEditPhoneNumberDetails = 2131951974;
			
			public const int OrderTracker_PopupEditPhoneNumberTitle = 2131951975;
			
			public const int password_toggle_content_description = 2131952867;
			
			public const int path_password_eye = 2131952868;
			
			public const int path_password_eye_mask_strike_through = 2131952869;
			
			public const int path_password_eye_mask_visible = 2131952870;
			
			public const int path_password_strike_through = 2131952871;
			
			public const int PaymentMethod_AddMethodLabel = 2131951992;
			
			public const int PaymentMethod_EditModeTitle = 2131951993;
			
			public const int PaymentMethod_Title = 2131951994;
			
			public const int PhoneNumber_InstructionsLabel = 2131951995;
			
			public const int PhoneNumber_Title = 2131951996;
			
			public const int PhoneNumber_UpdateFailed = 2131951997;
			
			public const int Presenter_AsapText = 2131951998;
			
			public const int Presenter_FormatDateToday = 2131951999;
			
			public const int Presenter_FormatDateYesterday = 2131952000;
			
			public const int Presenter_FormatEtaOrderTypePickup = 2131952001;
			
			public const int Presenter_FormatPickupAsap = 2131952002;
			
			public const int Presenter_FormatShortEta = 2131952003;
			
			public const int Presenter_FormatTotalCurrency = 2131952004;
			
			public const int Presenter_OrderErrorInvalidCartId = 2131952005;
			
			public const int Profile_ActionTitle = 2131952006;
			
			public const int Profile_ChoiceAddressBook = 2131952007;
			
			public const int Profile_ChoiceDrive = 2131952008;
			
			public const int Profile_ChoiceEditAccount = 2131952009;
			
			public const int Profile_ChoiceGetHelp = 2131952010;
			
			public const int Profile_ChoicePayments = 2131952011;
			
			public const int Profile_Title = 2131952012;
			
			public const int Profile_UserNameNotAuthenticated = 2131952013;
			
			public const int project_id = 2131952872;
			
			public const int Receipt_DriverTip = 2131952014;
			
			public const int Receipt_ErrorLabel = 2131952015;
			
			public const int Receipt_FoodItemLiquorButtonTitle = 2131952016;
			
			public const int Receipt_PaymentCharged = 2131952017;
			
			public const int Receipt_PriceItemLinkAddMore = 2131952018;
			
			public const int Receipt_PriceItemLinkChange = 2131952019;
			
			public const int Receipt_PriceItemNameDeliveryFee = 2131952020;
			
			public const int Receipt_PriceItemNamePromoCode = 2131952021;
			
			public const int Receipt_PriceItemNameSubtotal = 2131952022;
			
			public const int Receipt_PriceItemNameTaxesFees = 2131952023;
			
			public const int Receipt_PriceItemNameTotal = 2131952024;
			
			public const int Receipt_PriceItemUnlimitedText = 2131952025;
			
			public const int Receipt_PriceItemUnlimitedTextTitleCase = 2131952026;
			
			public const int Receipt_SpecialInstructionsLabel = 2131952027;
			
			public const int Receipt_Title = 2131952028;
			
			public const int Reorder_ButtonTitle = 2131952029;
			
			public const int Reorder_MissingItemInformationError = 2131952030;
			
			public const int Reorder_NoValidItemsButtonTitle = 2131952031;
			
			public const int Reorder_NoValidItemsDetails = 2131952032;
			
			public const int Reorder_NoValidItemsTitle = 2131952033;
			
			public const int Reorder_UnvailableItemsDetails = 2131952034;
			
			public const int Reorder_UnvailableItemsTitle = 2131952035;
			
			public const int RestaurantList_AdjustFilters = 2131952036;
			
			public const int RestaurantList_AdjustFiltersTitle = 2131952037;
			
			public const int RestaurantList_DeliveryInfo = 2131952038;
			
			public const int RestaurantList_Distance = 2131952039;
			
			public const int RestaurantList_NextAvailableTime = 2131952040;
			
			public const int RestaurantList_OrderTypePickup = 2131952041;
			
			public const int RestaurantList_SubtitleBestMatch = 2131952042;
			
			public const int RestaurantList_SubtitleDistance = 2131952043;
			
			public const int RestaurantList_SubtitleNewest = 2131952044;
			
			public const int RestaurantList_SubtitlePopular = 2131952045;
			
			public const int RestaurantList_TitleBestMatch = 2131952046;
			
			public const int RestaurantList_TitleDistance = 2131952047;
			
			public const int RestaurantList_TitleNewest = 2131952048;
			
			public const int RestaurantList_TitlePopular = 2131952049;
			
			public const int RestaurantMenu_ClosedEta = 2131952050;
			
			public const int RestaurantMenu_ItemUnavailable = 2131952051;
			
			public const int RestaurantMenu_MerchantDisclaimer = 2131952052;
			
			public const int RestaurantMenu_NonPartnerDisclaimer = 2131952053;
			
			public const int RestaurantMenu_PopupMenuPickerTitle = 2131952054;
			
			public const int RestaurantMenu_SelectedMenuClosed = 2131952055;
			
			public const int RestaurantMenu_ViewMoreLabel = 2131952056;
			
			public const int RestaurantSearch_AutocompleteCategoryCandidateManyRestaurants = 2131952057;
			
			public const int RestaurantSearch_AutocompleteCategoryCandidateOneRestaurant = 2131952058;
			
			public const int RestaurantSearch_AutocompleteClearRecentSearches = 2131952059;
			
			public const int RestaurantSearch_AutocompleteCuisinesHeader = 2131952060;
			
			public const int RestaurantSearch_AutocompleteNoResults = 2131952061;
			
			public const int RestaurantSearch_AutocompleteRecentSearchesCategoriesHeader = 2131952062;
			
			public const int RestaurantSearch_AutocompleteRestaurantsHeader = 2131952063;
			
			public const int RestaurantSearch_CommonCandidateBurgers = 2131952064;
			
			public const int RestaurantSearch_CommonCandidateMexican = 2131952065;
			
			public const int RestaurantSearch_CommonCandidatePizza = 2131952066;
			
			public const int RestaurantSearch_CommonCandidateSushi = 2131952067;
			
			public const int RestaurantSearch_CuisineCategoriesHeader = 2131952068;
			
			public const int RestaurantSearch_DoSearchButtonTitle = 2131952069;
			
			public const int RestaurantSearch_MultipleResults = 2131952070;
			
			public const int RestaurantSearch_NoneAvailable = 2131952071;
			
			public const int RestaurantSearch_OneResult = 2131952072;
			
			public const int RestaurantSearch_Placeholder = 2131952073;
			
			public const int RestaurantSearch_Promo = 2131952074;
			
			public const int RestaurantSearch_ResultsNone = 2131952075;
			
			public const int RestaurantSearch_ResultsNoneSubtitle = 2131952076;
			
			public const int RestaurantSuggestions_ClosedBannerLargeText = 2131952077;
			
			public const int RestaurantSuggestions_ClosedBannerSmallText = 2131952078;
			
			public const int RestaurantSuggestions_FeaturedRestaurantOpensAt = 2131952079;
			
			public const int RestaurantSuggestions_FeaturedRestaurantsTitle = 2131952080;
			
			public const int RestaurantSuggestions_MultipleReviews = 2131952081;
			
			public const int RestaurantSuggestions_OneReview = 2131952082;
			
			public const int RestaurantSuggestions_RatingSeparator = 2131952083;
			
			public const int RestaurantSuggestions_SortByDistance = 2131952084;
			
			public const int RestaurantSuggestions_SortByNewest = 2131952085;
			
			public const int RestaurantSuggestions_SortByPopular = 2131952086;
			
			public const int RestaurantSuggestions_SortByRecommended = 2131952087;
			
			public const int RestaurantSuggestions_TooltipFarAway = 2131952088;
			
			public const int ReviewOrderFooter_Label = 2131952089;
			
			public const int search_menu_title = 2131952873;
			
			public const int SelfHelpChangeAddressDetails_AddressDetails = 2131952090;
			
			public const int SelfHelpChangeAddressDetails_DeliveryNote = 2131952091;
			
			public const int SelfHelpChangeAddressDetails_DeliveryNotePlaceholder = 2131952092;
			
			public const int SelfHelpChangeAddressDetails_Optional = 2131952093;
			
			public const int SelfHelpChangeAddressDetails_OrderingTo = 2131952094;
			
			public const int SelfHelpChangeAddressDetails_Title = 2131952095;
			
			public const int SelfHelpChangeAddress_EnterDesiredAddress = 2131952096;
			
			public const int SelfHelpChangeAddress_EnterNewAddress = 2131952097;
			
			public const int SelfHelpChangeAddress_PopupCannotChangeAddressTitle = 2131952098;
			
			public const int SelfHelpChangeAddress_PopupCannotCreateAddressDetails = 2131952099;
			
			public const int SelfHelpChangeAddress_PopupCantSelectAddressDetails = 2131952100;
			
			public const int SelfHelpChangeAddress_PopupCantSelectAddressTitle = 2131952101;
			
			public const int SelfHelpChangeAddress_SelectFromAddressBook = 2131952102;
			
			public const int SelfHelpChangeAddress_SelectFromWithinArea = 2131952103;
			
			public const int SelfHelpChangeAddress_YouSelected = 2131952104;
			
			public const int SelfHelpChangeTip_AdjustTip = 2131952105;
			
			public const int SelfHelpChangeTip_AdjustTipNoDriver = 2131952106;
			
			public const int SelfHelpChangeTip_EditCustomAmount = 2131952107;
			
			public const int SelfHelpChangeTip_EnterCustomAmount = 2131952108;
			
			public const int SelfHelpChangeTip_PopupErrorTitle = 2131952109;
			
			public const int SelfHelpChangeTip_SubtitleSubtotalPrefix = 2131952110;
			
			public const int SelfHelpChangeTip_SubtitleTipPrefix = 2131952111;
			
			public const int SelfHelpOrderList_NoOngoingOrdersTitle = 2131952112;
			
			public const int SelfHelpOrderList_NoOrdersDetails = 2131952113;
			
			public const int SelfHelpOrderList_NoOrdersEmoji = 2131952114;
			
			public const int SelfHelpOrderList_NoPastOrdersTitle = 2131952115;
			
			public const int SelfHelpOrderList_OngoingOrders = 2131952116;
			
			public const int SelfHelpOrderList_PastOrders = 2131952117;
			
			public const int SelfHelpOrderList_ShowMore = 2131952118;
			
			public const int SelfHelpOrderList_ViewMoreItems = 2131952119;
			
			public const int SelfHelpOrderStatus_FurtherIssuesDetails = 2131952120;
			
			public const int SelfHelpOrderStatus_FurtherIssuesTitle = 2131952121;
			
			public const int SelfHelpOrderStatus_GoToLiveChat = 2131952122;
			
			public const int SelfHelpOrderStatus_MyOrderStatus = 2131952123;
			
			public const int SelfHelpOrderStatus_OrderingFrom = 2131952124;
			
			public const int SelfHelpUnlimited_Description = 2131952125;
			
			public const int SelfHelpUnlimited_GetHelpButton = 2131952126;
			
			public const int SelfHelpUnlimited_Subtitle = 2131952127;
			
			public const int SelfHelpUnlimited_Title = 2131952128;
			
			public const int SelfHelpWhyOrderCanceled_CreditTitle = 2131952129;
			
			public const int SelfHelpWhyOrderCanceled_Emoji = 2131952130;
			
			public const int SelfHelpWhyOrderCanceled_StartLiveChatButton = 2131952131;
			
			public const int SelfHelpWhyOrderCanceled_Title = 2131952132;
			
			public const int SelfHelp_LineItemAccount = 2131952133;
			
			public const int SelfHelp_LineItemArrivedLate = 2131952134;
			
			public const int SelfHelp_LineItemCancelOrder = 2131952135;
			
			public const int SelfHelp_LineItemChangeAddress = 2131952136;
			
			public const int SelfHelp_LineItemChangePaymentMethod = 2131952137;
			
			public const int SelfHelp_LineItemChangeTip = 2131952138;
			
			public const int SelfHelp_LineItemCheckOrderStatus = 2131952139;
			
			public const int SelfHelp_LineItemDeliveryIssues = 2131952140;
			
			public const int SelfHelp_LineItemHelpAnother = 2131952141;
			
			public const int SelfHelp_LineItemHelpOngoing = 2131952142;
			
			public const int SelfHelp_LineItemHelpPast = 2131952143;
			
			public const int SelfHelp_LineItemHelpSomethingElse = 2131952144;
			
			public const int SelfHelp_LineItemHelpUnlimited = 2131952145;
			
			public const int SelfHelp_LineItemItemsMadeIncorrectly = 2131952146;
			
			public const int SelfHelp_LineItemMissingItems = 2131952147;
			
			public const int SelfHelp_LineItemModifyOrder = 2131952148;
			
			public const int SelfHelp_LineItemNeverArrived = 2131952149;
			
			public const int SelfHelp_LineItemOrderIssues = 2131952150;
			
			public const int SelfHelp_LineItemOrderNotReadyOntime = 2131952151;
			
			public const int SelfHelp_LineItemOrderNotThere = 2131952152;
			
			public const int SelfHelp_LineItemPoorQuality = 2131952153;
			
			public const int SelfHelp_LineItemPromoCodeNotApplied = 2131952154;
			
			public const int SelfHelp_LineItemReportDriverIssue = 2131952155;
			
			public const int SelfHelp_LineItemUnlimitedMembership = 2131952156;
			
			public const int SelfHelp_LineItemWhyOrderCanceled = 2131952157;
			
			public const int SelfHelp_PopupOrderCancellationReasonButton1 = 2131952158;
			
			public const int SelfHelp_PopupOrderCancellationReasonButton2 = 2131952159;
			
			public const int SelfHelp_PopupOrderCancellationReasonSubtitle = 2131952160;
			
			public const int SelfHelp_PopupOrderCancellationReasonTitle = 2131952161;
			
			public const int SelfHelp_PopupOrderChangeAddressReasonButton1 = 2131952162;
			
			public const int SelfHelp_PopupOrderChangeAddressReasonTitle = 2131952163;
			
			public const int Shared_About = 2131952164;
			
			public const int Shared_AddFoodMismatchedRestaurantsAffirmative = 2131952165;
			
			public const int Shared_AddFoodMismatchedRestaurantsDetails = 2131952166;
			
			public const int Shared_AddFoodMismatchedRestaurantsNegative = 2131952167;
			
			public const int Shared_AddFoodMismatchedRestaurantsTitle = 2131952168;
			
			public const int Shared_BrowseRestaurants = 2131952169;
			
			public const int Shared_Cancel = 2131952172;
			
			public const int Shared_CANCEL = 2131952170;
			
			public const int Shared_CashTip = 2131952173;
			
			public const int Shared_CashTipDisclaimer = 2131952174;
			
			public const int Shared_Change = 2131952175;
			
			public const int Shared_ChangeOrderTime = 2131952176;
			
			public const int Shared_ChangeTip = 2131952177;
			
			public const int Shared_ContactSupport = 2131952178;
			
			public const int Shared_Continue = 2131952179;
			
			public const int Shared_CreateAddressTitle = 2131952180;
			
			public const int Shared_CreditCardBullets = 2131952181;
			
			public const int Shared_CVV = 2131952171;
			
			public const int Shared_Delete = 2131952182;
			
			public const int Shared_Delivery = 2131952183;
			
			public const int Shared_DeliveryFeeInfoDetails = 2131952184;
			
			public const int Shared_DeliveryFeeInfoTitle = 2131952185;
			
			public const int Shared_DeliveryInstructions = 2131952186;
			
			public const int Shared_DoneButtonTitle = 2131952187;
			
			public const int Shared_Edit = 2131952188;
			
			public const int Shared_Email = 2131952189;
			
			public const int Shared_EmailPlaceholder = 2131952190;
			
			public const int Shared_EstimatedArrival = 2131952191;
			
			public const int Shared_FormatCurrency = 2131952192;
			
			public const int Shared_FullName = 2131952193;
			
			public const int Shared_GetHelp = 2131952194;
			
			public const int Shared_HowCanWeHelp = 2131952195;
			
			public const int Shared_LastName = 2131952196;
			
			public const int Shared_LogInButtonTitle = 2131952197;
			
			public const int Shared_MOBILE = 2131952198;
			
			public const int Shared_Mobile = 2131952199;
			
			public const int Shared_NeverMind = 2131952200;
			
			public const int Shared_NoResults = 2131952201;
			
			public const int Shared_Notifications = 2131952203;
			
			public const int Shared_NotificationsPromoTitle = 2131952204;
			
			public const int Shared_NotNow = 2131952202;
			
			public const int Shared_OrderIdLabel = 2131952205;
			
			public const int Shared_OutOfRangeError = 2131952206;
			
			public const int Shared_Password = 2131952207;
			
			public const int Shared_PhoneNumberPlaceholder = 2131952208;
			
			public const int Shared_PickUp = 2131952209;
			
			public const int Shared_Pickup = 2131952210;
			
			public const int Shared_PopupCannotCancelOrderCloseButton = 2131952211;
			
			public const int Shared_PopupCannotCancelOrderDetailsDelivery = 2131952212;
			
			public const int Shared_PopupCannotCancelOrderDetailsFuture = 2131952213;
			
			public const int Shared_PopupCannotCancelOrderDetailsPickup = 2131952214;
			
			public const int Shared_PopupCannotCancelOrderDetailsToday = 2131952215;
			
			public const int Shared_PopupCannotCancelOrderTitle = 2131952216;
			
			public const int Shared_PopupCreditCardInfoButtonTitle = 2131952217;
			
			public const int Shared_PopupCreditCardInfoCvvDetails = 2131952218;
			
			public const int Shared_PopupCreditCardInfoDeletionIssueDetails = 2131952219;
			
			public const int Shared_PopupCreditCardInfoDeletionIssueTitle = 2131952220;
			
			public const int Shared_PopupCreditCardInfoExpirationDateDetails = 2131952221;
			
			public const int Shared_PopupCreditCardInfoExpirationDateTitle = 2131952222;
			
			public const int Shared_PopupCreditCardInfoPaymentIssueDetails = 2131952223;
			
			public const int Shared_PopupCreditCardInfoPaymentIssueTitle = 2131952224;
			
			public const int Shared_PopupDelete = 2131952225;
			
			public const int Shared_PopupDeleteCardDetails = 2131952226;
			
			public const int Shared_PopupDeleteCardTitle = 2131952227;
			
			public const int Shared_PopupErrorTitle = 2131952228;
			
			public const int Shared_PopupNetworkErrorDebugDescription = 2131952229;
			
			public const int Shared_PopupNetworkErrorTitle = 2131952230;
			
			public const int Shared_PopupOk = 2131952231;
			
			public const int Shared_PopupOrderCancellationReasonWaitingIndicatorCompleted = 2131952232;
			
			public const int Shared_PopupOrderCancellationReasonWaitingIndicatorInProgress = 2131952233;
			
			public const int Shared_PopupRemove = 2131952235;
			
			public const int Shared_PopupREMOVE = 2131952234;
			
			public const int Shared_PopupRemoveItemDetails = 2131952236;
			
			public const int Shared_PopupRemoveItemTitle = 2131952237;
			
			public const int Shared_PopupTaxesFeesSmallOrder = 2131952238;
			
			public const int Shared_PopupUnavailableRestaurantForReorderDetails = 2131952239;
			
			public const int Shared_PopupUnavailableRestaurantTitle = 2131952240;
			
			public const int Shared_Reset = 2131952241;
			
			public const int Shared_RestaurantInstructions = 2131952242;
			
			public const int Shared_Save = 2131952245;
			
			public const int Shared_SAVE = 2131952243;
			
			public const int Shared_SearchOptionsSortTitle = 2131952246;
			
			public const int Shared_Service = 2131952247;
			
			public const int Shared_SmallFee = 2131952248;
			
			public const int Shared_SmallOrderMessage = 2131952249;
			
			public const int Shared_SpecialInstructionsName = 2131952250;
			
			public const int Shared_SUBMIT = 2131952244;
			
			public const int Shared_SuggestedTipPrefix = 2131952251;
			
			public const int Shared_Tip = 2131952252;
			
			public const int Shared_UnexpectedError = 2131952253;
			
			public const int Shared_ViewAll = 2131952254;
			
			public const int status_bar_notification_info_overflow = 2131952874;
			
			public const int SystemAlert_LocationDisabledButtonText = 2131952255;
			
			public const int SystemAlert_LocationDisabledDescription = 2131952256;
			
			public const int SystemAlert_LocationDisabledTitle = 2131952257;
			
			public const int SystemNotification_NetworkUnavailableMessage = 2131952258;
			
			public const int TestId_AboutView = 2131952259;
			
			public const int TestId_AboutView_DallaNixDotCom = 2131952260;
			
			public const int TestId_AboutView_CheckOutBlog = 2131952261;
			
			public const int TestId_AboutView_Legal = 2131952262;
			
			public const int TestId_AddCreditCardView = 2131952263;
			
			public const int TestId_AddCreditCardView_CardNumberTextField = 2131952264;
			
			public const int TestId_AddCreditCardView_CvvTextField = 2131952265;
			
			public const int TestId_AddCreditCardView_ExpirationDateTextField = 2131952266;
			
			public const int TestId_AddCreditCardView_NextButton = 2131952267;
			
			public const int TestId_AddCreditCardView_ZipCodeTextField = 2131952268;
			
			public const int TestId_AddressBookView = 2131952269;
			
			public const int TestId_AddressBookView_AddressResult = 2131952270;
			
			public const int TestId_AppTrackingPrimerView = 2131952271;
			
			public const int TestId_AppTrackingPrimerView_CancelButton = 2131952272;
			
			public const int TestId_AppTrackingPrimerView_ConfirmButton = 2131952273;
			
			public const int TestId_CheckoutView = 2131952274;
			
			public const int TestId_CheckoutView_AddEditPromoCode = 2131952275;
			
			public const int TestId_CheckoutView_AddMoreItems = 2131952276;
			
			public const int TestId_CheckoutView_AddPaymentMethod = 2131952277;
			
			public const int TestId_CheckoutView_EtaLink = 2131952278;
			
			public const int TestId_CheckoutView_LocationView = 2131952279;
			
			public const int TestId_CheckoutView_PaymentMethod = 2131952280;
			
			public const int TestId_CheckoutView_PlaceOrderButton = 2131952281;
			
			public const int TestId_CheckoutView_RemovePromoCode = 2131952282;
			
			public const int TestId_CheckoutView_RestaurantName = 2131952283;
			
			public const int TestId_CheckoutView_RestaurantRequest = 2131952284;
			
			public const int TestId_CreateAccountView = 2131952285;
			
			public const int TestId_CreateAccountView_CreateAccountButton = 2131952286;
			
			public const int TestId_CreateAccountView_DisclaimerLink = 2131952287;
			
			public const int TestId_CreateAccountView_Email = 2131952288;
			
			public const int TestId_CreateAccountView_Name = 2131952289;
			
			public const int TestId_CreateAccountView_Password = 2131952290;
			
			public const int TestId_CreateAccountView_Phone = 2131952291;
			
			public const int TestId_DeliveryDetailsView = 2131952292;
			
			public const int TestId_DeliveryDetailsView_AddressDetailsTextField = 2131952293;
			
			public const int TestId_DeliveryDetailsView_DeleteButton = 2131952294;
			
			public const int TestId_DeliveryDetailsView_DeliveryNotesTextField = 2131952295;
			
			public const int TestId_DeliveryDetailsView_DoneButton = 2131952296;
			
			public const int TestId_DeliveryDetailsView_OrderingToTextField = 2131952297;
			
			public const int TestId_DeliveryLocationSearchView = 2131952298;
			
			public const int TestId_DeliveryLocationSearchView_SearchResult = 2131952299;
			
			public const int TestId_DeliveryLocationSearchView_SearchTextField = 2131952300;
			
			public const int TestId_DeliveryLocationView = 2131952301;
			
			public const int TestId_DeliveryLocationView_AsapChoice = 2131952302;
			
			public const int TestId_DeliveryLocationView_CurrentLocationChoice = 2131952303;
			
			public const int TestId_DeliveryLocationView_DeliveryButton = 2131952304;
			
			public const int TestId_DeliveryLocationView_DoneButton = 2131952305;
			
			public const int TestId_DeliveryLocationView_EnterAddressTextField = 2131952306;
			
			public const int TestId_DeliveryLocationView_PickupButton = 2131952307;
			
			public const int TestId_DeliveryLocationView_SavedAddress1Choice = 2131952308;
			
			public const int TestId_DeliveryLocationView_SavedAddress2Choice = 2131952309;
			
			public const int TestId_DeliveryLocationView_ScheduleOrderChoice = 2131952310;
			
			public const int TestId_DeliveryLocationView_SearchedAddressChoice = 2131952311;
			
			public const int TestId_EditAccountView = 2131952312;
			
			public const int TestId_EditAccountView_Email = 2131952313;
			
			public const int TestId_EditAccountView_LogOutButton = 2131952314;
			
			public const int TestId_EditAccountView_Name = 2131952315;
			
			public const int TestId_EditAccountView_Phone = 2131952316;
			
			public const int TestId_EditAccountView_SaveButton = 2131952317;
			
			public const int TestId_FilterOption_CuisinesCell = 2131952318;
			
			public const int TestId_FilterOption_CuisinesCellViewAll = 2131952319;
			
			public const int TestId_FilterOption_PillButton = 2131952320;
			
			public const int TestId_FilterOption_ResetButton = 2131952321;
			
			public const int TestId_FilterOptionsView = 2131952322;
			
			public const int TestId_FilterOptionsView_ApplyButton = 2131952323;
			
			public const int TestId_FilterOptionsView_ClearAllButton = 2131952324;
			
			public const int TestId_FilterOptionsView_DeliveryFeeFilterItem = 2131952325;
			
			public const int TestId_FilterOptionsView_DeliveryTimeFilterItem = 2131952326;
			
			public const int TestId_FilterOptionsView_DietaryFilterItem = 2131952327;
			
			public const int TestId_FilterOptionsView_OrderTypeFilterItem = 2131952328;
			
			public const int TestId_FilterOptionsView_PriceFilterItem = 2131952329;
			
			public const int TestId_FilterOptionsView_RatingFilterItem = 2131952330;
			
			public const int TestId_FilterOptionsView_ScrollView = 2131952331;
			
			public const int TestId_FilterOptionsView_SortOrderFilterItem = 2131952332;
			
			public const int TestId_FoodChildItemView = 2131952333;
			
			public const int TestId_FoodChildItemView_SaveButton = 2131952334;
			
			public const int TestId_FoodItemView = 2131952335;
			
			public const int TestId_FoodItemView_AddToCartButton = 2131952336;
			
			public const int TestId_FoodItemView_DecreaseQuantityButton = 2131952337;
			
			public const int TestId_FoodItemView_IncreaseQuantityButton = 2131952338;
			
			public const int TestId_FoodItemView_OptionItem = 2131952339;
			
			public const int TestId_FoodItemView_ParentOptionItem = 2131952340;
			
			public const int TestId_FoodItemView_RemoveButton = 2131952341;
			
			public const int TestId_FoodItemView_ReportMenuIssue = 2131952342;
			
			public const int TestId_FoodItemView_TextOptionItem = 2131952343;
			
			public const int TestId_ForgotPasswordView = 2131952344;
			
			public const int TestId_ForgotPasswordView_EmailTextField = 2131952345;
			
			public const int TestId_ForgotPasswordView_SendButton = 2131952346;
			
			public const int TestId_HubView = 2131952347;
			
			public const int TestId_HubView_OrdersButton = 2131952348;
			
			public const int TestId_HubView_ProfileButton = 2131952349;
			
			public const int TestId_HubView_SearchButton = 2131952350;
			
			public const int TestId_HubView_SuggestionsButton = 2131952351;
			
			public const int TestId_LegalView = 2131952352;
			
			public const int TestId_LegalView_Privacy = 2131952353;
			
			public const int TestId_LegalView_TermsOfUse = 2131952354;
			
			public const int TestId_LiveChatLandingView = 2131952355;
			
			public const int TestId_LiveChatLandingView_MessageTextField = 2131952356;
			
			public const int TestId_LiveChatLandingView_StartChatButton = 2131952357;
			
			public const int TestId_LocationAndHoursView = 2131952358;
			
			public const int TestId_LocationServicesPrimerView = 2131952359;
			
			public const int TestId_LocationServicesPrimerView_CancelButton = 2131952360;
			
			public const int TestId_LocationServicesPrimerView_ConfirmButton = 2131952361;
			
			public const int TestId_LogInSignupView = 2131952362;
			
			public const int TestId_LogInSignupView_LogInButton = 2131952363;
			
			public const int TestId_LogInSignupView_SignUpButton = 2131952364;
			
			public const int TestId_LoginView = 2131952365;
			
			public const int TestId_LoginView_CreateAccountButton = 2131952366;
			
			public const int TestId_LoginView_EmailTextField = 2131952367;
			
			public const int TestId_LoginView_ForgotPasswordButton = 2131952368;
			
			public const int TestId_LoginView_LoginAsQAMButton = 2131952369;
			
			public const int TestId_LoginView_LoginAsQATestButton = 2131952370;
			
			public const int TestId_LoginView_LoginButton = 2131952371;
			
			public const int TestId_LoginView_PasswordTextField = 2131952372;
			
			public const int TestId_None = 2131952373;
			
			public const int TestId_NotLoggedInView_AboutUsButton = 2131952374;
			
			public const int TestId_NotLoggedInView_LogInButton = 2131952375;
			
			public const int TestId_OrderReviewView = 2131952376;
			
			public const int TestId_OrderStatusView_CallDriverButton = 2131952377;
			
			public const int TestId_OrderStatusView_OrderProgressDropdown = 2131952378;
			
			public const int TestId_OrderStatusView_TextDriverButton = 2131952379;
			
			public const int TestId_OrderTrackerView = 2131952380;
			
			public const int TestId_OrderTrackerView_CancelOrderButton = 2131952381;
			
			public const int TestId_OrderTrackerView_EditDeliveryInstructionsButton = 2131952382;
			
			public const int TestId_OrderTrackerView_GetHelpButton = 2131952383;
			
			public const int TestId_OrdersView = 2131952384;
			
			public const int TestId_OrdersView_BrowseRestaurantsButton = 2131952385;
			
			public const int TestId_OrdersView_CancelOrderButton = 2131952386;
			
			public const int TestId_OrdersView_GetHelpButton = 2131952387;
			
			public const int TestId_OrdersView_PastOrdersButton = 2131952388;
			
			public const int TestId_OrdersView_ReorderButton = 2131952389;
			
			public const int TestId_OrdersView_RestaurantCard = 2131952390;
			
			public const int TestId_OrdersView_RestaurantLogo = 2131952391;
			
			public const int TestId_OrdersView_ShowMoreItemsButton = 2131952392;
			
			public const int TestId_OrdersView_TrackOrderButton = 2131952393;
			
			public const int TestId_OrdersView_UpcomingOrdersButton = 2131952394;
			
			public const int TestId_OrdersView_ViewMoreDropDown = 2131952395;
			
			public const int TestId_OrdersView_ViewReceiptButton = 2131952396;
			
			public const int TestId_PaymentMethodsView = 2131952397;
			
			public const int TestId_PaymentMethodsView_AddPaymentMethod = 2131952398;
			
			public const int TestId_PaymentMethodsView_PaymentMethodResult = 2131952399;
			
			public const int TestId_Popup = 2131952400;
			
			public const int TestId_PopupButton = 2131952401;
			
			public const int TestId_PopupContactDriver_ChangeButton = 2131952402;
			
			public const int TestId_PopupCustomAmount_ClearButton = 2131952403;
			
			public const int TestId_PopupCustomAmount_TextField = 2131952404;
			
			public const int TestId_PopupEditPhoneNumber_PhoneNumberTextField = 2131952405;
			
			public const int TestId_PopupEditPhoneNumber_SaveCheckbox = 2131952406;
			
			public const int TestId_PopupMenuPicker_MenuItem = 2131952407;
			
			public const int TestId_PopupOptionSelector_Option = 2131952408;
			
			public const int TestId_PopupPromoCode_PromoCodeTextField = 2131952409;
			
			public const int TestId_PopupScheduleDeliveryTime_DateOption = 2131952410;
			
			public const int TestId_PopupScheduleDeliveryTime_DatePicker = 2131952411;
			
			public const int TestId_PopupScheduleDeliveryTime_TimeOption = 2131952412;
			
			public const int TestId_PopupScheduleDeliveryTime_TimePicker = 2131952413;
			
			public const int TestId_PopupTextEntry_InputTextField = 2131952414;
			
			public const int TestId_PriceItem_ImageLink = 2131952415;
			
			public const int TestId_PriceItem_TextLink = 2131952416;
			
			public const int TestId_ProfileView = 2131952417;
			
			public const int TestId_ProfileView_About = 2131952418;
			
			public const int TestId_ProfileView_AddressBook = 2131952419;
			
			public const int TestId_ProfileView_DriveWithDallaNix = 2131952420;
			
			public const int TestId_ProfileView_EditAccount = 2131952421;
			
			public const int TestId_ProfileView_GetHelp = 2131952422;
			
			public const int TestId_ProfileView_Payments = 2131952423;
			
			public const int TestId_ReceiptContentView_BookingFeePriceItem = 2131952424;
			
			public const int TestId_ReceiptContentView_FoodItem = 2131952425;
			
			public const int TestId_ReceiptContentView_ServiceChargePriceItem = 2131952426;
			
			public const int TestId_ReceiptContentView_TaxesAndFeesPriceItem = 2131952427;
			
			public const int TestId_ReceiptContentView_TipPriceItem = 2131952428;
			
			public const int TestId_ReceiptContentView_TotalPriceItem = 2131952429;
			
			public const int TestId_ReceiptView = 2131952430;
			
			public const int TestId_RestaurantMenuView = 2131952431;
			
			public const int TestId_RestaurantMenuView_EtaLink = 2131952432;
			
			public const int TestId_RestaurantMenuView_InfoButton = 2131952433;
			
			public const int TestId_RestaurantMenuView_ItemCell = 2131952434;
			
			public const int TestId_RestaurantMenuView_MenuSelectorDropDown = 2131952435;
			
			public const int TestId_RestaurantMenuView_MenuSelectorHeading = 2131952436;
			
			public const int TestId_RestaurantMenuView_ViewMoreMenusButton = 2131952437;
			
			public const int TestId_RestaurantSearchAutocompleteView = 2131952438;
			
			public const int TestId_RestaurantSearchAutocompleteView_CuisineCandidate = 2131952439;
			
			public const int TestId_RestaurantSearchAutocompleteView_DoSearchButton = 2131952440;
			
			public const int TestId_RestaurantSearchAutocompleteView_HeaderActionButton = 2131952441;
			
			public const int TestId_RestaurantSearchAutocompleteView_NoResults = 2131952442;
			
			public const int TestId_RestaurantSearchAutocompleteView_RecentSearchCandidate = 2131952443;
			
			public const int TestId_RestaurantSearchAutocompleteView_RestaurantCandidate = 2131952444;
			
			public const int TestId_RestaurantSearchLandingView = 2131952445;
			
			public const int TestId_RestaurantSearchLandingView_Category = 2131952446;
			
			public const int TestId_RestaurantSearchResultsView = 2131952447;
			
			public const int TestId_RestaurantSearchResultsView_CommonCandidate = 2131952448;
			
			public const int TestId_RestaurantSearchResultsView_NoResults = 2131952449;
			
			public const int TestId_RestaurantSearchResultsView_Result = 2131952450;
			
			public const int TestId_RestaurantSearchView = 2131952451;
			
			public const int TestId_RestaurantSearchView_SearchBar = 2131952452;
			
			public const int TestId_RestaurantSearchView_SearchBarCancelButton = 2131952453;
			
			public const int TestId_RestaurantSearchView_SearchBarIcon = 2131952454;
			
			public const int TestId_RestaurantSuggestionsView = 2131952455;
			
			public const int TestId_RestaurantSuggestionsView_AdjustFiltersButton = 2131952456;
			
			public const int TestId_SearchOptionsView = 2131952457;
			
			public const int TestId_SearchOptionsView_Distance = 2131952458;
			
			public const int TestId_SearchOptionsView_Newest = 2131952459;
			
			public const int TestId_SearchOptionsView_Popular = 2131952460;
			
			public const int TestId_SearchOptionsView_Recommended = 2131952461;
			
			public const int TestId_SelfHelpChangeAddressDetailsView = 2131952462;
			
			public const int TestId_SelfHelpChangeAddressDetailsView_AddressDetailsTextField = 2131952463;
			
			public const int TestId_SelfHelpChangeAddressDetailsView_DeliveryNotesTextField = 2131952464;
			
			public const int TestId_SelfHelpChangeAddressDetailsView_DoneButton = 2131952465;
			
			public const int TestId_SelfHelpChangeAddressDetailsView_OrderingToTextField = 2131952466;
			
			public const int TestId_SelfHelpChangeAddressSearchView = 2131952467;
			
			public const int TestId_SelfHelpChangeAddressSearchView_SearchResult = 2131952468;
			
			public const int TestId_SelfHelpChangeAddressSearchView_SearchTextField = 2131952469;
			
			public const int TestId_SelfHelpChangeAddressView = 2131952470;
			
			public const int TestId_SelfHelpChangeAddressView_EnterAddressTextField = 2131952471;
			
			public const int TestId_SelfHelpChangeAddressView_OkButton = 2131952472;
			
			public const int TestId_SelfHelpChangeAddressView_SavedAddress = 2131952473;
			
			public const int TestId_SelfHelpChangeTipView = 2131952474;
			
			public const int TestId_SelfHelpChangeTipView_CancelButton = 2131952475;
			
			public const int TestId_SelfHelpChangeTipView_EnterCustomAmount = 2131952476;
			
			public const int TestId_SelfHelpChangeTipView_SubmitButton = 2131952477;
			
			public const int TestId_SelfHelpChangeTipView_TipOption = 2131952478;
			
			public const int TestId_SelfHelpLandingView = 2131952479;
			
			public const int TestId_SelfHelpLineItem = 2131952480;
			
			public const int TestId_SelfHelpLineItem_ArrivedLate = 2131952481;
			
			public const int TestId_SelfHelpLineItem_CancelOrder = 2131952482;
			
			public const int TestId_SelfHelpLineItem_ChangeAddress = 2131952483;
			
			public const int TestId_SelfHelpLineItem_ChangePaymentMethod = 2131952484;
			
			public const int TestId_SelfHelpLineItem_ChangeTip = 2131952485;
			
			public const int TestId_SelfHelpLineItem_CheckOrderStatus = 2131952486;
			
			public const int TestId_SelfHelpLineItem_HelpAnotherIssue = 2131952487;
			
			public const int TestId_SelfHelpLineItem_HelpOther = 2131952488;
			
			public const int TestId_SelfHelpLineItem_HelpPast = 2131952489;
			
			public const int TestId_SelfHelpLineItem_HelpSomethingElse = 2131952490;
			
			public const int TestId_SelfHelpLineItem_HelpUnlimited = 2131952491;
			
			public const int TestId_SelfHelpLineItem_HelpUpcoming = 2131952492;
			
			public const int TestId_SelfHelpLineItem_ItemsMadeIncorrectly = 2131952493;
			
			public const int TestId_SelfHelpLineItem_MissingItems = 2131952494;
			
			public const int TestId_SelfHelpLineItem_ModifyOrder = 2131952495;
			
			public const int TestId_SelfHelpLineItem_NeverArrived = 2131952496;
			
			public const int TestId_SelfHelpLineItem_None = 2131952497;
			
			public const int TestId_SelfHelpLineItem_OrderNotReadyOnTime = 2131952498;
			
			public const int TestId_SelfHelpLineItem_OrderNotThere = 2131952499;
			
			public const int TestId_SelfHelpLineItem_PoorQuality = 2131952500;
			
			public const int TestId_SelfHelpLineItem_PromoCodeNotApplied = 2131952501;
			
			public const int TestId_SelfHelpLineItem_ReportDriverIssue = 2131952502;
			
			public const int TestId_SelfHelpLineItem_UnlimitedMembership = 2131952503;
			
			public const int TestId_SelfHelpLineItem_WhyOrderCanceled = 2131952504;
			
			public const int TestId_SelfHelpOrderStatusView = 2131952505;
			
			public const int TestId_SelfHelpOrderStatusView_LiveChatButton = 2131952506;
			
			public const int TestId_SelfHelpOrderView = 2131952507;
			
			public const int TestId_SelfHelpOrdersListView = 2131952508;
			
			public const int TestId_SelfHelpOrdersListView_BrowseRestaurantsButton = 2131952509;
			
			public const int TestId_SelfHelpOrdersListView_GetHelpButton = 2131952510;
			
			public const int TestId_SelfHelpOrdersListView_ShowMoreItemsButton = 2131952511;
			
			public const int TestId_SelfHelpOrdersListView_ViewMoreDropDown = 2131952512;
			
			public const int TestId_SelfHelpUnlimitedView = 2131952513;
			
			public const int TestId_SelfHelpUnlimitedView_LiveChatButton = 2131952514;
			
			public const int TestId_Shared_RestaurantListCell = 2131952515;
			
			public const int TestId_Shared_RestaurantListFeaturedCell = 2131952516;
			
			public const int TestId_Shared_ReviewOrderFooter = 2131952517;
			
			public const int TestId_Shared_SearchOptionsButton = 2131952518;
			
			public const int TestId_Shared_TimeAndAddressView = 2131952519;
			
			public const int TestId_Shared_TooltipCloseButton = 2131952520;
			
			public const int TestId_TextEntryLine_QuestionMarkButton = 2131952521;
			
			public const int TestId_ViewCreditCardView = 2131952522;
			
			public const int TestId_ViewCreditCardView_DeleteButton = 2131952523;
			
			public const int TestId_WelcomeView = 2131952524;
			
			public const int TestId_WelcomeView_LoginButton = 2131952525;
			
			public const int TestId_WelcomeView_ViewRestaurantsButton = 2131952526;
			
			public const int Url_DallaNix = 2131952527;
			
			public const int Url_DallaNixBlog = 2131952528;
			
			public const int Url_DriveWithUs = 2131952529;
			
			public const int Url_KustomerContact = 2131952530;
			
			public const int Url_PrivacyPolicy = 2131952531;
			
			public const int Url_TermsOfService = 2131952532;
			
			public const int Validation_AlphaNumeric = 2131952533;
			
			public const int Validation_Email = 2131952534;
			
			public const int Validation_FirstName = 2131952535;
			
			public const int Validation_InvalidEmail = 2131952536;
			
			public const int Validation_InvalidPhone = 2131952537;
			
			public const int Validation_LastName = 2131952538;
			
			public const int Validation_Name = 2131952539;
			
			public const int Validation_Password = 2131952540;
			
			public const int Validation_PasswordMinLength = 2131952541;
			
			public const int Validation_Phone = 2131952542;
			
			public const int ViewCreditCard_DeleteCard = 2131952543;
			
			public const int ViewCreditCard_Title = 2131952544;
			
			public const int wallet_buy_button_place_holder = 2131952875;
			
			public const int Welcome_BottomTextViewTitle = 2131952545;
			
			public const int Welcome_CobrandLabel = 2131952546;
			
			public const int Welcome_CobrandMessage = 2131952547;
			
			public const int Welcome_CobrandName = 2131952548;
			
			public const int Welcome_Label = 2131952549;
			
			public const int Welcome_ServerCurrent = 2131952550;
			
			public const int Welcome_ServerCustomServerUrl = 2131952551;
			
			public const int Welcome_ServerCustomUrl = 2131952552;
			
			public const int Welcome_ServerSelection = 2131952553;
			
			public const int Welcome_TopButtonTitle = 2131952554;
			
			public const int ZendeskChat_BotName = 2131952555;
			
			public const int ZendeskChat_TopTitle = 2131952556;
		}
	}
}
#pragma warning restore 1591
