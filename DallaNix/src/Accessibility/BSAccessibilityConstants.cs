/*
 * Identifier strings for accessibility lookups, grouped by screen: hub, food item and options,
 * welcome, location service, login, checkout, menu cells, restaurant search and menu, order
 * tracker and the cart footer. Each value is a compile-time constant, so any code that reads one
 * gets exactly the string written here. Several groups name the screen first and then its
 * controls. Some controls use short values without the screen prefix, such as "LoginButton". That
 * makes each string unique only among the controls of one screen.
 */
namespace DallaNix.Accessibility
{
    public class BSAccessibilityConstants
    {
        // Hub View
        public const string HubView = "HubView";
        public const string HubViewProfileButton = "ProfileButton";
        public const string HubViewHomeButton = "HomeButton";
        public const string HubViewSearchButton = "SearchButton";
        public const string HubViewRecentOrdersButton = "RecentOrders";

        // Food Item View
        public const string FoodItemView = "FoodItemView";
        public const string FoodItemViewAddItemButton = "AddItemButton";

        // Food Option
        public const string FoodOptionItem = "FoodOptionItem";
        public const string FoodOptionChoiceRadio = "FoodOptionChoiceRadio";
        public const string FoodOptionChoiceCheckbox = "FoodOptionChoiceCheckbox";
        public const string FoodOptionTextEntry = "FoodOptionTextEntry";
        public const string FoodOptionHeader = "FoodOptionHeader";
        public const string FoodOptionSection = "FoodOptionSection";

        // Welcome View
        public const string WelcomeView = "WelcomeView";
        /// <summary>
        /// Same value as LoginViewLoginButton, so the string alone does not tell the welcome
        /// screen's button from the login screen's button.
        /// </summary>
        public const string WelcomeViewLoginButton = "LoginButton";

        // Location Service View
        public const string LocationServiceView = "LocationServiceView";
        public const string LocationServiceConfirmButton = "LocationServiceConfirmButton";

        // Login View
        public const string LoginView = "LoginView";
        public const string LoginViewPasswordTextField = "LoginPassword";
        public const string LoginViewEmailTextField = "LoginEmail";
        /// <summary>
        /// Shares "LoginButton" with WelcomeViewLoginButton, so this button can only be told apart
        /// by the screen that contains it.
        /// </summary>
        public const string LoginViewLoginButton = "LoginButton";

        // Checkout View
        public const string CheckoutView = "CheckoutView";
        public const string CheckoutViewPlaceOrderButton = "PlaceOrderButton";

        // Menu Items
        public const string MenuItemCell = "MenuItemCell";

        // Restaurant Search
        public const string RestaurantSearchPreviewView = "RestaurantSearchPreviewView";
        public const string RestaurantSearchResultsView = "RestaurantSearchResultsView";
        public const string RestaurantTableViewCell = "RestaurantTableViewCell";
        /// <summary>
        /// This value and the search field below drop the Restaurant prefix that the view names in
        /// this group carry.
        /// </summary>
        public const string RestaurantPreviewShowResultsLabel = "ShowResultsLabel";
        public const string RestaurantSearchTextField = "SearchTextField";

        // Restaurant Menu
        public const string RestaurantMenuView = "RestaurantMenuView";

        // Order Tracker
        public const string OrderTrackerView = "OrderTrackerView";

        // HubView
        // View Cart Footer
        public const string ViewCartFooter = "ViewCartFooter";
    }
}
