/*
 * Collects shared constants: partner and own-app store links, third-party SDK keys, Google
 * geocoding and places URL templates, live chat pages, and enums used as analytics names. Most
 * members are const, so their values are compiled into every caller. UserInitiatedLogOut is a
 * static field instead, so it can be reassigned at runtime, and callers read its current value.
 */
namespace DallaNix
{
	public static partial class BSClientConstants
	{
		public static string UserInitiatedLogOut = "User initiated logout";

		// URLs and package names
		public const string JalvirenAppStoreUrl = "itms-apps://itunes.apple.com/app/apple-store/idYOUR_PARTNER_ONE_APP_ID?mt=8";
		/// <summary>
		/// First partner app: URL scheme, mobile site, package name and two Play Store links. The
		/// market: form and the https form both point at the same package id.
		/// </summary>
		public const string JalvirenAppUrlScheme = "partnerone://";
		public const string JalvirenMobileUrl = "https://www.partner-one.example";
		public const string JalvirenPackageName = "com.example.partnerone";
		public const string JalvirenPlayStoreDirectUrl = "market://details?id=com.example.partnerone";
		public const string JalvirenPlayStoreUrl = "https://play.google.com/store/apps/details?id=com.example.partnerone";

		/// <summary>
		/// Client credentials for the first partner, kept next to its app identifiers.
		/// </summary>
		public const string JalvirenClientId = "YOUR_CLIENT_ID";
		public const string JalvirenClientSecret = "YOUR_CLIENT_SECRET";

		/// <summary>
		/// Second partner app, with the same set of fields as the first.
		/// </summary>
		public const string SelsaVelAppStoreUrl = "itms-apps://itunes.apple.com/app/apple-store/idYOUR_PARTNER_TWO_APP_ID?mt=8";
		public const string SelsaVelAppUrlScheme = "partnertwo://";
		public const string SelsaVelMobileUrl = "https://www.partner-two.example";
		public const string SelsaVelPackageName = "com.example.partnertwo";
		public const string SelsaVelPlayStoreDirectUrl = "market://details?id=com.example.partnertwo";
		public const string SelsaVelPlayStoreUrl = "https://play.google.com/store/apps/details?id=com.example.partnertwo";

		/// <summary>
		/// The app's own store entries. It has no URL scheme and no market: direct link here.
		/// </summary>
		public const string BsqAppStoreUrl = "itms-apps://itunes.apple.com/app/apple-store/idYOUR_APPLE_APP_ID?mt=8";
		public const string BsqPackageName = "com.example.shopapp";
		public const string BsqPlayStoreUrl = "https://play.google.com/store/apps/details?id=com.example.shopapp";

		public const string JalvirenConfigClientId = "YOUR_CONFIG_CLIENT_ID";

		/// <summary>
		/// These keys are compared as strings, so "0" and "0.0" are distinct keys even though they
		/// are numerically equal.
		/// </summary>
		public const string TipTypeOtherKey = "0";
		public const string TipTypeCashKey = "0.0";
		public const string ReportMenuIssueEmail = "menus@shop.example";

		// GOOGLE
		public const string GoogleBaseUrl = "https://maps.googleapis.com/maps/api/";
		/// <summary>
		/// Template for string.Format: {0} is the address and {1} the API key, with results limited
		/// to the US.
		/// </summary>
		public const string GoogleGetLatLongUrl = @"https://maps.googleapis.com/maps/api/geocode/json?address={0}&components=country:US&key={1}";
		/// <summary>
		/// {0} and {1} are latitude and longitude in that order, and {2} is the API key.
		/// </summary>
		public const string GoogleGetAddressUrl = @"https://maps.googleapis.com/maps/api/geocode/json?latlng={0},{1}&key={2}";
		/// <summary>
		/// {0} is the input text, {1} the session token and {2} the API key. The details template
		/// below takes the same token in its second slot.
		/// </summary>
		public const string GoogleAutocompleteUrl = @"https://maps.googleapis.com/maps/api/place/autocomplete/json?input={0}&sessiontoken={1}&language=en&components=country:us&key={2}";
		/// <summary>
		/// Asks only for address components, formatted address, geometry and type.
		/// </summary>
		public const string GoogleGetDetailsUrl = @"https://maps.googleapis.com/maps/api/place/details/json?placeid={0}&sessiontoken={1}&language=en&region=us&fields=address_component,formatted_address,geometry,type&key={2}";

		public const string DefaultRestaurantLogoUrl = "images/shop-logo.png";
		public const string AssetUrl = "http://assets.shop.example";

		// LIVE CHAT
		public const string LiveChatStagingUrl = "https://chat.shop.example/native/consumer/stage/index.html";
		/// <summary>
		/// Release counterpart of the staging chat page above it.
		/// </summary>
		public const string LiveChatReleaseUrl = "https://chat.shop.example/native/consumer/release/index.html";

		public const SortOrder DefaultSearchSortOrder = SortOrder.BestMatch;

		public const int DallaNixAPIVersion = 6;

		// SEGMENT
		public const string SegmentAppsId = "YOUR_SEGMENT_APP_ID";

		// APPSFLYER
		public const string AppsFlyerAppleAppId = "YOUR_APPLE_APP_ID";
		public const string AppsFlyerDevId = "YOUR_APPSFLYER_DEV_KEY";

		// MPARTICLE
		public const string MParticleIOSKey = "YOUR_MPARTICLE_IOS_KEY";
		public const string MParticleIOSSecret = "YOUR_MPARTICLE_IOS_SECRET";

		public const string MParticleAndroidKey = "YOUR_MPARTICLE_ANDROID_KEY";
		public const string MParticleAndroidSecret = "YOUR_MPARTICLE_ANDROID_SECRET";

		// BRAZE
		public const string BrazeDevIOSKey = "YOUR_BRAZE_DEV_IOS_KEY";
		public const string BrazeDevAndroidKey = "YOUR_BRAZE_DEV_ANDROID_KEY";
		public const string BrazeProdIOSKey = "YOUR_BRAZE_PROD_IOS_KEY";
		public const string BrazeProdAndroidKey = "YOUR_BRAZE_PROD_ANDROID_KEY";
		/// <summary>
		/// Members take the implicit values 0 to 5 in declaration order, so reordering them changes
		/// their numeric values.
		/// </summary>
		public enum BrazeEventName
		{
			Login, Logout, AddToCart, Checkout, EnterScreen, LeaveScreen
		}
		/// <summary>
		/// The trailing comma is legal C#. The values again run from 0 to 5 in order.
		/// </summary>
		public enum BrazePropertyName
		{
			Id, Name, Price, Quantity, RestaurantName, ScreenName, 
		}

		// KUSTOMER
		public const string KustomerDevApiKey = "YOUR_KUSTOMER_DEV_API_KEY";
		/// <summary>
		/// Each Kustomer value comes as a Dev and a Prod constant with matching suffixes, so a
		/// caller picks one whole set per environment.
		/// </summary>
		public const string KustomerDevAuthApiKey = "YOUR_KUSTOMER_DEV_AUTH_API_KEY";
		public const string KustomerDevBusinessScheduleId = "YOUR_KUSTOMER_DEV_BUSINESS_SCHEDULE_ID";
		public const string KustomerDevActiveAssistantId = "YOUR_KUSTOMER_DEV_ACTIVE_ASSISTANT_ID";
		public const string KustomerDevBrandId = "YOUR_KUSTOMER_DEV_BRAND_ID";
		public const string KustomerDevJWTAuthUrl = "https://support-sandbox.api.example/v1/auth/customer/settings";

		public const string KustomerProdApiKey = "YOUR_KUSTOMER_PROD_API_KEY";
		public const string KustomerProdAuthApiKey = "YOUR_KUSTOMER_PROD_AUTH_API_KEY";
		public const string KustomerProdBusinessScheduleId = "YOUR_KUSTOMER_PROD_BUSINESS_SCHEDULE_ID";
		public const string KustomerProdActiveAssistantId = "YOUR_KUSTOMER_PROD_ACTIVE_ASSISTANT_ID";
		public const string KustomerProdBrandId = "YOUR_KUSTOMER_PROD_BRAND_ID";
		public const string KustomerProdJWTAuthUrl = "https://support.api.example/v1/auth/customer/settings";

		// Google
		public const string iOSGoogleApiKey = "YOUR_IOS_GOOGLE_API_KEY";
		public const string AndroidGoogleApiKey = "YOUR_ANDROID_GOOGLE_API_KEY";

		// Sift
		public const string SiftAccountId = "YOUR_SIFT_ACCOUNT_ID";
		public const string SiftBeaconKey = "YOUR_SIFT_BEACON_KEY";

		// Obviren
		public const string ObvirenIosAppToken = "YOUR_OBVIREN_IOS_APP_TOKEN";
		public const string ObvirenAndroidAppToken = "YOUR_OBVIREN_ANDROID_APP_TOKEN";

		//Branch
		public const string BranchKey = "YOUR_BRANCH_KEY";

		//Braintree
		public const string BraintreeSandboxKey = "YOUR_BRAINTREE_SANDBOX_KEY";
		/// <summary>
		/// Sandbox and production keys are kept as a pair, like the Braze and Kustomer sets.
		/// </summary>
		public const string BraintreeProductionKey = "YOUR_BRAINTREE_PRODUCTION_KEY";

		// Zendesk
		public const string ZendeskProductKey = "YOUR_ZENDESK_PRODUCT_KEY";
	}
}
