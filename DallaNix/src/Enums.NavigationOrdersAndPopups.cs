/*
 * Declares the enumerations for navigation states, order data and stages, popups, self-help, live
 * chat, search views and location results, plus one enum each in the Messages and Model.Json
 * namespaces. Most members are plain named constants. Some carry explicit numbers,
 * OrderErrorCategory is a bit-flag set, and two live-chat members carry serialized names.
 */
using System;
using System.Runtime.Serialization;

namespace DallaNix
{
    public enum NavigationState
    {
        Undetermined,
        ForceUpdate,
        AppStartup,
        AppStartupNoATT,
        Welcome,
        LoginAfterWelcome,
        PhoneNumberPrompt,
        DeliveryLocation,
        DeliveryLocationAndTime,
        Hub,
        Cart,
        LoginAfterCart,
        Checkout,
        LoginPrompt,
        AddPaymentMethod,
        AddressBook,
        AddressDetails,
        LoginAfterCart_DeliveryDetails,
        LoginFromOrderReview,
        Profile,
        PaymentMethods,
        LocationPrePermission,
        AppTrackingPrePermission,
        BundleEditDelivery,
        OrderCreateBundle,
    }

    /// <summary>
    /// Numbering starts at 1, so default(MenuIssueReason), which is zero, matches no named member.
    /// </summary>
    public enum MenuIssueReason
    {
        MissingItem = 1,
        MissingBeverage = 2,
        MissingDesserts = 3
    }

    /// <summary>
    /// Also starts at 1, so a zero value means no reason was chosen and has no name.
    /// </summary>
    public enum OrderCancellationReason
    {

        WrongAddress = 1,
        AccidentallyOrdered = 2,
        ChangedMind = 3,
        TookTooLong = 4,
        ForgotItem = 5,
        Other = 6
    }


    /// <summary>
    /// Each value is a distinct power of two, so categories combine with bitwise OR; for example
    /// UserAddress | Coupon is 16 + 64 = 80, and HasFlag tests each part.
    /// </summary>
    [Flags]
    public enum OrderErrorCategory
    {
        General = 1,
        ExpectedDateTime = 2,
        GroupedItems = 4,
        UserProfile = 8,
        UserAddress = 16,
        UserCreditCard = 32,
        Coupon = 64,
        OrderMinimum = 128,
        UnavailableLocation = 256
    }

    public enum OrderType
    {
        Unknown,
        Delivery,
        Pickup,
        Catering,
        Gifts,
        Liquor
    }

    public enum OrderStage
    {
        Unknown,
        RestaurantRejected,
        Created,
        Unprocessed,
        FutureOrder,
        PendingRestaurantConfirmation,
        FoodPreparation,
        PendingDriverAssignment,
        WaitingForDriverAcceptance,
        WaitingForDriverPickup,
        InRouteForDelivery,
        Canceled,
        Complete
    }

    /// <summary>
    /// Values are explicit and skip 7, 9 and 11, so a number cast from those gaps has no named
    /// member.
    /// </summary>
    public enum OrderItemType
    {
        FoodItem = 1,
        DeliveryCharge = 2,
        DriverTip = 3,
        SalesTax = 4,
        UserCredit = 5,
        GiftCard = 6,
        OtherTax = 8,
        StaffTip = 10,
        ServiceCharge = 12,
        DispatchServiceCharge = 13
    }

    public enum PopupCreditCardInfoType
    {
        CVV,
        ExpirationDate,
        PaymentIssue,
        DeletionIssue
    }

    public enum PopupResult
    {
        Canceled,
        NavigateBackRequested,
        Button1Tapped,
        Button2Tapped,
        Button3Tapped,
        Button4Tapped,
        Button5Tapped,
        /// <summary>
        /// These aliases mark the inclusive button range Button1Tapped (2) to Button5Tapped (6), so
        /// a result r is a button tap when ButtonTappedMin &lt;= r &lt;= ButtonTappedMax. Because
        /// ButtonTappedMax is explicitly 6, ConfirmTapped continues at 7, then ListItemTapped 8 and
        /// ChangeTapped 9, keeping them outside the button range.
        /// </summary>
        ButtonTappedMin = Button1Tapped,
        ButtonTappedMax = Button5Tapped,
        ConfirmTapped,
        ListItemTapped,
        ChangeTapped
    }

    public enum KeyboardResponseMode
    {
        None,
        Notify,
        AutoAlign
    }

    /// <summary>
    /// Has no access modifier, so it is internal to this assembly.
    /// </summary>
    enum ProfilingType
    {
        FunctionEntered,
        PropertyChanged,
        Display,
        TrackEvent
    }

    /// <summary>
    /// None is implicitly zero, the default, and the explicit values run from 1 to 22 with no gaps.
    /// </summary>
    public enum SelfHelpAction
    {
        None,
        CheckOrderStatus = 1,
        ModifyOrder = 2,
        ChangeAddress = 3,
        CancelOrder = 4,
        ChangeTip = 5,
        ChangePaymentMethod = 6,
        HelpSomethingElse = 7,
        MissingItems = 8,
        ItemsMadeIncorrectly = 9,
        PoorQuality = 10,
        PromoCodeNotApplied = 11,
        ArrivedLate = 12,
        NeverArrived = 13,
        ReportDriverIssue = 14,
        UnlimitedMembership = 15,
        OrderNotReadyOnTime = 16,
        OrderNotThere = 17,
        WhyOrderCanceled = 18,
        HelpUpcoming = 19,
        HelpPast = 20,
        HelpUnlimited = 21,
        HelpAnotherIssue = 22
    }

    public enum SelfHelpLineItemTextFormat
    {
        Normal,
        Heading,
        Red,
        Disabled

    }

    public enum JalvirenAPI
    {
        IsAddressAvailable,
        Config,
        AccessToken
    }

    public enum TimeHandler
    {
        Catalog,
        Cart
    }

    public enum SystemAlertKind
    {
        Disabled,
        Critical,
        LocationServicesDisabled,
        Positive,
        Warning
    }

    public enum LiveChatMessageType
    {
        User,
        Order,
        Close,
        Tags,
        Send,
        Ready,
        /// <summary>
        /// EnumMember sets the string used by serializers that honor the attribute, so
        /// ConnectionStatus is written as "connection-status". Members without the attribute use
        /// their plain names.
        /// </summary>
        [EnumMember(Value = "connection-status")]
        ConnectionStatus,
        ChatInitiated,
        [EnumMember(Value = "chat-msg")]
        ChatMessage,
        ChatStateChanged
    }

    /// <summary>
    /// Unknown is explicitly zero, so it is the default status.
    /// </summary>
    public enum LocationResultStatus
    {
        Unknown = 0,
        Available = 1,
        Unavailable = 2
    }

    public enum SetOrderTypeResult
    {
        Success,
        FailedCartRestaurantDoesNotSupport,
        FailedZoneDoesNotSupport
    }

	public enum SearchBarMode
	{
		Input,
		Results
	}

	public enum SearchBarElement
	{
		Icon,
		TextField,
		ClearButton,
		CancelButton,
		SearchOptions
	}

	public enum SearchViewState
	{
		Start,
		LandingPlaceholder,
		Landing,
		Autocomplete,
		AutocompleteNone,
		ResultsPlaceholder,
		Results,
		ResultsNone
	}
}

namespace DallaNix.Messages
{
    /// <summary>
    /// Internal, like ProfilingType, because it has no access modifier.
    /// </summary>
    enum OrderValidatedResult
    {
        IsValid,
        Unauthorized,
        UnavailableRestaurant,
        Unknown
    }
}

namespace DallaNix.Model.Json
{
    public enum FoodOptionSelectionMode
    {
        Single,
        Multiple,
        Text
    }
}
