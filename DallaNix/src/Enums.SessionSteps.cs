/*
 * Lists the session steps recorded for application lifecycle, account, navigation, popup, cart,
 * catalog, order, screen, tab and search events. It also lists labels for which order placement
 * occurred.
 */
namespace DallaNix
{
    public enum SessionStep
    {
        ApplicationStarted,
        ApplicationPaused,
        ApplicationResumed,
        ApplicationShutdown,

        AccountCreated,
        AccountCreationFailed,
        LoggedIn,
        LoggedOut,
        LogInFailed,
		PasswordReset,
		PasswordResetFailed,

        NavigatedTo,
        NavigatedBack,

        PopupShown,
        PopupDismissed,
        CartSwitched,
        RestaurantMenuViewed,
        RestaurantMenuItemViewed,
        CartItemAdded,
        CartItemUpdated,
        CartItemRemoved,
        CartItemRemovedAtCheckout,
        CartInitialized,

        CartRestaurantChanged,
        CartDeliveryInfoChanged,
        CatalogRestaurantChanged,
        CatalogDeliveryInfoChanged,
        OrderPlaced,
        ReorderClicked,

        ScreenResumed,
        ScreenPaused,

        TabClicked,
        TabDoubleClicked,
        CartPersisted,
        PersistedCartLoaded,
        SearchStarted,
        CartItemRemoved_NoUndo
    }

    /// <summary>
    /// Subsequent is explicitly zero, so it is the default value. First follows as 1 and Second as
    /// 2.
    /// </summary>
    public enum OrderPlacedOccurrence
    {
        Subsequent = 0,
        First,
		Second
    }
}
