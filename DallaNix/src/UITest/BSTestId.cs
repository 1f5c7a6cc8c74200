/*
 * Lists identifiers for the UI controls that tests automate, one member per screen or control.
 * Most names are the screen, an underscore, then the control. Only None has an explicit value, so
 * each other member takes the next integer in declaration order. Each member's name is the string
 * that ToString returns for it.
 */
namespace DallaNix.UITest
{
    /// <summary>
    /// The UI test id contains the string representation necessary to automate all of the automatable UI controls.
    /// </summary>
    public enum BSTestId
    {
        /// <summary>
        /// Explicitly zero, so this is the value of default(BSTestId) and of any unset field of
        /// this type; every later member counts up from here.
        /// </summary>
        None = 0,

        /// <summary>
        /// Takes the value 1 because it follows None. AboutView_CheckOutBlog is 2 and
        /// AboutView_Legal is 4, so inserting a member anywhere above the end renumbers every
        /// member after it.
        /// </summary>
        AboutView,
        AboutView_CheckOutBlog,
        AboutView_DallaNixDotCom,
        AboutView_Legal,

        /// <summary>
        /// The count continues at 5. Each group starts with the bare screen name and then lists
        /// that screen's controls, which are not kept in alphabetical order inside the group.
        /// </summary>
        AddCreditCardView,
        AddCreditCardView_CardNumberTextField,
        AddCreditCardView_ExpirationDateTextField,
        AddCreditCardView_CvvTextField,
        AddCreditCardView_ZipCodeTextField,
        AddCreditCardView_NextButton,

        AddressBookView,
        AddressBookView_AddressResult,

        CheckoutView,
        CheckoutView_AddEditPromoCode,
        CheckoutView_AddMoreItems,
        CheckoutView_AddPaymentMethod,
        CheckoutView_EtaLink,
        CheckoutView_PaymentMethod,
        CheckoutView_PlaceOrderButton,
        CheckoutView_RemovePromoCode,
        CheckoutView_LocationView,
        CheckoutView_RestaurantName,
        CheckoutView_RestaurantRequest,

        /// <summary>
        /// Controls on one screen share the screen name as a prefix, as in CreateAccountView_Email;
        /// renaming a member changes the string ToString returns for it.
        /// </summary>
        CreateAccountView,
        CreateAccountView_Name,
        CreateAccountView_Email,
        CreateAccountView_Phone,
        CreateAccountView_Password,
        CreateAccountView_CreateAccountButton,
        CreateAccountView_DisclaimerLink,

        DeliveryDetailsView,
        DeliveryDetailsView_OrderingToTextField,
        DeliveryDetailsView_AddressDetailsTextField,
        DeliveryDetailsView_DeliveryNotesTextField,
        DeliveryDetailsView_DeleteButton,
        DeliveryDetailsView_DoneButton,

        /// <summary>
        /// The search field and search result pair here recurs under
        /// SelfHelpChangeAddressSearchView with a different prefix, so each screen's controls have
        /// distinct members.
        /// </summary>
        DeliveryLocationSearchView,
        DeliveryLocationSearchView_SearchTextField,
        DeliveryLocationSearchView_SearchResult,

        DeliveryLocationView,
        DeliveryLocationView_DeliveryButton,
        DeliveryLocationView_PickupButton,
        DeliveryLocationView_EnterAddressTextField,
        DeliveryLocationView_CurrentLocationChoice,
        /// <summary>
        /// Saved addresses have two fixed members, one for each slot; a third slot would need its
        /// own member, since the enum carries no index.
        /// </summary>
        DeliveryLocationView_SavedAddress1Choice,
        DeliveryLocationView_SavedAddress2Choice,
        DeliveryLocationView_SearchedAddressChoice,
        DeliveryLocationView_AsapChoice,
        DeliveryLocationView_ScheduleOrderChoice,
        DeliveryLocationView_DoneButton,

        EditAccountView,
        EditAccountView_Name,
        EditAccountView_Email,
        EditAccountView_Phone,
        EditAccountView_SaveButton,
        EditAccountView_LogOutButton,

        /// <summary>
        /// Groups such as FilterOption, NotLoggedInView, OrderStatusView, PriceItem,
        /// ReceiptContentView, Shared and TextEntryLine have control members but no bare screen
        /// member of the same name.
        /// </summary>
        FilterOption_CuisinesCell,
        FilterOption_CuisinesCellViewAll,
        FilterOption_ResetButton,
        FilterOption_PillButton,

        FilterOptionsView,
        FilterOptionsView_ApplyButton,
        FilterOptionsView_ClearAllButton,
        FilterOptionsView_DeliveryFeeFilterItem,
        FilterOptionsView_DeliveryTimeFilterItem,
        FilterOptionsView_DietaryFilterItem,
        FilterOptionsView_OrderTypeFilterItem,
        FilterOptionsView_PriceFilterItem,
        FilterOptionsView_RatingFilterItem,
        FilterOptionsView_ScrollView,
        FilterOptionsView_SortOrderFilterItem,

        FoodChildItemView,
        FoodChildItemView_SaveButton,

        FoodItemView,
        FoodItemView_AddToCartButton,
        FoodItemView_IncreaseQuantityButton,
        FoodItemView_DecreaseQuantityButton,
        FoodItemView_ReportMenuIssue,
        FoodItemView_OptionItem,
        FoodItemView_TextOptionItem,
        FoodItemView_ParentOptionItem,
        FoodItemView_RemoveButton,

        ForgotPasswordView,
        ForgotPasswordView_EmailTextField,
        ForgotPasswordView_SendButton,

        /// <summary>
        /// HubView and each of its four buttons are separate members, so every button can be told
        /// apart by value as well as by name.
        /// </summary>
        HubView,
        HubView_SuggestionsButton,
        HubView_SearchButton,
        HubView_OrdersButton,
        HubView_ProfileButton,

        LegalView,
        LegalView_TermsOfUse,
        LegalView_Privacy,

        LiveChatLandingView,
        LiveChatLandingView_MessageTextField,
        LiveChatLandingView_StartChatButton,

        LocationAndHoursView,

        LocationServiceView,
        LocationServiceView_ConfirmButton,
        LocationServiceView_CancelButton,

        /// <summary>
        /// LoginView lists its password field before its email field; order inside a group sets the
        /// numeric values and nothing else in this enum.
        /// </summary>
        LoginView,
        LoginView_PasswordTextField,
        LoginView_EmailTextField,
        LoginView_LoginButton,
        LoginView_LoginAsQATestButton,
        LoginView_LoginAsQAMButton,
        LoginView_ForgotPasswordButton,
        LoginView_CreateAccountButton,

        NotLoggedInView_AboutUsButton,
        NotLoggedInView_LogInButton,

        OrdersView,
        OrdersView_BrowseRestaurantsButton,
        OrdersView_CancelOrderButton,
        OrdersView_GetHelpButton,
        OrdersView_PastOrdersButton,
        OrdersView_ReorderButton,
        OrdersView_RestaurantCard,
        OrdersView_RestaurantLogo,
        OrdersView_ShowMoreItemsButton,
        OrdersView_TrackOrderButton,
        OrdersView_UpcomingOrdersButton,
        OrdersView_ViewReceiptButton,
        OrdersView_ViewMoreDropDown,

        /// <summary>
        /// There is no bare OrderStatusView member; the closest screen member is
        /// SelfHelpOrderStatusView further down.
        /// </summary>
        OrderStatusView_TextDriverButton,
        OrderStatusView_CallDriverButton,
        OrderStatusView_OrderProgressDropdown,

        OrderTrackerView,
        OrderTrackerView_CancelOrderButton,
        OrderTrackerView_EditDeliveryInstructionsButton,
        OrderTrackerView_GetHelpButton,

        PaymentMethodsView,
        PaymentMethodsView_PaymentMethodResult,
        PaymentMethodsView_AddPaymentMethod,

        /// <summary>
        /// Popup and PopupButton have no underscore. The members after them name a kind of popup
        /// after Popup and its control after the underscore, as in
        /// PopupPromoCode_PromoCodeTextField.
        /// </summary>
        Popup,
        PopupButton,
        PopupPromoCode_PromoCodeTextField,
        PopupTextEntry_InputTextField,
        PopupContactDriver_ChangeButton,
        PopupCustomAmount_TextField,
        PopupCustomAmount_ClearButton,
        PopupEditPhoneNumber_PhoneNumberTextField,
        PopupEditPhoneNumber_SaveCheckbox,
        PopupMenuPicker_MenuItem,
        PopupOptionSelector_Option,
        PopupScheduleDeliveryTime_DateOption,
        PopupScheduleDeliveryTime_TimeOption,
        PopupScheduleDeliveryTime_DatePicker,
        PopupScheduleDeliveryTime_TimePicker,

        PriceItem_ImageLink,
        PriceItem_TextLink,

        ProfileView,
        ProfileView_GetHelp,
        ProfileView_Payments,
        ProfileView_DriveWithDallaNix,
        ProfileView_EditAccount,
        ProfileView_AddressBook,
        ProfileView_About,

        /// <summary>
        /// ReceiptContentView has only control members, while the receipt screen itself is
        /// ReceiptView just below.
        /// </summary>
        ReceiptContentView_BookingFeePriceItem,
        ReceiptContentView_FoodItem,
        ReceiptContentView_ServiceChargePriceItem,
        ReceiptContentView_TaxesAndFeesPriceItem,
        ReceiptContentView_TipPriceItem,
        ReceiptContentView_TotalPriceItem,

        ReceiptView,

        RestaurantMenuView,
        RestaurantMenuView_EtaLink,
        RestaurantMenuView_InfoButton,
        RestaurantMenuView_ItemCell,
        RestaurantMenuView_MenuSelectorDropDown,
        RestaurantMenuView_MenuSelectorHeading,
        RestaurantMenuView_ViewMoreMenusButton,

        RestaurantSearchAutocompleteView,
        RestaurantSearchAutocompleteView_RecentSearchCandidate,
        RestaurantSearchAutocompleteView_CuisineCandidate,
        RestaurantSearchAutocompleteView_RestaurantCandidate,
        RestaurantSearchAutocompleteView_DoSearchButton,
        RestaurantSearchAutocompleteView_HeaderActionButton,
        RestaurantSearchAutocompleteView_NoResults,

        RestaurantSearchLandingView,
        RestaurantSearchLandingView_Category,

        RestaurantSearchResultsView,
        RestaurantSearchResultsView_CommonCandidate,
        RestaurantSearchResultsView_NoResults,
        RestaurantSearchResultsView_Result,

        RestaurantSearchView,
        RestaurantSearchView_SearchBar,
        RestaurantSearchView_SearchBarIcon,
        RestaurantSearchView_SearchBarCancelButton,

        RestaurantSuggestionsView,
        RestaurantSuggestionsView_AdjustFiltersButton,

        /// <summary>
        /// The four sort choices are separate members rather than one member with a parameter, so
        /// adding a sort choice means adding a member.
        /// </summary>
        SearchOptionsView,
        SearchOptionsView_Recommended,
        SearchOptionsView_Popular,
        SearchOptionsView_Newest,
        SearchOptionsView_Distance,

        SelfHelpChangeAddressView,
        SelfHelpChangeAddressView_EnterAddressTextField,
        SelfHelpChangeAddressView_SavedAddress,
        SelfHelpChangeAddressView_OkButton,

        /// <summary>
        /// This screen's group follows SelfHelpChangeAddressView even though its name sorts
        /// earlier, so groups are not strictly alphabetical.
        /// </summary>
        SelfHelpChangeAddressSearchView,
        SelfHelpChangeAddressSearchView_SearchTextField,
        SelfHelpChangeAddressSearchView_SearchResult,

        SelfHelpChangeAddressDetailsView,
        SelfHelpChangeAddressDetailsView_OrderingToTextField,
        SelfHelpChangeAddressDetailsView_AddressDetailsTextField,
        SelfHelpChangeAddressDetailsView_DeliveryNotesTextField,
        SelfHelpChangeAddressDetailsView_DoneButton,

        /// <summary>
        /// Tip controls appear both here and under TipsAndServiceChargeView, each screen with its
        /// own members.
        /// </summary>
        SelfHelpChangeTipView,
        SelfHelpChangeTipView_TipOption,
        SelfHelpChangeTipView_EnterCustomAmount,
        SelfHelpChangeTipView_SubmitButton,
        SelfHelpChangeTipView_CancelButton,

        SelfHelpLandingView,

        /// <summary>
        /// SelfHelpLineItem is the bare member, and each suffix below names one help topic line.
        /// </summary>
        SelfHelpLineItem,
        SelfHelpLineItem_ArrivedLate,
        SelfHelpLineItem_CancelOrder,
        SelfHelpLineItem_ChangeAddress,
        SelfHelpLineItem_ChangePaymentMethod,
        SelfHelpLineItem_ChangeTip,
        SelfHelpLineItem_CheckOrderStatus,
        SelfHelpLineItem_HelpAnotherIssue,
        SelfHelpLineItem_HelpOther,
        SelfHelpLineItem_HelpPast,
        SelfHelpLineItem_HelpSomethingElse,
        SelfHelpLineItem_HelpUnlimited,
        SelfHelpLineItem_HelpUpcoming,
        SelfHelpLineItem_ItemsMadeIncorrectly,
        SelfHelpLineItem_MissingItems,
        SelfHelpLineItem_ModifyOrder,
        SelfHelpLineItem_NeverArrived,
        /// <summary>
        /// SelfHelpLineItem_None is a different value from None at the top, so the two cannot stand
        /// in for each other.
        /// </summary>
        SelfHelpLineItem_None,
        SelfHelpLineItem_OrderNotReadyOnTime,
        SelfHelpLineItem_OrderNotThere,
        SelfHelpLineItem_PoorQuality,
        SelfHelpLineItem_PromoCodeNotApplied,
        SelfHelpLineItem_ReportDriverIssue,
        SelfHelpLineItem_UnlimitedMembership,
        SelfHelpLineItem_WhyOrderCanceled,

        SelfHelpOrdersListView,
        SelfHelpOrdersListView_BrowseRestaurantsButton,
        SelfHelpOrdersListView_GetHelpButton,
        SelfHelpOrdersListView_ShowMoreItemsButton,
        SelfHelpOrdersListView_ViewMoreDropDown,
        /// <summary>
        /// Follows the orders list group with no blank line but is its own screen, with its own
        /// LiveChatButton member.
        /// </summary>
        SelfHelpOrderStatusView,
        SelfHelpOrderStatusView_LiveChatButton,

        SelfHelpOrderView,

        SelfHelpUnlimitedView,
        SelfHelpUnlimitedView_LiveChatButton,

        /// <summary>
        /// The Shared_ members name controls that are not tied to a single screen prefix.
        /// </summary>
        Shared_RestaurantListCell,
        Shared_RestaurantListFeaturedCell,
        Shared_SearchOptionsButton,
        Shared_TimeAndAddressView,
        Shared_TooltipCloseButton,
        Shared_ViewCartFooter,

        /// <summary>
        /// TextEntryLine_QuestionMarkButton stands alone and is not part of
        /// TipsAndServiceChargeView, which starts on the next line.
        /// </summary>
        TextEntryLine_QuestionMarkButton,
        TipsAndServiceChargeView,
        TipsAndServiceChargeView_ServiceChargeOption,
        TipsAndServiceChargeView_TipOption,
        TipsAndServiceChargeView_EnterCustomAmount,
        TipsAndServiceChargeView_OkButton,

        ViewCreditCardView,
        ViewCreditCardView_DeleteButton,

        WelcomeView,
        WelcomeView_LoginButton,
        /// <summary>
        /// C# allows the trailing comma after the last member. Appending at the end is the only
        /// place a new member can go without renumbering the others.
        /// </summary>
        WelcomeView_ViewRestaurantsButton,
    }
}
