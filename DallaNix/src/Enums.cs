/*
 * Declares the app's shared value sets: app locations, API endpoints, card and address kinds,
 * authentication and data-source states, debug popups, delivery options, search filters, reorder
 * state and date-time sources. Members without an explicit value count up by one from the previous
 * member, starting at 0 unless a first value is given. FilterOptionPrices,
 * FilterOptionDietaryOptions and CartReorderState are [Flags] sets of single bits that callers
 * combine with bitwise OR.
 */
namespace DallaNix
{
    #region Application Enums

    /// <summary>
    /// Zero is the first value, so an unset field reads as DallaNix, not None.
    /// </summary>
    public enum AppLocationAvailability
    {
        DallaNix = 0,
        Jalviren,
        SelsaVel,
        None,
    }

    /// <summary>
    /// Numbered 0 upward in declaration order, so inserting a member mid-list changes the numeric
    /// value of every later member.
    /// </summary>
    public enum DallaNixAPI
    {
        Login = 0,
        CheckForExistingOrder,
        CreateAccount,
        ForgotPassword,
        Profile,
        OrderFromRestaurant,
        ReorderFromRestaurant,
        RetryOrderPayment,
        OrderTracker,
        OrderPhone,
        OrderDeliveryNotes,
        OrderCancelInfo,
        OrderPhoneProxy,
        OrderAutoResolveOptions,
        OrderTip,
        OrderAddress,
        OrderAddressSuggestions,
        OrderCheckAddress,
        Orders,
        SearchRestaurant,
        Cuisines,
        Menu,
        MenuItem,
        Promos,
        ContactGeneralIssue,
        ContactMenuIssue,
        Addresses,
        Address,
        CreditCards,
        CreditCard,
        ZoneAvailability,
        ZoneLegalTerms,
        ZoneWarnings,
        MapAPIConfig,
        Configuration,
    }

    public enum CreditCardType
    {
        /// <summary>
        /// Starts at 1, so default(CreditCardType), which is 0, matches no named member.
        /// </summary>
        SavedCreditCard = 1,
        NewCreditCard,
    }

    #endregion

    #region Other Enums

    public enum AddressLabelType
    {
        /// <summary>
        /// Values are explicit, so reordering these lines does not change their numbers.
        /// </summary>
        AddressLabelOther = 0,
        AddressLabelHome = 1,
        AddressLabelOffice = 2
    }

    public enum AuthenticationState
    {
        NotAuthenticated,
        Discovering,
        Authenticated,
    }

    public enum DataSourceContentMode
    {
        None,
        Data,
        Placeholder,
    }

    public enum DebugPopup
    {
        PopupAlertAffirmativeAndNegative,
        PopupAlertNoDetails,
        PopupAlertOneButton,
        PopupContactDriver,
        PopupCreditCardInfo,
        PopupCreditCardInfoWithServerDetails,
        PopupCustomAmount,
        PopupEditPhoneNumber,
        PopupMenuIssueSelector,
        PopupMenuPicker,
        PopupOrderCancellationReason,
        PopupPromoCode,
        PopupScheduleDeliveryTime,
        PopupTaxesAndFees,
        PopupTextEntry,
        PopupUnavailableReorderItems,
        PopupUnlimited,
        PopupWhyOrderCanceled,
        PopupWhyOrderCanceledNoCredit,
    }

    public enum DriverContactMethod
    {
        Call,
        Text
    }

    public enum DeliveryDestinationType
    {
        NotSet,
        House,
        Apartment,
        Business,
    }

    public enum DeliveryDropOffOption
    {
        NotSet,
        ToDoor,
        Outside
    }

    public enum DeliveryAddressType
    {
        None,
        SelectExistingAddress,
        CreateNewAddress,
        AddressLabelOther,
    }

    public enum DeliveryLocationResultType
    {
        Search,
        CurrentLocation,
        Cancelled,
        UserSubmit
    }

    public enum HubTabName
    {
        Home,
        Search,
        RecentOrders,
        Profile,
        /// <summary>
        /// Count is 4, the number of members declared before it, not a real tab.
        /// </summary>
        Count
    }

    public enum CandidateSectionInfo
    {
        RecentSearches,
        Cuisines,
        Restaurants,
        /// <summary>
        /// Count is 3, the number of section members declared before it.
        /// </summary>
        Count
    }

    public enum FilterOptionType
    {
        OrderType,
        SortOrder,
        DeliveryFee,
        Price,
        Ratings,
        Dietary,
        DeliveryTime
    }

    public enum FilterOptionDeliveryFees
    {
        None,
        Free,
        Cheap,
        Medium,
        Expensive
    }

    /// <summary>
    /// Flag values combine, for example Cheap | Expensive is 5.
    /// </summary>
    [System.Flags]
    public enum FilterOptionPrices
    {
        None = 0,
        Cheap = 1 << 0,
        Medium = 1 << 1,
        Expensive = 1 << 2,
    }

    public enum FilterOptionPricesApi
    {
        /// <summary>
        /// Numbers differ from the flag set: Expensive is 3 here but 4 in FilterOptionPrices, so a
        /// direct cast between the two enums does not carry a price over.
        /// </summary>
        Cheap = 1, // [PriceSymbol] = 1
        Medium,    // [PriceSymbol] = 2
        Expensive  // [PriceSymbol] = 3
    }

    public enum FilterOptionRatings
    {
        None,
        Over3,
        Over4,
        Over4_5,
        Top5
    }

    /// <summary>
    /// Flags combine, for example Vegan | GlutenFree is 6.
    /// </summary>
    [System.Flags]
    public enum FilterOptionDietaryOptions
    {
        None = 0,
        Vegetarian = 1 << 0,
        Vegan = 1 << 1,
        GlutenFree = 1 << 2,
        Kosher = 1 << 3,
    }

    public enum FilterOptionDeliveryTime
    {
        None,
        Slow,
        Medium,
        Fast,
    }

    [System.Flags]
    public enum CartReorderState
    {
        /// <summary>
        /// NoReorder is 0, so HasFlag(NoReorder) returns true for every value; check it with
        /// equality instead.
        /// </summary>
        NoReorder = 0,
        FullReorder = 1 << 0,
        PartialReorder = 1 << 1,
        UserModified = 1 << 2,
    }

    public enum DateTimeSource
    {
        Zone,
        Restaurant
    }

    public enum FoodOptionTapSection
    {
        Left,
        Right
    }

    #endregion
}
