/*
 * Holds numeric limits, distance thresholds, and the list of selectable server base URLs.
 */
using System.Collections.Generic;

namespace DallaNix
{
    public static partial class BSClientConstants
    {
        public const int	MaxNetworkRetries	    		= 3;

        public const int	RestaurantQueryCount			= 25;
        public const int	RestaurantQueryMoreTrigger	    = 10;
        public const int	AvailableTimesPrefetchDays	    = 3;

        public const int	OptionInstructions				= -68;
		public const int    FoodItemMaxQuantity				= 25;

		// Invalid hour/prep time for a restaurant
		public const int InvalidDurationMinutes = 0;
		public const int DefaultGetOrdersPageSize = 10;
		
		/// <summary>
		/// Distances in kilometres: 0.1 / 10 is 0.01 km (10 m), 0.1 is 100 m, 0.3 is 300 m, and 0.1
		/// / 4 is 0.025 km (25 m).
		/// </summary>
		public const double AddressIdenticalThresholdInKilometers = 0.1 / 10;

		public const double AddressProximityThresholdInKilometers = 0.1;

		public const double FarApartThresholdInKilometers = 0.3;

		public const double DriverProximityThresholdInKilometers = 0.1 / 4;

		public const int GeolocatorTimeoutInMilliseconds = 500;

		public const int AddressSearchStringMinLength = 3;
    }

	public static partial class BSClientConstants
	{
		/// <summary>
		/// Each read goes through BSClient.Instance and returns the server currently stored in
		/// DataService.
		/// </summary>
		public static string BaseUrl { get { return BSClient.Instance.DataService.CurrentServer; } }
		/// <summary>
		/// Entry 0 is treated as production by BSClient's fallback and by IsProductionServerUrl, so
		/// it must stay first.
		/// </summary>
		public static List<KeyValuePair<string, string>> BaseUrls = new List<KeyValuePair<string, string>> 
		{
			new KeyValuePair<string, string>("PROD", "https://www.shop.example"),
			new KeyValuePair<string, string>( "DEV MASTER", @"https://master.dev.shop.example/app_dev_fast.php" ),
			new KeyValuePair<string, string>( "TOKENS", @"https://bcx-137.dev.shop.example/app_dev_fast.php" )
		};
	}
}
