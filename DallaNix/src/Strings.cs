/*
 * Holds the app's user-facing text as one static class of string constants plus three string
 * arrays, with each name prefixed by the screen or feature that uses it. Many constants contain
 * .NET composite-format slots such as {0}, {1} or {0:C}, which the reader fills with a formatting
 * call. Some constants are fragments meant to be joined with other text, so their leading or
 * trailing spaces and line breaks are part of the value. The only run-time state is the three
 * arrays, which are built when the class is first used. No call order is required.
 */
namespace DallaNix
{
    /// <summary>
    /// The class is static, so it cannot be instantiated and is reached only through its members.
    /// Every public const value is copied by the C# compiler into each assembly that reads it. A
    /// text change here therefore shows up in another assembly only after that assembly is rebuilt.
    /// The three arrays are ordinary static fields and are read at run time.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// Ordered list of the three reasons offered when reporting a menu issue. Any code that
        /// maps a chosen position back to a reason depends on this order, so inserting an entry in
        /// the middle shifts every later index. It is a static field rather than a const because C#
        /// allows const only for primitive and string values. The array is one shared instance, and
        /// its elements can be reassigned at run time by any code that holds it.
        /// </summary>
        public static string[] FoodItem_PopupMenuIssueSelectorReasons = new string[]
        {
            "Item is missing an option or side",
            "Restaurant is missing beverages",
            "Restaurant is missing desserts"
        };
        /// <summary>
        /// Takes two arguments: {0} follows the letter v and {1} goes inside the parentheses.
        /// Formatting it with "1.2.3" and "456" gives "DallaNix v1.2.3 (456)". string.Format throws
        /// a FormatException when fewer arguments are given than the highest slot needs, and it
        /// ignores extra arguments. Any literal brace added to this or any other slotted text must
        /// be doubled.
        /// </summary>
        public const string About_AppVersion = "DallaNix v{0} ({1})";
        /// <summary>
        /// Display text with no scheme. The constants used to open pages are the Url_ ones near the
        /// end of the class, which carry a full https scheme.
        /// </summary>
        public const string About_DallaNixWebsite = "www.fooddelivery.example";
        public const string About_Blog = "Check out our Blog";
        public const string About_Legal = "Legal";
        public const string About_RateUs = "Rate us in the App Store";
        public const string AddressBook_AddNew = "Add New Address";
        public const string AddressBook_Title = "My Addresses";
        /// <summary>
        /// The brand name on its own. Many other constants spell the same name inside their literal
        /// text, so changing this value does not change those.
        /// </summary>
        public const string DallaNix = "DallaNix";
        /// <summary>
        /// Checkout labels from here on are plain text with no slots unless a slot appears in the
        /// value itself.
        /// </summary>
        public const string Checkout_AddDriverInstructions = "Add Driver Instructions";
        public const string Checkout_AddPayment = "Add My Payment Method";
        public const string Checkout_AddPhone = "Add My Phone Number";
        public const string Checkout_AddressTypeTitle = "Want it faster? Let your driver know what to look for!";
        public const string Checkout_CompleteAddress = "Complete My Address";
        public const string Checkout_CustomTipLabel = "Custom";
        public const string Checkout_PopupCustomAmountConfirmButtonText = "Set Tip";
        /// <summary>
        /// {0} has no format specifier, so a number passed in is converted by its own ToString
        /// under the current culture. For example, 23.5m becomes "Your order was 23.5", with no
        /// currency symbol. A caller wanting "$23.50" has to pass text it has already formatted.
        /// </summary>
        public const string Checkout_PopupCustomAmountSubtitleLabel = "Your order was {0}";
        public const string Checkout_PopupCustomAmountTitleLabel = "Enter Custom Amount";
        public const string Checkout_DeliveryAddressTitle = "Delivery Address";
        /// <summary>
        /// {0:C} formats the shortfall as currency using the culture in effect at formatting time,
        /// which is the current culture unless an IFormatProvider is passed. Under en-US, 4.5m
        /// becomes "Please add $4.50 to continue." A string has no custom formatting, so if a
        /// string is passed the C specifier has no effect and the string is inserted as it is.
        /// </summary>
        public const string Checkout_DeliveryMinumumNotMet = "Your order does not meet the minimum subtotal for this restaurant. Please add {0:C} to continue.";
        public const string Checkout_DriverTipSubtitle = "100% of your selected tip amount goes to your driver.";
        public const string Checkout_DriverTipTitle = "Driver’s Tip";
        public const string Checkout_DropOffSubtitle = "Leave at Door";
        public const string Checkout_DropOffTitle = "Drop Off";
        public const string Checkout_EditPhoneNumberDescription = "Provide your phone number so we can contact you about your order.";
        /// <summary>
        /// {0} is placed after "Pick up " with a single space between them, so the caller's value
        /// must not start with its own space.
        /// </summary>
        public const string Checkout_EstimatedTimePickup = "Pick up {0}";
        /// <summary>
        /// Paragraphs are separated by a carriage return, line feed and tab, and the text holds
        /// runs of doubled asterisks. All of these characters are part of the value, so how they
        /// look depends on what displays the string. A control that does not interpret the
        /// asterisks shows them literally. The quotes around the word tip are escaped with a
        /// backslash inside the C# literal, so the value contains plain double quotes.
        /// </summary>
        public const string Checkout_LegalStuffDefaultText = "DallaNix is a registered trademark of Dallanix.com, LLC. All rights reserved.\r\n\tBy placing your order, you agree to DallaNix's** ****Terms of Use** and** ****Privacy Statement****.**\r\n\t**Booking fee, delivery fee, service, small order fee, or other taxes and fees are not a tip and are not paid directly to your driver.**\r\n\tThe total amount of the service charge is the property of the Company, and it helps us pay compensation for our employees, drivers, customer service agents, and dispatchers. The service charge is not a tip. 0% of this charge is paid directly to the driver or any employee.\r\n\tAny charge that is not specifically labeled as a \"tip\" is not a tip.";
        /// <summary>
        /// This upper-case header and the title-case one below are two separate literals, not one
        /// derived from the other, so both must be edited to keep them matching.
        /// </summary>
        public const string Checkout_LegalStuffHeader = "LEGAL STUFF";
        public const string Checkout_LegalStuffHeaderTitleCase = "Legal Stuff";
        public const string Checkout_PaymentMethodTitle = "My Payment Method";
        public const string Checkout_PhoneNumberTitle = "Phone Number";
        public const string Checkout_PlaceOrderLoggedIn = "PLACE MY ORDER";
        public const string Checkout_PopupFoodItem_Edit = "EDIT ITEM";
        public const string Checkout_PopupFoodItem_Remove = "DELETE ITEM";
        public const string Checkout_PopupLiquorAffirmButtonTitle = "Agree and Continue";
        /// <summary>
        /// The legal age, the form of ID and the fee amount are fixed text with no slots, so
        /// changing any of them means editing this literal and rebuilding.
        /// </summary>
        public const string Checkout_PopupLiquorDescriptionDelivery = "By tapping Agree and Continue, you certify that you are of legal age and will present a valid US government ID and personally receive this order. Failure to meet these requirements will result in a $20 fee and the alcohol will not be refunded.";
        public const string Checkout_PopupLiquorDescriptionPickup = "By tapping Agree and Continue, you certify that you are of legal age and will present a valid US government ID and personally pick up this order.";
        public const string Checkout_PopupLiquorTermsBeforeLink = "By tapping Agree and Continue, I agree to ";
        public const string Checkout_PopupLiquorTermsLink = "DallaNix's terms and conditions";
        /// <summary>
        /// This delivery title and the pickup title below differ only in their ending. Each states
        /// the age as fixed text.
        /// </summary>
        public const string Checkout_PopupLiquorTitleDelivery = "Must Be 21+ To Receive This Order.";
        public const string Checkout_PopupLiquorTitlePickup = "Must Be 21+ To Pick Up This Order.";
        /// <summary>
        /// {0} receives the restaurant name. For example, "Example Grill" gives "Example Grill is
        /// not currently available to take orders."
        /// </summary>
        public const string Checkout_PopupUnavailableRestaurantDetails = "{0} is not currently available to take orders.";
        public const string Checkout_PopupUnlimitedFreeDaysDetails = "Cancel any time.";
        /// <summary>
        /// {0} is the trial length inserted before "Days". Passing 14 gives "Try Free for 14
        /// Days!". The plural is fixed, so passing 1 reads "1 Days".
        /// </summary>
        public const string Checkout_PopupUnlimitedFreeDaysTitle = "Try Free for {0} Days!";
        public const string Checkout_PopupUnlimitedJoin = "JOIN NOW";
        public const string Checkout_PopupUnlimitedPriceDetails = "This exclusive program let's you enjoy DallaNix even more every day.";
        /// <summary>
        /// {0} has no format specifier and is followed directly by "/month". Passing 9.99m gives
        /// "Just 9.99/month", while passing the already formatted "$9.99" gives "Just $9.99/month".
        /// </summary>
        public const string Checkout_PopupUnlimitedPriceTitle = "Just {0}/month";
        /// <summary>
        /// {0} is the radius inserted before "mile". A double such as 2.5 prints as "2.5" under
        /// en-US and as "2,5" under cultures that use a decimal comma.
        /// </summary>
        public const string Checkout_PopupUnlimitedRadiusDetails = "Get FREE delivery from restaurants within a {0} mile radius.";
        public const string Checkout_PopupUnlimitedRadiusTitle = "Unlimited Free Deliveries";
        public const string Checkout_PopupUnlimitedStartFreeTrial = "START FREE TRIAL";
        public const string Checkout_RememberDetailsTitle = "Remember these details for next time.";
        public const string Checkout_RestaurantAddressTitle = "Merchant Address";
        public const string Checkout_UndoDelete = "Undo Delete";
        public const string Checkout_WhenTitle = "When";
        public const string CreateAccount_ButtonTitle = "CREATE ACCOUNT";
        /// <summary>
        /// {0} and {1} receive the two document titles. With the TermsAndConditions and
        /// PrivacyPolicy constants below, the text ends "...agreed to the Terms and Conditions and
        /// Privacy Policy." The curly quotes around Create Account are part of the value.
        /// </summary>
        public const string CreateAccount_Disclaimer = "By clicking “Create Account” I confirm that have read and agreed to the {0} and {1}.";
        /// <summary>
        /// Repeats the text above up to its first slot and ends in a space, so the sentence can be
        /// built piece by piece. It is a separate literal and does not follow edits made to the
        /// slotted version.
        /// </summary>
        public const string CreateAccount_DisclaimerStart = "By clicking “Create Account” I confirm that have read and agreed to the ";
        public const string CreateAccount_FullNamePlaceholder = "Enter your full name";
        public const string CreateAccount_InvalidNumber = "Invalid Number";
        /// <summary>
        /// States the minimum length as fixed text. Validation_PasswordMinLength takes the length
        /// as a slot instead, so the two texts agree only when the number passed there is 6.
        /// </summary>
        public const string CreateAccount_PasswordPlaceholder = "Enter at least 6 characters";
        public const string CreateAccount_PrivacyPolicy = "Privacy Policy";
        public const string CreateAccount_TermsAndConditions = "Terms and Conditions";
        public const string CreateAccount_Title = "Sign Up";
        /// <summary>
        /// The enable and disable texts here come as pairs, one for each state of a setting. The
        /// code that shows them picks which one applies.
        /// </summary>
        public const string DevMenu_DisableBugReporting = "Disable Bug Reporting";
        public const string DevMenu_EnableBugReporting = "Enable Bug Reporting";
        public const string DevMenu_NavigateToPopupDebugger = "Navigate to Popup Debugger";
        /// <summary>
        /// Title and details for the restart prompt are kept as separate constants so each can be
        /// placed in its own part of a popup.
        /// </summary>
        public const string DevMenu_RestartPromptDetails = "You need to restart the app to make the changes take effect.";
        public const string DevMenu_RestartPromptTitle = "App Restart Needed";
        public const string DevMenu_SelectBSBackend = "Select DallaNix Backend";
        public const string DevMenu_Title = "Debug Menu";
        public const string DevMenu_UseProdLiveChatBackend = "Use Production Live Chat";
        public const string DevMenu_UseStagingLiveChatBackend = "Use Staging Live Chat";
        public const string DevMenu_UseProdBrazeEnvironment = "Use Braze Prod";
        public const string DevMenu_UseDevBrazeEnvironment = "Use Braze Dev";
        /// <summary>
        /// DeepLink texts come in title and details pairs for each outcome. The button text is
        /// shared by all of them.
        /// </summary>
        public const string DeepLink_ActionTitle = "GOT IT";
        public const string DeepLink_BackendErrorDetails = "The promo may be unavailable. Please try again later.";
        public const string DeepLink_LinkArgumentErrorTitle = "Oops! There's a problem with the link";
        public const string DeepLink_LinkArgumentErrorDetails = "It seems that this promo link is not valid!";
        public const string DeepLink_LinkErrorDetails = "Please update your app. That may fix it!";
        public const string DeepLink_LocationErrorDetails = "This promotion is not valid in your delivery area.";
        public const string DeepLink_LocationErrorTitle = "Ooops! Wrong location";
        public const string DeepLink_NeedAuthDetails = "You may want to log in and try again.";
        public const string DeepLink_SomethingWrongTitle = "Shoot! Something went wrong";
        public const string DeepLink_SuccessDetails = "Promo code will be applied automatically at checkout.";
        public const string DeepLink_SuccessTitle = "Woohoo! Glad you're hungry!";
        /// <summary>
        /// Delivery detail labels and placeholders, all plain text. The number sign in the
        /// instructions placeholder has no special meaning because that constant has no slots.
        /// </summary>
        public const string DeliveryDetails_AddDeliveryNote = "Instructions for the driver";
        public const string DeliveryDetails_AddressDetailsPlaceholder = "Apt / Suite / Floor";
        public const string DeliveryDetails_AddressDetailsTitle = "Address Details";
        public const string DeliveryDetails_BusinessName = "Business / Building Name";
        public const string DeliveryDetails_DeleteButtonTitle = "REMOVE ADDRESS";
        public const string DeliveryDetails_FailedDeleteAddress = "Failed to Delete Address";
        public const string DeliveryDetails_FailedUpdateDeliveryLocation = "Failed to update delivery location details";
        public const string DeliveryDetails_PopupDeleteAddressDetails = "Are you sure you want to delete this address?";
        public const string DeliveryDetails_PopupDeleteAddressTitle = "Delete Address";
        public const string DeliveryDetails_PopupDeleteAddressButton = "Delete Address";
        public const string DeliveryDetails_PopupInstructionsPlaceholder = "Park around back, buzz #123, etc.";
        public const string DeliveryDetails_Title = "Delivery Details";
        public const string DeliveryLocationSearch_PickupTitle = "Pickup Details";
        public const string DeliveryLocationSearch_PlaceHolder = "Type in search address";
        public const string DeliveryLocationSearch_Title = "Delivery Details";
        public const string DeliveryLocation_AddressChoiceSavedTitle = "Saved Address";
        public const string DeliveryLocation_AddressChoiceSearchedTitle = "Searched Address";
        /// <summary>
        /// Title and details for the case where the list of scheduling dates cannot be retrieved.
        /// </summary>
        public const string DeliveryLocation_DatesErrorDetails = "We could not retrieve the list of dates available for scheduling orders. Please try again later.";
        public const string DeliveryLocation_DatesErrorTitle = "Available Dates Not Found";
        public const string DeliveryLocation_DeliveryButtonTitle = "DELIVERY";
        public const string DeliveryLocation_EnterDeliveryAddress = "Enter Delivery Address";
        public const string DeliveryLocation_EnterPickupAddress = "Enter Pickup Address";
        public const string DeliveryLocation_LocationUnavailable = "No results are available for your location. Please try again later.";
        public const string DeliveryLocation_MyLocation = "My Location";
        public const string DeliveryLocation_PermissionAllowed = "Location access enabled, locating...";
        /// <summary>
        /// The location permission texts below describe four states: allowed, denied, system
        /// service off, and not yet asked. The caller chooses one by the current permission state.
        /// </summary>
        public const string DeliveryLocation_PermissionDenied = "Location access disabled, tap to enable it in Settings";
        public const string DeliveryLocation_PermissionDisabled = "Location Services is off, location unavailable.";
        public const string DeliveryLocation_PermissionRequired = "Tap to allow location access";
        public const string DeliveryLocation_PickupButtonTitle = "PICKUP";
        /// <summary>
        /// The slot sits inside upper-case text, but no case change is applied. Passing "Delivery"
        /// gives "SET Delivery TIME", so a caller wanting "SET DELIVERY TIME" must pass an
        /// upper-case word.
        /// </summary>
        public const string DeliveryLocation_PopupScheduleDeliveryButtonTitle = "SET {0} TIME";
        public const string DeliveryLocation_PopupScheduleDeliveryHeaderToday = "Today";
        public const string DeliveryLocation_PopupScheduleDeliveryHeaderTomorrow = "Tomorrow";
        /// <summary>
        /// Same slot as the button text above, but title case. Passing "Pickup" gives "Schedule
        /// Pickup Time".
        /// </summary>
        public const string DeliveryLocation_PopupScheduleDeliveryHeaderTitle = "Schedule {0} Time";
        public const string DeliveryLocation_ScheduleOrderTime = "Schedule an Order";
        public const string DeliveryLocation_SearchError = "Location not found, tap to try again";
        /// <summary>
        /// The value "Schedule an Order" also appears in ScheduleOrderTime above. The two are
        /// independent literals.
        /// </summary>
        public const string DeliveryLocation_TimeAsap = "ASAP (As soon as possible)";
        public const string DeliveryLocation_TimeSchedule = "Schedule an Order";
        public const string DeliveryLocation_TimeTitle = "When";
        public const string DeliveryLocation_Title = "Where and When";
        public const string DeliveryLocation_UnavailableSubtitle = "Failed to detect your location. Tap to retry.";
        public const string DeliveryLocation_UnknownSubtitle = "Tap to detect your location.";
        public const string DeliveryLocation_UnsupportedOrderTypeAffirmative = "YES, CLEAR MY CART";
        /// <summary>
        /// {0} is the restaurant name and {1} the order type it lacks. For example, "Example Grill"
        /// and "pickup" give "Example Grill doesn’t do pickup orders. Do you want to clear your
        /// cart and browse for a restaurant that does?" The apostrophe in doesn’t is the
        /// typographic one, not the ASCII quote.
        /// </summary>
        public const string DeliveryLocation_UnsupportedOrderTypeDescription = "{0} doesn’t do {1} orders. Do you want to clear your cart and browse for a restaurant that does?";
        public const string DeliveryLocation_UnsupportedOrderTypeNegative = "NO THANKS";
        public const string DeliveryLocation_UnsupportedOrderTypeTitle = "Heads Up!";
        /// <summary>
        /// The log-out texts come in a label form and an upper-case button form. Both exist as
        /// separate constants.
        /// </summary>
        public const string EditAccount_AccountSettings = "ACCOUNT SETTINGS";
        public const string EditAccount_LogoutLabel = "Log out";
        public const string EditAccount_Logout = "LOG OUT";
        public const string EditAccount_MyInfo = "MY INFO";
        public const string EditAccount_PopupLogoutConfirm = "YES";
        public const string EditAccount_PopupLogoutDescription = "Are you sure you want to log out?";
        public const string EditAccount_PopupLogoutTitle = "Log Out";
        /// <summary>
        /// Error details for a failed notification settings save. Its title is the shared
        /// update-error title below.
        /// </summary>
        public const string EditAccount_PopupSubscriptionUpdateErrorDescription = "There was a problem saving the changes to your notification settings. Please try again. If the problem persists, please contact support.";
        public const string EditAccount_PopupUpdateErrorTitle = "Oh no! We couldn't save your changes.";
        public const string EditAccount_Title = "Edit My Account";
        public const string EditCreditCard_BillingZipCode = "Billing Zip Code";
        public const string EditCreditCard_CardNumber = "Card Number";
        public const string EditCreditCard_DeleteCard = "DELETE CARD";
        /// <summary>
        /// Placeholder text only. Nothing here parses or checks the month and year.
        /// </summary>
        public const string EditCreditCard_ExpirationDatePlaceholder = "MM/YY";
        public const string EditCreditCard_Expires = "Expires";
        public const string EditCreditCard_NotImplemented = "Edit Credit Card";
        public const string FilterOptions_Apply = "Apply";
        public const string FilterOptions_ClearAll = "Clear All";
        /// <summary>
        /// The fee tiers are written as fixed dollar text rather than {0:C} slots, so they read the
        /// same under every culture. Changing a threshold means editing the literal.
        /// </summary>
        public const string FilterOptions_DeliveryFeeCheap = "$2.99";
        public const string FilterOptions_DeliveryFeeExpensive = "$5.99";
        public const string FilterOptions_DeliveryFeeFree = "FREE!";
        public const string FilterOptions_DeliveryFeeMedium = "$3.99";
        public const string FilterOptions_DeliveryFeePillTitle = "Delivery Fee";
        public const string FilterOptions_DeliveryFeeSubtitle = "Less than or equal to:";
        public const string FilterOptions_DeliveryFeeTitle = "Delivery Fee";
        /// <summary>
        /// Each delivery-time option has a long form and a short form. For the slow option the two
        /// are identical.
        /// </summary>
        public const string FilterOptions_DeliveryTimeFast = "Less than 25 mins";
        public const string FilterOptions_DeliveryTimeFastShortTitle = "<25 mins";
        public const string FilterOptions_DeliveryTimeMedium = "Less than 1 hour";
        public const string FilterOptions_DeliveryTimeMediumShortTitle = "<1 hour";
        public const string FilterOptions_DeliveryTimePillTitle = "Time";
        public const string FilterOptions_DeliveryTimeSlow = "I have time";
        public const string FilterOptions_DeliveryTimeSlowShortTitle = "I have time";
        public const string FilterOptions_DeliveryTimeTitle = "Delivery Time";
        public const string FilterOptions_DietaryGlutenFree = "Gluten Free";
        public const string FilterOptions_DietaryKosher = "Kosher";
        public const string FilterOptions_DietaryPillTitle = "Dietary";
        public const string FilterOptions_DietaryTitle = "Dietary Preferences";
        public const string FilterOptions_DietaryVegan = "Vegan";
        public const string FilterOptions_DietaryVegetarian = "Vegetarian";
        public const string FilterOptions_OrderTypeTitle = "Order Type";
        /// <summary>
        /// The price tiers are told apart by the number of dollar signs: one for cheap, two for
        /// medium, three for expensive.
        /// </summary>
        public const string FilterOptions_PriceCheap = "$";
        public const string FilterOptions_PriceExpensive = "$$$";
        public const string FilterOptions_PriceMedium = "$$";
        public const string FilterOptions_PricePillTitle = "Price";
        public const string FilterOptions_PriceTitle = "Price";
        public const string FilterOptions_RatingsPillTitle = "Ratings";
        public const string FilterOptions_RatingsTitle = "Ratings";
        /// <summary>
        /// The "(default)" marker is part of the text, so it is shown whether or not this sort
        /// order is the one in effect.
        /// </summary>
        public const string FilterOptions_SortOrderBestMatch = "Recommended (default)";
        public const string FilterOptions_SortOrderDistance = "Near Me";
        public const string FilterOptions_SortOrderNewest = "Newest to DallaNix";
        public const string FilterOptions_SortOrderPillTitle = "Sort Order";
        public const string FilterOptions_SortOrderPopular = "Local Favorites";
        public const string FilterOptions_SortTitle = "Sort";
        public const string FilterOptions_Title = "Filter Options";
        /// <summary>
        /// {0} receives the selected cuisine. Passing "Sushi" gives "Results for Sushi".
        /// </summary>
        public const string FilterOptions_TitleCuisineSelected = "Results for {0}";
        public const string FilterOptions_TitleFiltersSelected = "Filtered Results";
        /// <summary>
        /// Labels for the food item screen's buttons and indicators. The only slots in this group
        /// are in the selection labels and the order-type prompt.
        /// </summary>
        public const string FoodItem_AddToCartButtonTitle = "ADD TO ORDER";
        public const string FoodItem_ChangeTimeButtonTitle = "Tap to change delivery time";
        public const string FoodItem_CurrentlyUnavailableButtonTitle = "CURRENTLY UNAVAILABLE";
        public const string FoodItem_Error = "Error Loading Item";
        public const string FoodItem_LiquorNoticeLabel = "Must be 21+ to order this item.";
        public const string FoodItem_OptionalIndicatorLabel = "optional";
        public const string FoodItem_PopupMenuIssuesSelectorTitle = "Report menu issue";
        public const string FoodItem_PopupTextEntryMenuIssuePlaceholder = "Any extra information about this issue.";
        public const string FoodItem_RemoveItemButtonTitle = "REMOVE ITEM";
        public const string FoodItem_ReportMenuIssue = "Report menu issue";
        public const string FoodItem_ReportMenuIssueSuccessIndicator = "Sent!";
        public const string FoodItem_RequiredIndicatorLabel = "required";
        /// <summary>
        /// The five selection labels cover the kinds of limit an option group can have. This one
        /// has no slot, the next three take a single number, and the range label takes a minimum
        /// and a maximum. The caller picks the label by the kind of limit.
        /// </summary>
        public const string FoodItem_SelectAnyIndicatorLabel = "Choose as many as you want";
        public const string FoodItem_SelectExactlyIndicatorLabel = "Choose {0}";
        public const string FoodItem_SelectMaximumIndicatorLabel = "Choose up to {0}";
        public const string FoodItem_SelectMinimumIndicatorLabel = "Choose {0} or more";
        /// <summary>
        /// {0} is the lower bound and {1} the upper bound. Passing 1 and 3 gives "Choose between 1
        /// and 3". Integers print without decimals by default.
        /// </summary>
        public const string FoodItem_SelectRangeIndicatorLabel = "Choose between {0} and {1}";
        public const string FoodItem_SpecialInstructionsDefaultText = "Include a note (no onions, extra sauce, etc.)";
        /// <summary>
        /// The up-charge warning is part of the placeholder text itself, so it is visible only
        /// while the field is empty.
        /// </summary>
        public const string FoodItem_SpecialInstructionsPlaceholder = "No onions, extra sauce, etc. Some requests may result in an up-charge and will be automatically applied to your order.";
        public const string FoodItem_UnsupportedOrderTypeAffirmative = "YES, I WANT TO SWITCH";
        /// <summary>
        /// Three slots: the restaurant name, the order type it does not offer, and the type to
        /// switch to. For example, "Example Grill", "delivery" and "pickup" give "Example Grill
        /// doesn’t do delivery orders. Do you want to switch to pickup?"
        /// </summary>
        public const string FoodItem_UnsupportedOrderTypeDescription = "{0} doesn’t do {1} orders. Do you want to switch to {2}?";
        public const string FoodItem_UnsupportedOrderTypeNegative = "NO THANKS";
        public const string FoodItem_UnsupportedOrderTypeTitle = "Heads Up!";
        public const string FoodItem_UpdateButtonTitle = "UPDATE CART";
        /// <summary>
        /// Force-update title, description and button. None of them has a slot.
        /// </summary>
        public const string ForceUpdate_Description = "It looks like you are using an outdated version of the app. Please update to continue ordering great food!";
        public const string ForceUpdate_ButtonTitle = "Update Now";
        public const string ForceUpdate_Title = "Time to Update Your App!";
        public const string ForgotPassword_Send = "SEND";
        public const string ForgotPassword_InstructionsLabel = "We'll send you an email with instructions to reset your password shortly.";
        /// <summary>
        /// Confirmation shown after a reset email is sent. It has no slot, so the address itself is
        /// never inserted.
        /// </summary>
        public const string ForgotPassword_PopupConfirmationDetails = "We sent instructions to your email. If you don't find the email on your inbox, please make sure to look in your spam folder.";
        public const string ForgotPassword_PopupConfirmationTitle = "Password Sent";
        public const string ForgotPassword_Title = "Forgot Password";
        public const string Launch_BannerLabel = "Delivering to";
        /// <summary>
        /// The launch network-issue message and title below are plain text.
        /// </summary>
        public const string Launch_NetworkIssuesMessage = "We'll keep trying, but there may be a problem with your connection.";
        public const string Launch_NetworkIssuesTitle = "Couldn't connect to DallaNix";
        public const string Legal_Privacy = "Privacy";
        public const string Legal_Terms = "Terms of Use";
        public const string Legal_Title = "Legal";
        public const string LiveChat_ActionTitle = "End Chat";
        /// <summary>
        /// Live chat failure text. The title and details are split so they can go into separate
        /// popup parts.
        /// </summary>
        public const string LiveChat_FailedDetails = "Live chat encountered an error and needs to close. Please reopen live chat to continue any ongoing conversations.";
        public const string LiveChat_FailedTitle = "Whoops";
        public const string LiveChat_CloseSubtitle = "Are you sure you want to leave the chat?";
        public const string LiveChat_CloseTitle = "Close Chat";
        public const string LiveChat_Title = "Support";
        public const string LiveChatLanding_ContextPlaceholder = "Write the details here...";
        public const string LiveChatLanding_ContextTitle = "Get Help With";
        public const string LiveChatLanding_NeedIssueDetailsTitle = "We need more info";
        public const string LiveChatLanding_NeedIssueDetailsDescription = "Please describe your issue so we can get you the best help. Thanks!";
        public const string LiveChatLanding_NoContextPlaceholder = "Write your message here...";
        public const string LiveChatLanding_NoContextTitle = "How Can We Help?";
        public const string LiveChatLanding_StartChatButtonLabel = "START CHAT";
        /// <summary>
        /// Each landing context puts the restaurant name at {0}, except the Unlimited Membership
        /// and driver-issue entries, which have no slot. Formatting those two with an argument is
        /// harmless because extra arguments are ignored. For example, "Example Grill" gives "My
        /// order from Example Grill".
        /// </summary>
        public const string LiveChatLanding_ContextNone = "My order from {0}";
        public const string LiveChatLanding_ContextOngoingCheckOrderStatus = "Check the status for my ongoing order from {0}";
        public const string LiveChatLanding_ContextOngoingModifyOrder = "Modify my ongoing order from {0}";
        public const string LiveChatLanding_ContextOngoingChangeAddress = "Change delivery address for my ongoing order from {0}";
        public const string LiveChatLanding_ContextOngoingChangeTip = "Change the tip for my ongoing order from {0}";
        public const string LiveChatLanding_ContextOngoingChangePaymentMethod = "Change the payment method for my ongoing order from {0}";
        public const string LiveChatLanding_ContextOtherUnlimitedMembership = "Unlimited Membership";
        public const string LiveChatLanding_ContextPastMissingItems = "My order from {0} was missing items";
        public const string LiveChatLanding_ContextPastItemsMadeIncorrectly = "My order from {0} had items made incorrectly";
        public const string LiveChatLanding_ContextPastPoorQuality = "My order from {0} had poor food quality";
        public const string LiveChatLanding_ContextPastPromoCodeNotApplied = "The promo code did not apply to my order from {0}";
        public const string LiveChatLanding_ContextPastArrivedLate = "My order from {0} arrived late";
        public const string LiveChatLanding_ContextPastNeverArrived = "My order from {0} never arrived";
        /// <summary>
        /// Has no slot, unlike its neighbours, so no restaurant name appears in this context.
        /// </summary>
        public const string LiveChatLanding_ContextPastReportDriverIssue = "I'd like to report a driver issue";
        public const string LiveChatLanding_ContextPastOrderNotReadyOnTime = "My order from {0} was not ready on time";
        public const string LiveChatLanding_ContextPastOrderNotThere = "My order from {0} was not there";
        /// <summary>
        /// Phrased as a question but has no question mark. Passing "Example Grill" gives "Why was
        /// my order from Example Grill canceled".
        /// </summary>
        public const string LiveChatLanding_ContextPastWhyOrderCanceled = "Why was my order from {0} canceled";
        public const string LocationAndHours_Closed = "Closed";
        public const string LocationAndHours_Header = "Location and Hours";
        public const string LocationAndHours_InfoLabel = "Info";
        public const string LocationOutOfRange_CloseButtonTitle = "TRY ANOTHER ADDRESS";
        public const string LocationOutOfRange_Title = "Coming Soon!";
        /// <summary>
        /// The apostrophe in we’re is the typographic character.
        /// </summary>
        public const string LocationOutOfRange_Description = "Aw shucks! We are not currently available in your area, but we’re coming soon!";
        public const string LocationServicesPrimer_ConfirmTitle = "ALLOW LOCATION SERVICES";
        public const string LocationServicesPrimer_Description = "Your location will help us find restaurants that deliver to you.";
        /// <summary>
        /// The rocket is a single character outside the Basic Multilingual Plane, so in a .NET
        /// string it takes two UTF-16 code units and Length is 2. Code that measures or slices this
        /// text by Length must not split the pair. The same applies to the other emoji constants.
        /// </summary>
        public const string LocationServicesPrimer_RocketEmoji = "🚀";
        public const string LocationServicesPrimer_RocketTitle = "Tap allow and you’ll be good to go!";
        public const string LocationServicesPrimer_Title = "Allow location services";
        public const string Login_CreateAccountButtonTitle = "CREATE ACCOUNT";
        /// <summary>
        /// This value and the next one are identical, so both failure cases show the same text.
        /// Editing one leaves the other unchanged.
        /// </summary>
        public const string Login_ErrorInvalidEmailOrPassword = "Invalid email or password.";
        public const string Login_ErrorUserProfileRetrievalFailed = "Invalid email or password.";
        public const string Login_ForgotPasswordButtonTitle = "FORGOT PASSWORD?";
        public const string Login_GenericFailureMessage = "Check your login info and try again";
        public const string Login_PasswordPlaceholder = "Enter your password";
        public const string Login_PopupButton1Title = "TRY AGAIN";
        public const string Login_PopupButton2Title = "RESET PASSWORD";
        /// <summary>
        /// The popup texts below pair a title, a message and two button labels. Two of the
        /// constants hold the same "TRY AGAIN" text.
        /// </summary>
        public const string Login_PopupNotRecognized = "We don't recognize that email or password, please verify your email and try again.";
        public const string Login_PopupTitle = "Login Failed";
        public const string Login_PopupTryAgain = "TRY AGAIN";
        public const string Login_Title = "Log In";
        public const string MarketRedirect_SelsaVelDescription = "Your neighborhood DallaNix has moved to SelsaVel! Download the SelsaVel app and enjoy having even more of your local favorites delivered.";
        /// <summary>
        /// The line feed puts the promo code from {0} on its own line. For example, a code of ABC
        /// gives "$10 off your first order with code" followed by a new line and "ABC". The dollar
        /// amount is fixed text.
        /// </summary>
        public const string MarketRedirect_PromoDescription = "$10 off your first order with code\n{0}";
        public const string MarketRedirect_SelsaVelTitle = "Meet the SelsaVel";
        /// <summary>
        /// Open and download labels exist in two sets, one per redirect target. The two sets are
        /// written in different letter cases.
        /// </summary>
        public const string MarketRedirect_DownloadJalviren = "DOWNLOAD JALVIREN";
        public const string MarketRedirect_DownloadSelsaVel = "Get the App";
        public const string MarketRedirect_OpenJalviren = "OPEN JALVIREN";
        public const string MarketRedirect_OpenSelsaVel = "OPEN APP";
        public const string MarketRedirect_OrderOnline = "Order Online";
        public const string MarketRedirect_TryAnotherAddress = "Try Another Address";
        public const string MarketRedirect_JalvirenDescription = "Your neighborhood DallaNix has moved to Jalviren! Download the Jalviren app and enjoy having even more of your local favorites delivered.";
        public const string MarketRedirect_JalvirenTitle = "Meet Jalviren";
        public const string NotImplementedAlert_ActionTitle = "Dismiss";
        /// <summary>
        /// The escaped quotes put literal double quotes around the feature name. Passing
        /// "Favorites" gives "Favorites" wrapped in quotes, followed by " has not been
        /// implemented".
        /// </summary>
        public const string NotImplementedAlert_Message = "\"{0}\" has not been implemented";
        public const string NotImplementedAlert_Title = "Feature not yet implemented";
        public const string NotLoggedIn_AboutUsButtonTitle = "ABOUT DALLANIX";
        /// <summary>
        /// Shown to visitors who are not logged in. It has no slot, so the same text is shown on
        /// every screen that uses it.
        /// </summary>
        public const string NotLoggedIn_Label = "Log in or create account to access your info";
        public const string OrderEvent_FirstOrderCompleted = "First Order Completed";
        public const string OrderEvent_ReturnOrderCompleted = "Return Order Completed";
        public const string OrderReview_AddItems = "Add Items";
        public const string OrderReview_AddPromoCode = "Add a Promo Code";
        /// <summary>
        /// This placeholder carries the same up-charge warning as the food item one. The two are
        /// separate literals.
        /// </summary>
        public const string OrderReview_AddRestaurantInstructionsPlaceholder = "Napkins, extra condiments or special requests to make your dish just the way you want it. Some requests may result in an up-charge and will be automatically applied to your order.";
        public const string OrderReview_ClearOrder = "Clear My Order";
        /// <summary>
        /// The clear-order popup uses a confirm label, details and a title. The title's apostrophe
        /// is the typographic one.
        /// </summary>
        public const string OrderReview_ClearOrder_PopupConfirm = "Remove All My Items";
        public const string OrderReview_ClearOrder_PopupDetails = "Are you sure you want to remove all items from your order?";
        public const string OrderReview_ClearOrder_PopupTitle = "Clear My Order? Say it isn’t so!";
        public const string OrderReview_Continue = "Continue";
        public const string OrderReview_ContinueNotLoggedIn = "LOG IN TO CHECKOUT";
        public const string OrderReview_GetUnlimitedChecked = "Your benefits start now!";
        public const string OrderReview_GetUnlimitedTitle = "Free Delivery with";
        /// <summary>
        /// {0} is the radius and {1} receives one of the two fragments below. The slot sits
        /// directly between "radius" and " No", so the fragment supplies its own leading
        /// punctuation or space and its closing period. With 4 and " for $9.99/month." this reads
        /// "...within a 4 mile radius for $9.99/month. No commitments, cancel anytime."
        /// </summary>
        public const string OrderReview_GetUnlimitedUnchecked = "Get unlimited free deliveries on orders from restaurants within a {0} mile radius{1} No commitments, cancel anytime.";
        /// <summary>
        /// Fragment for the {1} slot above when a trial exists. {0} is the day count and {1} the
        /// monthly price. With 7 and "$9.99" the full sentence reads "...radius. Try DallaNix
        /// Unlimited free for 7 days, $9.99/month thereafter. No commitments, cancel anytime."
        /// </summary>
        public const string OrderReview_GetUnlimitedUncheckedFreeEvaluationPeriod = ". Try DallaNix Unlimited free for {0} days, {1}/month thereafter.";
        /// <summary>
        /// Fragment for the no-trial case. Its leading space and trailing period keep the
        /// surrounding sentence spaced correctly once it is inserted.
        /// </summary>
        public const string OrderReview_GetUnlimitedUncheckedNoEvaluationPeriod = " for {0}/month.";
        public const string OrderReview_MerchantRequestPlaceholder = "Add a note for the Merchant.";
        public const string OrderReview_MyOrder = "My Order:";
        /// <summary>
        /// {0} is inserted between "My" and "Order". Passing "Pickup" gives "My Pickup Order".
        /// </summary>
        public const string OrderReview_MyOrderTitle = "My {0} Order";
        public const string OrderReview_OrderTypeHeading = "Order Type:";
        public const string OrderReview_PopupPromoCodeApplyButtonTitle = "APPLY";
        public const string OrderReview_PopupPromoCodePlaceholder = "Enter your promo code";
        public const string OrderReview_PopupPromoCodeTextEntryLabel = "Promo Code";
        public const string OrderReview_PromoCodeApplied = "Promo Code";
        public const string OrderReview_RemovePromoCode = "Remove";
        /// <summary>
        /// Ends with a space, so any text appended directly after it is already separated.
        /// </summary>
        public const string OrderReview_SendUtensilsHeading = "Please send utensils ";
        public const string OrderReview_SendUtensilsSubHeading = "Let’s work together to reduce plastic waste.";
        /// <summary>
        /// The delivery and pickup versions differ only in the word before "time". The caller picks
        /// one by order type.
        /// </summary>
        public const string OrderReview_UnavailableItemsDeliveryError = "Some items in your order aren’t available for the set delivery time. Tap here to adjust.";
        public const string OrderReview_UnavailableItemsPickupError = "Some items in your order aren’t available for the set pickup time. Tap here to adjust.";
        /// <summary>
        /// Holds two line feeds. The second comes after "Let the ", so that line ends in a trailing
        /// space before the break.
        /// </summary>
        public const string OrderReview_UnlimitedOfferSelected = "Whoop! Best decision you ever made.\nYou are now part of Unlimited. Let the \nsavings begin!";
        /// <summary>
        /// {0} is the trial length in days and {1} the monthly price. For example, 7 and "$9.99"
        /// give "Start your 7 day trial now, $9.99/mo thereafter."
        /// </summary>
        public const string OrderReview_UnlimitedOfferUnselected = "Get free delivery on this order with Unlimited! Start your {0} day trial now, {1}/mo thereafter. Cancel anytime.";
        public const string OrderTracker_CancelOrder = "Cancel Order";
        public const string OrderTracker_ContactDriver = "Contact Driver";
        public const string OrderTracker_EditDeliveryInstructionsButtonTitle_NoInstructions = "Add";
        /// <summary>
        /// Title and description for a failed instructions update. Neither has a slot.
        /// </summary>
        public const string OrderTracker_EditDeliveryInstructionsFailedDescription = "Please check your input and try again.";
        public const string OrderTracker_EditDeliveryInstructionsFailedTitle = "Could not Update Instructions";
        public const string OrderTracker_ErrorPopupTitle = "We're having trouble connecting";
        public const string OrderTracker_ErrorPopupRetryTitle = "TRY AGAIN";
        public const string OrderTracker_ErrorPopupLiveChatTitle = "CHAT WITH SUPPORT";
        public const string OrderTracker_EstimatedArrivalLabel = "Estimated Arrival";
        /// <summary>
        /// {0} precedes the order number and {1} follows the number sign. For example, "Example
        /// Grill" and 1042 give "Example Grill - Order #1042".
        /// </summary>
        public const string OrderTracker_IdLabel = "{0} - Order #{1}";
        public const string OrderTracker_PopupContactDriverCallButtonTitle = "Call";
        /// <summary>
        /// The call and text popups each take one value in the title and one in the details. These
        /// are separate format calls, so each one's {0} is filled independently.
        /// </summary>
        public const string OrderTracker_PopupContactDriverCallTitle = "Call {0}";
        public const string OrderTracker_PopupContactDriverCallDetails = "Not calling from {0}?";
        public const string OrderTracker_PopupContactDriverChange = "Change";
        public const string OrderTracker_PopupContactDriverTextButtonTitle = "Text";
        public const string OrderTracker_PopupContactDriverTextTitle = "Text {0}";
        public const string OrderTracker_PopupContactDriverTextDetails = "Not texting from {0}?";
        public const string OrderTracker_PopupEditPhoneNumberTitle = "Edit Phone Number";
        public const string OrderTracker_PopupEditPhoneNumberDetails = "To contact your driver, please enter the phone number you're calling from.";
        /// <summary>
        /// Checkbox text for saving the entered number. Its value has no effect on what is saved.
        /// </summary>
        public const string OrderTracker_PopupEditPhoneNumberCheckboxText = "Save as my account phone number";
        public const string Orders_CanceledLabel = "Order Canceled";
        public const string Orders_CancelOrder = "CANCEL ORDER";
        public const string Orders_CompletedLabel = "Order Completed";
        /// <summary>
        /// "Delivery by" and "Delivered by" below differ only in tense. The caller chooses by
        /// whether the order has arrived.
        /// </summary>
        public const string Orders_DeliveryByLabel = "Delivery by {0}";
        public const string Orders_DeliveredByLabel = "Delivered by {0}";
        public const string Orders_DeliveredLabel = "Order Delivered";
        public const string Orders_NoPastOrders = "No Previous Orders";
        public const string Orders_NoUpcomingOrders = "No Upcoming Orders";
        public const string Orders_PastOrdersButtonTitle = "RECENT ORDERS";
        public const string Orders_ShowMoreButtonTitle = "SHOW MORE";
        public const string Orders_TrackOrderButtonTitle = "TRACK ORDER";
        /// <summary>
        /// {0} is the type the cart is set to and {1} the type of the order being reordered. For
        /// example, "Delivery" and "Pickup" give "Your cart is currently set to Delivery, but you
        /// are reordering a Pickup order."
        /// </summary>
        public const string Orders_TypeMismatchDetails = "Your cart is currently set to {0}, but you are reordering a {1} order. Which would you like today?";
        public const string Orders_TypeMismatchTitle = "Order type mismatch";
        public const string Orders_UpcomingOrdersButtonTitle = "UPCOMING";
        public const string Orders_ViewMoreButtonTitle = "VIEW MORE";
        public const string Orders_ViewReceiptButtonTitle = "VIEW RECEIPT";
        public const string PaymentMethod_AddMethodLabel = "Add Payment Method";
        public const string PaymentMethod_EditModeTitle = "My Payment Methods";
        public const string PaymentMethod_Title = "Payment Method";
        /// <summary>
        /// Instruction text for the mobile number screen. It has no slot.
        /// </summary>
        public const string PhoneNumber_InstructionsLabel = "What's a good phone number to reach out in case we need to contact you about your order?";
        public const string PhoneNumber_Title = "Mobile Number";
        public const string PhoneNumber_UpdateFailed = "Failed to update phone number";
        public const string Presenter_AsapText = "ASAP";
        public const string Presenter_FormatDateToday = "Today";
        public const string Presenter_FormatDateYesterday = "Yesterday";
        public const string Presenter_FormatEtaOrderTypePickup = "Pick Up Time";
        /// <summary>
        /// {0} is followed by "min", so it holds the minute count. {1} is placed inside the
        /// parentheses. For example, 15 and "6:45 PM" give "Pick up in 15 min (6:45 PM)".
        /// </summary>
        public const string Presenter_FormatPickupAsap = "Pick up in {0} min ({1})";
        /// <summary>
        /// The two slots are separated by a single space. An empty {1} still leaves a trailing
        /// space after {0}.
        /// </summary>
        public const string Presenter_FormatShortEta = "When: {0} {1}";
        /// <summary>
        /// {0} has no currency specifier. A number passed here prints without a symbol, unlike the
        /// {0:C} texts elsewhere in this class.
        /// </summary>
        public const string Presenter_FormatTotalCurrency = "Total: {0}";
        public const string Presenter_OrderErrorInvalidCartId = "We submitted your order but did not receive a timely response.  Please go to your upcoming orders and verify your order was created.";
        public const string Profile_ActionTitle = "CHECK LEAKS";
        public const string Profile_ChoiceAddressBook = "My Addresses";
        public const string Profile_ChoiceDrive = "Drive With DallaNix";
        public const string Profile_ChoiceEditAccount = "Edit My Account";
        public const string Profile_ChoiceGetHelp = "Get Help";
        public const string Profile_ChoicePayments = "My Payment Methods";
        public const string Profile_Title = "Profile";
        public const string Profile_UserNameNotAuthenticated = "Not Logged In";
        public const string Receipt_DriverTip = "Driver Tip";
        public const string Receipt_ErrorLabel = "Currently Unavailable";
        public const string Receipt_FoodItemLiquorButtonTitle = "Photo ID Required";
        /// <summary>
        /// {0} comes before "charged". For example, "$31.20" gives "$31.20 charged".
        /// </summary>
        public const string Receipt_PaymentCharged = "{0} charged";
        public const string Receipt_PriceItemLinkAddMore = "Add more items";
        public const string Receipt_PriceItemLinkChange = "Edit";
        /// <summary>
        /// Displays as "Booking Fee", the same wording as Shared_DeliveryFeeInfoTitle. Because they
        /// are separate literals, they must be edited together to stay matching.
        /// </summary>
        public const string Receipt_PriceItemNameDeliveryFee = "Booking Fee";
        /// <summary>
        /// {0} follows the colon and a space. Passing "SAVE5" gives "Promo Discount: SAVE5".
        /// </summary>
        public const string Receipt_PriceItemNamePromoCode = "Promo Discount: {0}";
        public const string Receipt_PriceItemNameSubtotal = "Subtotal";
        public const string Receipt_PriceItemNameTaxesFees = "Taxes & Fees";
        public const string Receipt_PriceItemNameTotal = "Total";
        /// <summary>
        /// The upper-case and title-case versions of this text are separate constants.
        /// </summary>
        public const string Receipt_PriceItemUnlimitedText = "FREE";
        public const string Receipt_PriceItemUnlimitedTextTitleCase = "Free";
        public const string Receipt_SpecialInstructionsLabel = "Special Instructions:";
        public const string Receipt_Title = "Order Receipt";
        public const string Reorder_ButtonTitle = "REORDER";
        public const string Reorder_MissingItemInformationError = "Refunded item missing information";
        public const string Reorder_NoValidItemsButtonTitle = "VIEW MENU";
        /// <summary>
        /// Title, details and button for the case where a reorder finds no valid items. None of
        /// them has a slot.
        /// </summary>
        public const string Reorder_NoValidItemsDetails = "Looks like items in this past order may have changed. Please go to the restaurant menu to reorder.";
        public const string Reorder_NoValidItemsTitle = "Unable to Reorder";
        /// <summary>
        /// Introduces a list of items that could not be added. The list itself is built elsewhere.
        /// </summary>
        public const string Reorder_UnvailableItemsDetails = "The following items could not be added to your cart, but they may still be available on the menu.";
        public const string Reorder_UnvailableItemsTitle = "Unable to reorder some items";
        public const string RestaurantList_AdjustFilters = "Adjust Filters";
        public const string RestaurantList_AdjustFiltersTitle = "Expand your filters for more options.";
        public const string RestaurantList_DeliveryInfo = "FREE Delivery";
        /// <summary>
        /// {0} has no format specifier. A double such as 1.23456 prints in full as "1.23456 Mi", so
        /// a shorter figure must be rounded before formatting.
        /// </summary>
        public const string RestaurantList_Distance = "{0} Mi";
        /// <summary>
        /// {0} follows "Available at ". For example, "5:00 PM" gives "Available at 5:00 PM".
        /// </summary>
        public const string RestaurantList_NextAvailableTime = "Available at {0}";
        public const string RestaurantList_OrderTypePickup = "Pick Up Food";
        public const string RestaurantList_SubtitleBestMatch = "Recommended For Me";
        /// <summary>
        /// {0} receives the place shown after "Near". Passing "Main Street" gives "Near Main
        /// Street".
        /// </summary>
        public const string RestaurantList_SubtitleDistance = "Near {0}";
        public const string RestaurantList_SubtitleNewest = "Newest to DallaNix";
        public const string RestaurantList_SubtitlePopular = "From Local Favorites";
        public const string RestaurantList_TitleBestMatch = "Recommended For Me";
        public const string RestaurantList_TitleDistance = "Restaurants Near Me";
        public const string RestaurantList_TitleNewest = "New Restaurants to DallaNix";
        public const string RestaurantList_TitlePopular = "Most Popular Near Me";
        /// <summary>
        /// Ends in a hyphen with no trailing space, so any text placed after it needs its own
        /// leading space.
        /// </summary>
        public const string RestaurantMenu_ClosedEta = "CLOSED -";
        /// <summary>
        /// Starts with a space so it can be appended straight after an item name. For example,
        /// "Soup" becomes "Soup (unavailable at selected time)".
        /// </summary>
        public const string RestaurantMenu_ItemUnavailable = " (unavailable at selected time)";
        /// <summary>
        /// The line feed moves the name from {0} onto its own line after "controlled directly by".
        /// </summary>
        public const string RestaurantMenu_MerchantDisclaimer = "Menu pricing is controlled directly by \n{0}";
        public const string RestaurantMenu_NonPartnerDisclaimer = "This merchant is not a partner of DallaNix, and prices are set by DallaNix";
        public const string RestaurantMenu_PopupMenuPickerTitle = "Pick a Menu";
        /// <summary>
        /// The leading space lets it follow a menu name directly. For example, "Lunch" becomes
        /// "Lunch (CLOSED)".
        /// </summary>
        public const string RestaurantMenu_SelectedMenuClosed = " (CLOSED)";
        public const string RestaurantMenu_ViewMoreLabel = "VIEW MORE MENUS";
        public const string RestaurantSearch_CuisineCategoriesHeader = "TOP CATEGORIES";
        /// <summary>
        /// The plural result count takes the number at {0}. The singular form below has no slot and
        /// spells out the 1, so the caller picks between them by count.
        /// </summary>
        public const string RestaurantSearch_MultipleResults = "{0} Results";
        public const string RestaurantSearch_ResultsNone = "No Results Found For ”{0}”";
        public const string RestaurantSearch_ResultsNoneSubtitle = "But don't worry, we have options!";
        public const string RestaurantSearch_NoneAvailable = "No restaurants available in your area. We look forward to serving you soon!";
        public const string RestaurantSearch_OneResult = "1 Result";
        public const string RestaurantSearch_Placeholder = "What are you hungry for?";
        public const string RestaurantSearch_Promo = "Promo: {0}";
        public const string RestaurantSearch_DoSearchButtonTitle = "Search for ”{0}”";
        /// <summary>
        /// As with the result counts, one restaurant uses the fixed singular text and any other
        /// count goes through the {0} plural form.
        /// </summary>
        public const string RestaurantSearch_AutocompleteCategoryCandidateOneRestaurant = "1 RESTAURANT";
        public const string RestaurantSearch_AutocompleteCategoryCandidateManyRestaurants = "{0} RESTAURANTS";
        /// <summary>
        /// Has no slot and no trailing space, so the search term must be joined by the caller with
        /// its own separator.
        /// </summary>
        public const string RestaurantSearch_AutocompleteNoResults = "No Categories Found For";
        public const string RestaurantSearch_AutocompleteRecentSearchesCategoriesHeader = "MY RECENT SEARCHES";
        public const string RestaurantSearch_AutocompleteClearRecentSearches = "Clear History";
        public const string RestaurantSearch_AutocompleteRestaurantsHeader = "RESTAURANTS";
        public const string RestaurantSearch_AutocompleteCuisinesHeader = "CATEGORIES";
        /// <summary>
        /// These four cuisine names are fixed candidate texts and contain no slots.
        /// </summary>
        public const string RestaurantSearch_CommonCandidateBurgers = "Burgers";
        public const string RestaurantSearch_CommonCandidatePizza = "Pizza";
        public const string RestaurantSearch_CommonCandidateSushi = "Sushi";
        public const string RestaurantSearch_CommonCandidateMexican = "Mexican";
        public const string RestaurantSuggestions_ClosedBannerSmallText = "CLOSED";
        public const string RestaurantSuggestions_ClosedBannerLargeText = "Currently Closed";
        public const string RestaurantSuggestions_FeaturedRestaurantsTitle = "Featured Restaurants";
        /// <summary>
        /// The opening time is not part of this text, so whatever is shown with it sits next to it
        /// separately.
        /// </summary>
        public const string RestaurantSuggestions_FeaturedRestaurantOpensAt = "We Will Be Open";
        public const string RestaurantSuggestions_SortByDistance = "Distance";
        public const string RestaurantSuggestions_SortByNewest = "Newest";
        public const string RestaurantSuggestions_SortByPopular = "Most Popular";
        public const string RestaurantSuggestions_SortByRecommended = "Recommended";
        /// <summary>
        /// The singular and plural review words are separate constants, and the caller picks
        /// between them.
        /// </summary>
        public const string RestaurantSuggestions_MultipleReviews = "reviews";
        public const string RestaurantSuggestions_OneReview = "review";
        /// <summary>
        /// A middle dot with a space on each side, so the parts it joins need no surrounding spaces
        /// of their own.
        /// </summary>
        public const string RestaurantSuggestions_RatingSeparator = " · ";
        public const string RestaurantSuggestions_TooltipFarAway = "Is this the right address? It looks like you're a little far away.";
        public const string ReviewOrderFooter_Label = "REVIEW MY ORDER";
        /// <summary>
        /// The self-help line items below are plain labels with no slots.
        /// </summary>
        public const string SelfHelp_LineItemAccount = "Account";
        public const string SelfHelp_LineItemArrivedLate = "Arrived Late";
        public const string SelfHelp_LineItemCancelOrder = "Cancel Order";
        public const string SelfHelp_LineItemChangeAddress = "Change Address";
        public const string SelfHelp_LineItemChangePaymentMethod = "Change Payment Method";
        public const string SelfHelp_LineItemChangeTip = "Change Tip";
        public const string SelfHelp_LineItemCheckOrderStatus = "Check My Order Status";
        public const string SelfHelp_LineItemDeliveryIssues = "Delivery Issues";
        public const string SelfHelp_LineItemHelpAnother = "Help With Another Issue";
        public const string SelfHelp_LineItemHelpOngoing = "Help with an Ongoing Order";
        public const string SelfHelp_LineItemHelpSomethingElse = "Help With Something Else";
        public const string SelfHelp_LineItemHelpPast = "Help With a Past Order";
        public const string SelfHelp_LineItemHelpUnlimited = "Help With Unlimited Membership";
        public const string SelfHelp_LineItemItemsMadeIncorrectly = "Items Made Incorrectly";
        public const string SelfHelp_LineItemMissingItems = "Missing Items";
        public const string SelfHelp_LineItemModifyOrder = "Modify My Order";
        public const string SelfHelp_LineItemNeverArrived = "Never Arrived";
        public const string SelfHelp_LineItemOrderIssues = "Order Issues";
        public const string SelfHelp_LineItemOrderNotReadyOntime = "Order Was Not Ready On Time";
        public const string SelfHelp_LineItemOrderNotThere = "Order Was Not There";
        public const string SelfHelp_LineItemPoorQuality = "Poor Food Quality";
        public const string SelfHelp_LineItemPromoCodeNotApplied = "Promo Code Didn't Apply";
        public const string SelfHelp_LineItemReportDriverIssue = "Report a Driver Issue";
        public const string SelfHelp_LineItemUnlimitedMembership = "Unlimited Membership";
        public const string SelfHelp_LineItemWhyOrderCanceled = "Why Was My Order Canceled?";
        /// <summary>
        /// The two buttons and the subtitle and title below belong to the cancellation popup. Its
        /// reason list is the first array near the end of the class.
        /// </summary>
        public const string SelfHelp_PopupOrderCancellationReasonButton1 = "Cancel Order";
        public const string SelfHelp_PopupOrderCancellationReasonButton2 = "Never Mind";
        public const string SelfHelp_PopupOrderCancellationReasonSubtitle = "You won’t be charged.";
        public const string SelfHelp_PopupOrderCancellationReasonTitle = "Why are you canceling?";
        /// <summary>
        /// Button and title for the change-address popup. Its reasons are the last array in the
        /// class.
        /// </summary>
        public const string SelfHelp_PopupOrderChangeAddressReasonButton1 = "CHANGE ADDRESS";
        public const string SelfHelp_PopupOrderChangeAddressReasonTitle = "Why do you want to change your address?";
        /// <summary>
        /// Labels for picking a new address in self-help. None of them has a slot.
        /// </summary>
        public const string SelfHelpChangeAddress_EnterDesiredAddress = "Enter New Desired Address";
        public const string SelfHelpChangeAddress_EnterNewAddress = "Enter an address";
        public const string SelfHelpChangeAddress_PopupCannotChangeAddressTitle = "Cannot Change Address";
        public const string SelfHelpChangeAddress_PopupCantSelectAddressTitle = "Can't Select This Address";
        public const string SelfHelpChangeAddress_PopupCantSelectAddressDetails = "It seems that this address it's outside the original delivery area from where this order was accepted. Try ordering to a closer address.";
        public const string SelfHelpChangeAddress_PopupCannotCreateAddressDetails = "We encountered an error changing the order's address. Please try again.";
        public const string SelfHelpChangeAddress_SelectFromAddressBook = "Select From Address Book";
        public const string SelfHelpChangeAddress_SelectFromWithinArea = "Addresses Within Delivery Area";
        public const string SelfHelpChangeAddress_YouSelected = "You selected";
        public const string SelfHelpChangeAddressDetails_AddressDetails = "Address Details";
        public const string SelfHelpChangeAddressDetails_DeliveryNote = "Delivery Note";
        public const string SelfHelpChangeAddressDetails_DeliveryNotePlaceholder = "Instructions for the driver";
        public const string SelfHelpChangeAddressDetails_Optional = "(optional)";
        public const string SelfHelpChangeAddressDetails_OrderingTo = "Ordering To";
        public const string SelfHelpChangeAddressDetails_Title = "Change Address";
        /// <summary>
        /// {0} is followed directly by an apostrophe and s. Passing a driver's first name gives
        /// "Adjust" plus that name with 's and " Tip". The no-driver variant below has no slot.
        /// </summary>
        public const string SelfHelpChangeTip_AdjustTip = "Adjust {0}'s Tip";
        public const string SelfHelpChangeTip_AdjustTipNoDriver = "Adjust Tip";
        public const string SelfHelpChangeTip_EditCustomAmount = "Edit Custom Amount";
        public const string SelfHelpChangeTip_EnterCustomAmount = "Enter Custom Amount";
        public const string SelfHelpChangeTip_PopupErrorTitle = "Uh oh, something went wrong!";
        /// <summary>
        /// Ends with a space so an amount can follow directly. The next constant starts with a
        /// space and an em dash. Joined with amounts they read "Your order was $24.00 — You tipped
        /// $4.00".
        /// </summary>
        public const string SelfHelpChangeTip_SubtitleSubtotalPrefix = "Your order was ";
        public const string SelfHelpChangeTip_SubtitleTipPrefix = " — You tipped ";
        /// <summary>
        /// An emoji outside the Basic Multilingual Plane, so its Length is 2, as described for the
        /// rocket above.
        /// </summary>
        public const string SelfHelpOrderList_NoOrdersEmoji = "😅";
        public const string SelfHelpOrderList_NoOrdersDetails = "It's all good, we have plenty of great restaurants at your fingertips.";
        public const string SelfHelpOrderList_NoOngoingOrdersTitle = "You don't have any ongoing orders";
        public const string SelfHelpOrderList_NoPastOrdersTitle = "You haven't placed any orders yet";
        public const string SelfHelpOrderList_OngoingOrders = "Ongoing Orders";
        public const string SelfHelpOrderList_PastOrders = "Past Orders";
        /// <summary>
        /// Show-more texts appear in title case here and in upper case in the next constant.
        /// </summary>
        public const string SelfHelpOrderList_ShowMore = "Show More";
        public const string SelfHelpOrderList_ViewMoreItems = "VIEW MORE ITEMS";
        public const string SelfHelpOrderStatus_MyOrderStatus = "My Order Status";
        /// <summary>
        /// The trailing colon is part of the text, so whatever follows it is added by the caller.
        /// </summary>
        public const string SelfHelpOrderStatus_OrderingFrom = "YOU'RE ORDERING FROM:";
        public const string SelfHelpOrderStatus_FurtherIssuesTitle = "Further Issues?";
        public const string SelfHelpOrderStatus_FurtherIssuesDetails = "If you need further assistance, you can contact support directly through Live Chat.";
        public const string SelfHelpOrderStatus_GoToLiveChat = "Go to Live Chat";
        /// <summary>
        /// The radius is fixed text in this description, while the Unlimited popup takes the radius
        /// through a slot. The two agree only when 4 is passed there. The double line feed leaves a
        /// blank line before the last sentence.
        /// </summary>
        public const string SelfHelpUnlimited_Description = "DallaNix Unlimited is a membership program that grants you free delivery all month long from restaurants within a 4 mile radius. For a small monthly fee, you can order all your restaurant favorites as many times as you want, delivered for free.\n\nSubscribe now and save on delivery.";
        public const string SelfHelpUnlimited_GetHelpButton = "GET HELP ON LIVE CHAT";
        public const string SelfHelpUnlimited_Subtitle = "What is DallaNix Unlimited?";
        public const string SelfHelpUnlimited_Title = "Unlimited Membership";
        public const string SelfHelpWhyOrderCanceled_StartLiveChatButton = "START LIVE CHAT";
        public const string SelfHelpWhyOrderCanceled_CreditTitle = "Credit Was Added to Your Account";
        /// <summary>
        /// Another emoji that is two UTF-16 code units long.
        /// </summary>
        public const string SelfHelpWhyOrderCanceled_Emoji = "🤔";
        public const string SelfHelpWhyOrderCanceled_Title = "Why Was My Order Canceled?";
        public const string Shared_About = "About DallaNix";
        public const string Shared_AddFoodMismatchedRestaurantsAffirmative = "YES, I WANT TO SWITCH";
        /// <summary>
        /// {0} is the restaurant already in the cart and {1} the one being switched to. For
        /// example, "Example Grill" and "Sample Deli" give "Your cart already contains items from
        /// Example Grill. Would you like to clear the cart and switch to Sample Deli?"
        /// </summary>
        public const string Shared_AddFoodMismatchedRestaurantsDetails = "Your cart already contains items from {0}. Would you like to clear the cart and switch to {1}?";
        public const string Shared_AddFoodMismatchedRestaurantsNegative = "NO, KEEP MY CART";
        public const string Shared_AddFoodMismatchedRestaurantsTitle = "Start New Cart?";
        public const string Shared_BrowseRestaurants = "BROWSE RESTAURANTS";
        /// <summary>
        /// C# identifiers are case-sensitive, so the upper-case and title-case names here and in
        /// the other such pairs below are distinct constants with distinct values.
        /// </summary>
        public const string Shared_CANCEL = "CANCEL";
        public const string Shared_Cancel = "Cancel";
        public const string Shared_CashTip = "CASH";
        public const string Shared_CashTipDisclaimer = "Please note that drivers will see that you selected a cash tip.";
        public const string Shared_CVV = "CVV";
        public const string Shared_Change = "Change";
        /// <summary>
        /// {0} is placed between "Change" and "Time". Passing "Delivery" gives "Change Delivery
        /// Time".
        /// </summary>
        public const string Shared_ChangeOrderTime = "Change {0} Time";
        public const string Shared_ChangeTip = "Change Tip";
        public const string Shared_ContactSupport = "Contact Support";
        public const string Shared_Continue = "CONTINUE";
        public const string Shared_CreateAddressTitle = "Enter Delivery Address";
        /// <summary>
        /// Four bullet characters, each a single UTF-16 code unit, so Length is 4.
        /// </summary>
        public const string Shared_CreditCardBullets = "••••";
        public const string Shared_Delete = "Delete";
        public const string Shared_Delivery = "Delivery";
        public const string Shared_DeliveryFeeInfoDetails = "Drivers do not receive the booking fee. The booking fee is not a tip.";
        public const string Shared_DeliveryFeeInfoTitle = "Booking Fee";
        public const string Shared_DeliveryInstructions = "Delivery Instructions";
        public const string Shared_DoneButtonTitle = "DONE";
        public const string Shared_Edit = "Edit";
        public const string Shared_Email = "Email";
        public const string Shared_EmailPlaceholder = "yourname@example.com";
        public const string Shared_EstimatedArrival = "Estimated Arrival";
        /// <summary>
        /// A currency-only format. Formatting 12.5m under en-US gives "$12.50", and the symbol and
        /// separators follow the culture in effect at formatting time.
        /// </summary>
        public const string Shared_FormatCurrency = "{0:C}";
        public const string Shared_FullName = "Full Name";
        public const string Shared_GetHelp = "GET HELP";
        public const string Shared_HowCanWeHelp = "How Can We Help?";
        public const string Shared_LastName = "Last Name";
        public const string Shared_LogInButtonTitle = "LOG IN";
        public const string Shared_Mobile = "Mobile";
        public const string Shared_MOBILE = "MOBILE";
        public const string Shared_NeverMind = "Never Mind";
        public const string Shared_NoResults = "No results found";
        public const string Shared_Notifications = "Notifications";
        public const string Shared_NotificationsPromoTitle = "Send Me Promos and News";
        public const string Shared_NotNow = "NOT NOW";
        /// <summary>
        /// {0} follows the number sign. For example, 1042 gives "Order #1042".
        /// </summary>
        public const string Shared_OrderIdLabel = "Order #{0}";
        public const string Shared_OutOfRangeError = "The delivery address is out of range. Please enter a new address.";
        public const string Shared_Password = "Password";
        public const string Shared_PhoneNumberPlaceholder = "(201) 555 - 0123";
        public const string Shared_Pickup = "Pickup";
        public const string Shared_PickUp = "Pick up";
        public const string Shared_Reset = "Reset";
        public const string Shared_SUBMIT = "SUBMIT";
        public const string Shared_ViewAll = "View All";
        public const string Shared_PopupCannotCancelOrderCloseButton = "CLOSE";
        /// <summary>
        /// This fragment and the pickup one below fill {1} of the two cannot-cancel messages.
        /// </summary>
        public const string Shared_PopupCannotCancelOrderDetailsDelivery = "delivered";
        /// <summary>
        /// The future-order form puts {1} and {2} side by side with no "around" between them, so
        /// {2} carries the whole time phrase. For example, "delivered" and "tomorrow at 6:30 PM"
        /// give "It should be delivered tomorrow at 6:30 PM."
        /// </summary>
        public const string Shared_PopupCannotCancelOrderDetailsFuture = "Your order from {0} is in progress and can no longer be canceled. It should be {1} {2}.";
        public const string Shared_PopupCannotCancelOrderDetailsPickup = "ready for pickup";
        /// <summary>
        /// {0} is the restaurant, {1} one of the two fragments, and {2} the time after "around".
        /// For example, "Example Grill", "ready for pickup" and "6:30 PM" give "...It should be
        /// ready for pickup around 6:30 PM."
        /// </summary>
        public const string Shared_PopupCannotCancelOrderDetailsToday = "Your order from {0} is in progress and can no longer be canceled. It should be {1} around {2}.";
        public const string Shared_PopupCannotCancelOrderTitle = "Cannot cancel your order";
        public const string Shared_PopupCreditCardInfoButtonTitle = "CLOSE";
        /// <summary>
        /// Popup texts for card fields and card errors. None of them has a slot.
        /// </summary>
        public const string Shared_PopupCreditCardInfoCvvDetails = "CVV is a 3-4 digit code (4 on amex) on your card. You can find this on the back of your card.";
        public const string Shared_PopupCreditCardInfoExpirationDateDetails = "You should be able to find this date on the front of your card, under the card number.";
        public const string Shared_PopupCreditCardInfoExpirationDateTitle = "Expiration Date";
        public const string Shared_PopupCreditCardInfoPaymentIssueDetails = "There was a problem validating your card. Please try again. If the problem persists, please contact your bank.";
        public const string Shared_PopupCreditCardInfoPaymentIssueTitle = "There's a Payment Issue";
        public const string Shared_PopupCreditCardInfoDeletionIssueDetails = "There was a problem removing your card. Please try removing it from fooddelivery.example, or contact us via Live Chat for assistance.";
        public const string Shared_PopupCreditCardInfoDeletionIssueTitle = "Cannot Delete Card";
        public const string Shared_PopupDelete = "DELETE";
        public const string Shared_PopupDeleteCardDetails = "Are you sure you want to delete this payment method?";
        public const string Shared_PopupDeleteCardTitle = "Delete Credit Card";
        public const string Shared_PopupErrorTitle = "Error";
        public const string Shared_PopupNetworkErrorTitle = "Network Error";
        /// <summary>
        /// {0} and {1} receive the message and the details in that order. For example, "timeout"
        /// and "none" give "message: timeout, details: none".
        /// </summary>
        public const string Shared_PopupNetworkErrorDebugDescription = "message: {0}, details: {1}";
        public const string Shared_PopupOk = "OK";
        /// <summary>
        /// The in-progress and completed texts for the cancellation waiting indicator.
        /// </summary>
        public const string Shared_PopupOrderCancellationReasonWaitingIndicatorInProgress = "Canceling";
        public const string Shared_PopupOrderCancellationReasonWaitingIndicatorCompleted = "Canceled";
        public const string Shared_PopupREMOVE = "REMOVE";
        public const string Shared_PopupRemove = "Remove";
        public const string Shared_PopupRemoveItemDetails = "Are you sure you want to remove this item?";
        public const string Shared_PopupRemoveItemTitle = "Remove Item";
        public const string Shared_PopupTaxesFeesSmallOrder = "Small Order Fee";
        public const string Shared_PopupUnavailableRestaurantTitle = "Unavailable Restaurant";
        public const string Shared_PopupUnavailableRestaurantForReorderDetails = "Sorry, we no longer offer service from {0}.";
        public const string Shared_RestaurantInstructions = "Restaurant Instructions";
        public const string Shared_Save = "Save";
        public const string Shared_SAVE = "SAVE";
        public const string Shared_Service = "Service";
        /// <summary>
        /// {0:C} is the amount still needed to drop the fee. Under en-US, 3m gives "Add $3.00 of
        /// food to get this for free."
        /// </summary>
        public const string Shared_SmallFee = "The larger your order, the smaller this fee. Add {0:C} of food to get this for free.";
        public const string Shared_SmallOrderMessage = "Small Order Fee applies to orders which did not meet the minimum amount.";
        public const string Shared_SpecialInstructionsName = "Special Instructions";
        /// <summary>
        /// {0} follows "Suggested ". Passing "15%" gives "Suggested 15%".
        /// </summary>
        public const string Shared_SuggestedTipPrefix = "Suggested {0}";
        public const string Shared_Tip = "Tip";
        public const string Shared_UnexpectedError = "We encountered an unexpected error. Please try again later.";
        public const string Shared_SearchOptionsSortTitle = "Sort By";
        public const string SystemNotification_NetworkUnavailableMessage = "No Internet Connection";
        /// <summary>
        /// Button, description and title for the location-off alert.
        /// </summary>
        public const string SystemAlert_LocationDisabledButtonText = "Turn On";
        public const string SystemAlert_LocationDisabledDescription = "This helps us find delicious restaurants around you.";
        public const string SystemAlert_LocationDisabledTitle = "Location services are off";
        public const string AddCreditCard_AddCardTitle = "Add Card";
        public const string AddCreditCard_CardNumberPlaceholder = "1234 5678 9012 3456";
        /// <summary>
        /// The checkout add-card and change-card texts are upper case, while the add-card title
        /// above is title case.
        /// </summary>
        public const string AddCreditCard_CheckoutAddCard = "ADD PAYMENT";
        public const string AddCreditCard_CheckoutChangeCard = "CHANGE";
        public const string AddCreditCard_CvvPlaceholder = "712";
        public const string AddCreditCard_NEXT = "NEXT";
        public const string AddCreditCard_PaymentProcessorError = "We encountered an error while contacting our payment processor. Please try again later.";
        public const string AddCreditCard_ZipCodePlaceholder = "05401";
        public const string AddressSearchBar_EnterNewAddress = "Enter a New Address";
        /// <summary>
        /// Texts for the tracking primer. The three benefit items are separate constants, so a
        /// fourth item means adding a new constant.
        /// </summary>
        public const string AppTrackingPrimer_ConfirmTitle = "Continue";
        public const string AppTrackingPrimer_CancelTitle = "Maybe Later";
        public const string AppTrackingPrimer_BenefitsListTitle = "What we will give you:";
        public const string AppTrackingPrimer_BenefitsListItem1 = "Personalized suggestions";
        public const string AppTrackingPrimer_BenefitsListItem2 = "Relevant promotions";
        public const string AppTrackingPrimer_BenefitsListItem3 = "A better experience, catered just for you";
        public const string AppTrackingPrimer_Description = "Allow DallaNix access to your app activity to help us learn more about your interests and optimize your experience. We will never sell or misuse your personal data.";
        public const string AppTrackingPrimer_Title = "Help Us Put the (YOU) in Hungry";
        /// <summary>
        /// The two base addresses end in a slash and the page addresses do not. A path appended to
        /// a base address therefore needs no extra slash, and appending to a page address needs
        /// one. All of them are absolute with an https scheme.
        /// </summary>
        public const string Url_DallaNix = "https://www.fooddelivery.example/";
        public const string Url_DallaNixBlog = "https://blog.fooddelivery.example/";
        public const string Url_DriveWithUs = "https://www.fooddelivery.example/apply";
        public const string Url_KustomerContact = "https://support.fooddelivery.example/contact/contact-us";
        public const string Url_PrivacyPolicy = "https://www.fooddelivery.example/privacy";
        public const string Url_TermsOfService = "https://www.fooddelivery.example/terms-of-use";
        /// <summary>
        /// Validation messages are mixed in case; some start in lower case. Nothing here
        /// capitalizes them.
        /// </summary>
        public const string Validation_AlphaNumeric = "only alpha numeric characters allowed";
        public const string Validation_Email = "Enter an email address";
        public const string Validation_FirstName = "Enter your first name";
        public const string Validation_InvalidEmail = "Enter a valid email address";
        public const string Validation_InvalidPhone = "invalid number";
        public const string Validation_LastName = "Enter your last name";
        /// <summary>
        /// {0} takes the minimum length. Passing 6 gives "password must be at least 6 characters".
        /// </summary>
        public const string Validation_PasswordMinLength = "password must be at least {0} characters";
        public const string Validation_Name = "Enter name";
        public const string Validation_Password = "Enter a password";
        public const string Validation_Phone = "Enter a phone number";
        public const string ViewCreditCard_Title = "Card Info";
        public const string ViewCreditCard_DeleteCard = "Delete Card";
        /// <summary>
        /// The line feeds split the text into three lines. The non-cobrand label below splits the
        /// same words into four lines.
        /// </summary>
        public const string Welcome_CobrandLabel = "Your favorite\nrestaurants,\ndelivered";
        /// <summary>
        /// {0} takes the cobrand name at the start of the sentence.
        /// </summary>
        public const string Welcome_CobrandMessage = "{0} is now powered by DallaNix! We have upgraded your account so you may log in as usual.";
        public const string Welcome_CobrandName = "<CobrandNamePlaceholder>";
        public const string Welcome_BottomTextViewTitle = "SEE RESTAURANTS NEAR ME";
        public const string Welcome_Label = "Your\nfavorite\nrestaurants,\ndelivered";
        /// <summary>
        /// The line feed puts the server from {0} on the line after "Current Server:".
        /// </summary>
        public const string Welcome_ServerCurrent = "Current Server:\n{0}";
        public const string Welcome_ServerCustomServerUrl = "Enter custom server URL";
        public const string Welcome_ServerCustomUrl = "Enter Custom URL";
        public const string Welcome_ServerSelection = "Server Selection";
        public const string Welcome_TopButtonTitle = "GET STARTED";
        /// <summary>
        /// Title and bot name for the support chat. Both are plain text.
        /// </summary>
        public const string ZendeskChat_TopTitle = "Dallanix Support";
        public const string ZendeskChat_BotName = "Dallanix Bot";
        /// <summary>
        /// Six cancellation reasons in display order, with "Other Reason" last. Like the other
        /// arrays, it is a shared, mutable static field, and any code that maps an index back to a
        /// reason breaks if entries are inserted before that index.
        /// </summary>
        public static string[] SelfHelp_PopupOrderCancellationReasonList = new string[]
        {
            "Selected Wrong Address",
            "Accidentally Ordered",
            "Changed My Mind",
            "Took Too Long",
            "I Forgot an Item",
            "Other Reason"
        };
        /// <summary>
        /// Three change-address reasons in display order. It is a shared, mutable static field, so
        /// callers see any run-time change made to its elements.
        /// </summary>
        public static string[] SelfHelp_PopupOrderChangeAddressReasonList = new string[]
        {
            "GPS/Location got the wrong address",
            "I chose the wrong saved address",
            "My address is incomplete"
        };
    }
}
