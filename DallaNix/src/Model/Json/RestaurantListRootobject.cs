/*
 * Restaurant search response: total count, all restaurant names, cuisine choices, regular and
 * preferred results, timing stats and an ETA buffer. JsonProperty attributes map wire names such
 * as etaRange onto clearer property names. Each RestaurantEntry holds one result's details,
 * display strings built from them and client-only carousel state.
 */
using System;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class RestaurantListRootobject:BaseErrorClass
    {
		[JsonProperty("total")]
		public int TotalResultCount { get; set; }

		[JsonProperty("allNames")]
		public RestaurantCategoryInfo[] AllRestaurants{ get; set; }

		[JsonProperty("choices")]
		public CategoryChoices CategoryChoices { get; set; }

		public RestaurantEntry[] results { get; set; }
		public RestaurantEntry[] preferredResults { get; set; }

		public SearchStats stats { get; set; }

		[JsonProperty("etaRange")]
		public int EtaBufferInMinutes { get; set; }
    }

    public class RestaurantEntry
    {
        public double distance { get; set; }
        public string image { get; set; }
        public string[] featured_images { get; set; }
        public string cuisines { get; set; }
        public DateTime next_available_time { get; set; }
        public Restaurant location { get; set; }
        /// <summary>
        /// The is_available field is read through BoolConverter into IsOpen.
        /// </summary>
        [JsonConverter(typeof(BoolConverter))]
        [JsonProperty("is_available")]
        public bool IsOpen { get; set; }
        public bool phone_only { get; set; }
        public string totalCount { get; set; }
        public double order_minimum { get; set; }
        public double order_fee { get; set; }
        public bool is_self_delivery { get; set; }
        public bool isUnlimited { get; set; }
        public bool isUnlimitedEligible { get; set; }
        public string deliveryFeeLabel { get; set; }
        public string next_available_time_display { get; set; }
        public string local_next_available_time_display { get; set; }
        public string restaurant_chain { get; set; }
        public string cover_image { get; set; }
        public string restaurant_deep_link { get; set; }

        [JsonIgnore]
        public string DeliveryInfo
        {
            get
            {
                // A zero fee shows "FREE Delivery". Otherwise it shows the label and the fee in
                // currency format, so the label "Delivery fee" with 2.99 reads "Delivery fee:
                // $2.99" under a US-dollar culture.
                return order_fee == 0 ? "FREE Delivery" : $"{deliveryFeeLabel}: {order_fee:C}";
            }
        }

        [JsonIgnore]
        public string DistanceInfo
        {
            get
            {
                // Formats distance with the one-decimal N1 pattern, then appends the Mi unit.
                var value = StringHelper.FormatEx("{0:N1}", distance);
                return StringHelper.FormatEx("{0} Mi", value);
            }
        }

        /// <summary>
        /// This property is not JsonIgnore'd, so it is serialized too. A null, empty or whitespace
        /// image falls back to a fixed relative image path.
        /// </summary>
        public string ImageUrl
        {
            get
            {
                return string.IsNullOrWhiteSpace(image) ? "images/dallanix-logo.png" : image;
            }
        }

        /// <summary>
        /// Client-side state that is neither read from nor written to JSON. It starts at the first
        /// image.
        /// </summary>
        [JsonIgnore]
        public int FocusedImageIndex { get; set; } = 0;

        [JsonIgnore]
        public bool ImagesPreloaded { get; set; } = false;
    }

    public class Restaurant
    {
		public int id { get; set; }
		public string slug { get; set; }
        public string name { get; set; }
        public bool doesSelfDelivery { get; set; }
        public double yelpAverageRating { get; set; }
        public int price_level { get; set; }
        public PhysicalAddress physicalAddress { get; set; }
        public ZoneLegalTerms zone { get; set; }
    }

    /// <summary>
    /// Timing values from the search, kept as raw doubles.
    /// </summary>
    public class SearchStats
    {
        public double routeBeginTime { get; set; }
        public double searchBeginTime { get; set; }
        public double searchEndTime { get; set; }
        public double routeEndTime { get; set; }
    }

	public class CategoryChoices
	{
		public CuisineInfo[] cuisines { get; set; }
	}

	/// <summary>
	/// Cuisine filter entry with a name, id and result count.
	/// </summary>
	public class CuisineInfo
	{
		public string name { get; set; }
		public int count { get; set; }
		public int id { get; set; }
	}

	/// <summary>
	/// Name, cuisine, id and slug of one restaurant listed under allNames.
	/// </summary>
	public class RestaurantCategoryInfo
	{
		public string restaurantName { get; set; }
		public string cuisine { get; set; }
		public int id { get; set; }
		public string slug { get; set; }
	}
}
