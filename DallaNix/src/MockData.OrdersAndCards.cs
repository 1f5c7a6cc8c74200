/*
 * Supplies canned orders, cards and restaurant data so the app can run without a live backend;
 * this is one part of the static partial MockData class. GetOloFoodMenuItem takes a single item
 * from the menu returned by GetOloMenu. It copies onto that item the menu's availability and
 * time-zone data, so the item can be handled on its own. The two JSON strings hold a restaurant
 * list and an order-validation response in their raw wire shape, and each sits beside a typed
 * field for its parsed form that starts null. The public arrays and the order object are built
 * directly in C#, and their coordinates line up so the order tracker has a route to draw.
 */
using System;
using System.Collections.Generic;
using DallaNix.Model;
using DallaNix.Model.Json;

namespace DallaNix
{
    public static partial class MockData
    {
        /// <summary>
        /// Returns the first item of the first section of the first menu, with its quantity set to
        /// one; it throws if any of those three collections is empty or null. The quantity,
        /// availabilities and offset are written onto the object reached through GetOloMenu's
        /// result, with no copy made here, so any other holder of that same item sees the changes
        /// too.
        /// </summary>
        public static FoodMenuItem GetOloFoodMenuItem()
        {
            // Only index zero is read at each level, so a menu source with several menus or
            // sections still yields just its first entry.
            MenuType menu = GetOloMenu().menus[0].menu;
            FoodMenuItem item = menu.menuSections[0].menuItems[0];
            // Forced to one whatever the parsed menu held, so the item reads as a single line.
            item.Quantity = 1;
            // The parent menu's availabilities and offset are copied onto the item, so code
            // holding only the item can still reach them.
            item.MenuAvailabilities = menu.availabilities;
            item.MenuTimeZoneOffset = menu.timezoneOffset;
            return item;
        }

        /// <summary>
        /// Six remote image addresses for food pictures, held as plain strings.
        /// </summary>
        private static string[] s_foodImages =
        {
            "http://25.media.tumblr.com/tumblr_lrxr0zpRn01qayvcwo1_500.jpg",
            "http://www.bbcgoodfood.com/sites/default/files/styles/carousel_medium/public/recipe/recipe-image/2016/05/protein.jpg?itok=zJW5VkY5",
            "http://awesomecooker.com/wp-content/uploads/2016/03/Cake-Mix-Pancakes-700x525.jpg",
            "http://photos.sample-studio.example/wp-content/uploads/2014/11/17-4458-post/best-pancakes-easy-recipe-artisan-food-photography-london-food-stylist-9.jpg",
            "https://improvephotography.com/wp-content/uploads/2016/09/IMG_8621-Edit.jpg",
            "https://i.pinimg.com/736x/74/5f/f4/745ff45f47c6af8f6b9775aeff602fc0--health-breakfast-pancake-breakfast.jpg",            
        };


        /// <summary>
        /// A JSON array of ten restaurant entries in wire format, written as a verbatim string
        /// where each doubled quote stands for one quote character. Every entry has the same
        /// fields: distance, a relative image path, cuisines, availability times and display texts,
        /// fees, and a nested location with id, slug, name, rating figures and latitude and
        /// longitude. Some numbers are quoted and some are not (totalCount and order_minimum are
        /// strings, order_fee is a number), so the target type must accept both. totalCount reads
        /// 122 in every entry while the array holds ten, and the entries are not in distance order:
        /// 2.39 comes before 2.3, and the last entry is 0.97.
        /// </summary>
        private static string s_restaurantListJson = @"[{""distance"":0.62,""image"":""location-images/jerseymikes_7.jpg"",""cuisines"":""Subs, Wraps"",""next_available_time"":""2018-02-16T10:30:00-0800"",""location"":{""doesSelfDelivery"":false,""id"":3031,""slug"":""jersey-mike-s-overlake"",""name"":""Jersey Mike's - Overlake"",""yelpAverageRating"":3.5,""yelpReviewCount"":80,""physicalAddress"":{""oneLineString"":"", ,"",""latitude"":47.6320711,""longitude"":-122.1363422}},""is_available"":1,""totalCount"":""122"",""order_minimum"":""20.00"",""order_fee"":1.99,""is_self_delivery"":false,""isUnlimited"":false,""isUnlimitedEligible"":true,""deliveryFeeLabel"":""Booking Fee"",""next_available_time_display"":""Friday, February 16th"",""local_next_available_time_display"":""Friday, February 16th at 10:30 am""},{""distance"":1.36,""image"":""location-images/iloveteriyaki.jpg"",""cuisines"":""Chinese, Japanese, Korean"",""next_available_time"":""2018-02-16T10:30:00-0800"",""location"":{""doesSelfDelivery"":false,""id"":3804,""slug"":""i-love-teriyaki-bellevue-"",""name"":""I Love Teriyaki - Bellevue"",""yelpAverageRating"":4,""yelpReviewCount"":99,""physicalAddress"":{""oneLineString"":"", ,"",""latitude"":47.6305354,""longitude"":-122.1544918}},""is_available"":1,""totalCount"":""122"",""order_minimum"":""20.00"",""order_fee"":3.99,""is_self_delivery"":false,""isUnlimited"":false,""isUnlimitedEligible"":true,""deliveryFeeLabel"":""Booking Fee"",""next_available_time_display"":""Friday, February 16th"",""local_next_available_time_display"":""Friday, February 16th at 10:30 am""},{""distance"":1.55,""image"":""location-images/jake-s-wayback-burgers-squarelogo-1426162443511.png"",""cuisines"":""American, Burgers, Chicken, Dessert, Fast Food"",""next_available_time"":""2018-02-16T10:30:00-0800"",""location"":{""doesSelfDelivery"":false,""id"":3993,""slug"":""wayback-burgers-140th-ave-ne"",""name"":""Wayback Burgers - 140th Ave NE"",""yelpAverageRating"":3.5,""yelpReviewCount"":134,""physicalAddress"":{""oneLineString"":"", ,"",""latitude"":47.6255889,""longitude"":-122.1548263}},""is_available"":1,""totalCount"":""122"",""order_minimum"":""20.00"",""order_fee"":3.99,""is_self_delivery"":false,""isUnlimited"":false,""isUnlimitedEligible"":true,""deliveryFeeLabel"":""Booking Fee"",""next_available_time_display"":""Friday, February 16th"",""local_next_available_time_display"":""Friday, February 16th at 10:30 am""},{""distance"":1.55,""image"":""location-images/Subway---Coral-Way-(Miami)_51.jpg"",""cuisines"":""Sandwiches"",""next_available_time"":""2018-02-16T10:30:00-0800"",""location"":{""doesSelfDelivery"":false,""id"":4838,""slug"":""subway-evergreen-village-bellevue"",""name"":""Subway - Evergreen Village Bellevue"",""yelpAverageRating"":3,""yelpReviewCount"":12,""physicalAddress"":{""oneLineString"":"", ,"",""latitude"":47.6255889,""longitude"":-122.1548263}},""is_available"":1,""totalCount"":""122"",""order_minimum"":""20.00"",""order_fee"":1.99,""is_self_delivery"":false,""isUnlimited"":false,""isUnlimitedEligible"":true,""deliveryFeeLabel"":""Booking Fee"",""next_available_time_display"":""Friday, February 16th"",""local_next_available_time_display"":""Friday, February 16th at 10:30 am""},{""distance"":2.39,""image"":""location-images/IMG_0370.JPG"",""cuisines"":""Mexican"",""next_available_time"":""2018-02-16T10:30:00-0800"",""location"":{""doesSelfDelivery"":false,""id"":2054,""slug"":""taqueria-el-gallo"",""name"":""Taqueria El Gallo"",""yelpAverageRating"":3.5,""yelpReviewCount"":114,""physicalAddress"":{""oneLineString"":"", ,"",""latitude"":47.6730213,""longitude"":-122.1172434}},""is_available"":1,""totalCount"":""122"",""order_minimum"":""20.00"",""order_fee"":2.99,""is_self_delivery"":false,""isUnlimited"":false,""isUnlimitedEligible"":true,""deliveryFeeLabel"":""Booking Fee"",""next_available_time_display"":""Friday, February 16th"",""local_next_available_time_display"":""Friday, February 16th at 10:30 am""},{""distance"":2.3,""image"":""location-images/Romio's-Pizza-and-Pasta-(Seattle,-WA).jpg"",""cuisines"":""Italian, Pizza"",""next_available_time"":""2018-02-16T10:30:00-0800"",""location"":{""doesSelfDelivery"":false,""id"":5747,""slug"":""romios-pizza-and-pasta"",""name"":""Romio's Pizza and Pasta"",""yelpAverageRating"":3,""yelpReviewCount"":59,""physicalAddress"":{""oneLineString"":"", ,"",""latitude"":47.6715994,""longitude"":-122.1159465}},""is_available"":1,""totalCount"":""122"",""order_minimum"":""20.00"",""order_fee"":2.99,""is_self_delivery"":false,""isUnlimited"":false,""isUnlimitedEligible"":true,""deliveryFeeLabel"":""Booking Fee"",""next_available_time_display"":""Friday, February 16th"",""local_next_available_time_display"":""Friday, February 16th at 10:30 am""},{""distance"":3.78,""image"":""location-images/teriyaki-madness_1.png"",""cuisines"":""Asian, Asian Fusion, Japanese"",""next_available_time"":""2018-02-16T10:30:00-0800"",""location"":{""doesSelfDelivery"":false,""id"":3094,""slug"":""teriyaki-madness-kirkland"",""name"":""Teriyaki Madness - Kirkland"",""yelpAverageRating"":3.5,""yelpReviewCount"":112,""physicalAddress"":{""oneLineString"":"", ,"",""latitude"":47.6671593,""longitude"":-122.1981721}},""is_available"":1,""totalCount"":""122"",""order_minimum"":""20.00"",""order_fee"":2.99,""is_self_delivery"":false,""isUnlimited"":false,""isUnlimitedEligible"":true,""deliveryFeeLabel"":""Booking Fee"",""next_available_time_display"":""Friday, February 16th"",""local_next_available_time_display"":""Friday, February 16th at 10:30 am""},{""distance"":3.81,""image"":""location-images/dallanix_tropical_smoothie_6.jpg"",""cuisines"":""Healthy Foods, Sandwiches, Smoothies"",""next_available_time"":""2018-02-16T10:30:00-0800"",""location"":{""doesSelfDelivery"":false,""id"":2068,""slug"":""tropical-smoothie-cafe-bellevue"",""name"":""Tropical Smoothie Cafe - Bellevue"",""yelpAverageRating"":4,""yelpReviewCount"":71,""physicalAddress"":{""oneLineString"":"", ,"",""latitude"":47.6137035,""longitude"":-122.2007895}},""is_available"":1,""totalCount"":""122"",""order_minimum"":""20.00"",""order_fee"":4.99,""is_self_delivery"":false,""isUnlimited"":false,""isUnlimitedEligible"":true,""deliveryFeeLabel"":""Booking Fee"",""next_available_time_display"":""Friday, February 16th"",""local_next_available_time_display"":""Friday, February 16th at 10:30 am""},{""distance"":3.6,""image"":""location-images/Topolino's-Pizza-(Seattle,-WA).jpg"",""cuisines"":""American, Appetizers, Pizza"",""next_available_time"":""2018-02-16T10:30:00-0800"",""location"":{""doesSelfDelivery"":false,""id"":7140,""slug"":""topolino-s-pizza"",""name"":""Topolino's Pizza"",""yelpAverageRating"":3.5,""yelpReviewCount"":166,""physicalAddress"":{""oneLineString"":"", ,"",""latitude"":47.6170672,""longitude"":-122.1982188}},""is_available"":1,""totalCount"":""122"",""order_minimum"":""20.00"",""order_fee"":2.99,""is_self_delivery"":false,""isUnlimited"":false,""isUnlimitedEligible"":true,""deliveryFeeLabel"":""Booking Fee"",""next_available_time_display"":""Friday, February 16th"",""local_next_available_time_display"":""Friday, February 16th at 10:30 am""},{""distance"":0.97,""image"":""location-images/Miah's-Kitchen-(Bellvue,-WA).jpg"",""cuisines"":""Chinese"",""next_available_time"":""2018-02-16T10:30:00-0800"",""location"":{""doesSelfDelivery"":false,""id"":8359,""slug"":""miah-s-kitchen"",""name"":""Miah's Kitchen"",""yelpAverageRating"":3.5,""yelpReviewCount"":61,""physicalAddress"":{""oneLineString"":"", ,"",""latitude"":47.6282402,""longitude"":-122.1412952}},""is_available"":1,""totalCount"":""122"",""order_minimum"":""20.00"",""order_fee"":1.99,""is_self_delivery"":false,""isUnlimited"":false,""isUnlimitedEligible"":true,""deliveryFeeLabel"":""Booking Fee"",""next_available_time_display"":""Friday, February 16th"",""local_next_available_time_display"":""Friday, February 16th at 10:30 am""}]";

        /// <summary>
        /// Typed counterpart of the restaurant JSON; it starts null, so reading it before it is
        /// assigned gives null rather than a list.
        /// </summary>
        private static List<RestaurantEntry> s_restaurantList = null;

        /// <summary>
        /// A canned order-validation response in wire format that pairs a fully priced order with a
        /// failure status. The order lines add up to its total: the menu item at 7.95 plus sales
        /// tax of 0.38 gives 8.33, the tipOn value, and the 4.23 fee line brings it to 12.56, the
        /// total and balance. The same prices appear as strings inside groupedItems and as numbers
        /// inside items. IsValid is true while IsSuccess is false and HttpCode is 400, beside an
        /// errors map keyed by form-field path with an array of messages per key, so IsValid alone
        /// does not signal success here.
        /// </summary>
        private static string s_validateOrderResponseJson = @"
        {
            ""order"": {
                ""isSession"": true,
                ""timeExpected"": ""2018-02-19T22:42:14-08:00"",
                ""subtotal"": 7.95,
                ""tipOn"": 8.33,
                ""menuItemSubtotal"": 7.95,
                ""total"": 12.56,
                ""balance"": 12.56,
                ""timeToSendToLocation"": ""2018-02-19T22:42:14-08:00"",
                ""groupedItems"": [{
                    ""qty"": 1,
                    ""name"": ""Hamburger"",
                    ""price"": 7.95,
                    ""instructions"": null,
                    ""options"": [{
                        ""menuItemOptionValue"": {
                            ""id"": 36034515
                        },
                        ""optionName"": ""Temperature"",
                        ""valueName"": ""Medium"",
                        ""price"": ""0""
                    },
                    {
                        ""menuItemOptionValue"": {
                            ""id"": 36034518
                        },
                        ""optionName"": ""Side"",
                        ""valueName"": ""French Fries"",
                        ""price"": ""0""
                    }],
                    ""type"": 1,
                    ""id"": 2159009,
                    ""orderItem"": {
                        ""type"": 1,
                        ""name"": ""Hamburger"",
                        ""price"": ""7.95"",
                        ""menuItem"": {
                            ""name"": ""Hamburger"",
                            ""sellPrice"": ""7.95""
                        },
                        ""options"": [{
                            ""menuItemOptionValue"": {
                                ""id"": 36034515
                            },
                            ""optionName"": ""Temperature"",
                            ""valueName"": ""Medium"",
                            ""price"": ""0""
                        },
                        {
                            ""menuItemOptionValue"": {
                                ""id"": 36034518
                            },
                            ""optionName"": ""Side"",
                            ""valueName"": ""French Fries"",
                            ""price"": ""0""
                        }]
                    }
                }],
                ""minutesDelayed"": 0,
                ""deliveryTaxRate"": ""0.04712"",
                ""tipTaxRate"": ""0"",
                ""items"": [{
                    ""type"": 1,
                    ""name"": ""Hamburger"",
                    ""price"": 7.95,
                    ""menuItem"": {
                        ""name"": ""Hamburger"",
                        ""sellPrice"": 7.95
                    },
                    ""options"": [{
                        ""menuItemOptionValue"": {
                            ""id"": 36034515
                        },
                        ""optionName"": ""Temperature"",
                        ""valueName"": ""Medium"",
                        ""price"": 0.0
                    },
                    {
                        ""menuItemOptionValue"": {
                            ""id"": 36034518
                        },
                        ""optionName"": ""Side"",
                        ""valueName"": ""French Fries"",
                        ""price"": 0.0
                    }]
                },
                {
                    ""type"": 4,
                    ""name"": ""Sales Tax"",
                    ""price"": 0.38,
                    ""menuItem"": null,
                    ""options"": []
                },
                {
                    ""type"": 8,
                    ""name"": ""Other Taxes & Fees"",
                    ""price"": 4.23,
                    ""menuItem"": null,
                    ""options"": []
                }],
                ""smallOrderFee"": 3.62,
                ""isDeliveryMinimumWaived"": true,
                ""minimum"": 20.0,
                ""minDeliveryFee"": 0.0,
                ""dispatchTipSplitPercent"": 0.5,
                ""otherTaxMessage"": ""To take care of our drivers, we've chosen to make them employees while others use Independent Contractors (which allows companies to avoid paying minimum wage, overtime, unemployment insurance, workers' compensation, payroll tax, mileage reimbursements & providing healthcare) - Other Taxes & Fees simply allows us to afford the expenses associated with employee status. This fee goes to DallaNix, not the driver."",
                ""accountCredit"": 0.0,
                ""isAsapIntent"": true,
                ""zoneTaxRate"": ""0.0504"",
                ""zoneTaxFee"": ""0.2"",
                ""estimateText"": ""ETA 33 Min"",
                ""maxWaiveDeliveryMinimumAmount"": 6.0,
                ""minWaiveDeliveryMinimumAmount"": 0.0,
                ""waiveDeliveryAdditionalFee"": 3.615,
                ""location"": {
                    ""id"": 13469,
                    ""slug"": ""asahi-grill-ward"",
                    ""name"": ""Asahi Grill Ward"",
                    ""doesSelfDelivery"": false,
                    ""yelpAverageRating"": 0.0,
                    ""yelpReviewCount"": 0,
                    ""physicalAddress"": {
                        ""latitude"": 21.2976347,
                        ""longitude"": -157.8538266
                    }
                },
                ""deliveryAddress"": {
                    ""searchString"": ""670 Auahi St, Honolulu, Hawaii 96813"",
                    ""address1"": ""670 Auahi St"",
                    ""city"": ""Honolulu"",
                    ""state"": ""Hawaii"",
                    ""zipCode"": ""96813"",
                    ""latitude"": ""21.2990715"",
                    ""longitude"": ""-157.8603197""
                },
                ""orderType"": {
                    ""id"": 1,
                    ""name"": ""Delivery""
                },
                ""customers"": [{
                    ""name"": ""TEST ACCOUNT - DO NOT DELIVER"",
                    ""phone"": ""555-555-5555"",
                    ""email"": ""test.customer@example.com"",
                    ""hash"": ""fb58a5b3ce82f0e5315ae37340cb0caec32b""
                }],
                ""payments"": [],
                ""minutesPrep"": 15,
                ""minutesDelivery"": ""3"",
                ""minutesCompletion"": 33,
                ""isAsap"": true,
                ""menuTaxRate"": ""0.04712"",
                ""isGroupOrder"": false,
                ""isSelfDelivery"": false,
                ""isUnlimited"": true,
                ""unlimitedOfferChecked"": false,
                ""unlimitedOfferEligible"": false,
                ""unlimitedEligibleRule"": null
            },
            ""error"": null,
            ""error_description"": null,
            ""errors"": {
                ""form.customers[0].creditCards[0].number"": [""The credit card number is invalid.  Please verify that the correct credit card number has been entered.""],
                ""form.customers[0].creditCards[0].cvv"": [""CVV Code cannot be blank.""],
                ""form.customers[0].creditCards[0].expYear"": [""The credit card has expired. Please correct the expiration date or use a different card.""],
                ""form.customers[0].creditCards[0].zipCode"": [""Credit card zip code cannot be blank.""],
                ""form.tipType"": [""Please select a tip.""]
            },
            ""IsValid"": true,
            ""IsSuccess"": false,
            ""HttpCode"": 400,
            ""NetTaskId"": 13
        }";
        /// <summary>
        /// Typed counterpart of the validation JSON; like the restaurant list, it starts null.
        /// </summary>
        private static ValidateOrderResponseRootObject s_validateOrderResponse = null;
        
        /// <summary>
        /// Three stored cards that share the same first six digits and differ by last four and
        /// type. Exactly one card, the second, is marked default, so code looking for the default
        /// finds a single match. As a public static array, its elements can be replaced by any
        /// caller, and the change is seen everywhere.
        /// </summary>
        public static BSCreditCard[] MockCreditCardData = new[]
        {
            new BSCreditCard { FirstSix = "111122", LastFour = "1234", Type = "Mastercard", IsDefault = false },
            new BSCreditCard { FirstSix = "111122", LastFour = "5678", Type = "Visa", IsDefault = true },
            new BSCreditCard { FirstSix = "111122", LastFour = "4444", Type = "Discover", IsDefault = false },
        };

        /// <summary>
        /// A fixed order for the tracker with id 22343. It holds a restaurant with a name, street
        /// line and coordinates, and a delivery point with coordinates about 0.045 degrees of
        /// latitude north of the restaurant.
        /// </summary>
        public static Model.Json.Order MockOrderTrackerOrder = new Model.Json.Order
        {
            Restaurant = new OrderRestaurant
            {
                Name = "Spinasse",
                PhysicalAddress = new PhysicalAddress
                {
                    Address1 = "1531 14th Ave",
                    Latitude = 47.615088,
                    Longitude = -122.314435
                }
            },
            deliveryAddress = new PhysicalAddress
            {                
                Address1 = "123 Sample Ave NE",            
                Latitude = 47.659811,
                Longitude = -122.323264                
            },
            Id = 22343
        };

        /// <summary>
        /// Four driver positions forming a route between the two points of MockOrderTrackerOrder.
        /// The first lies within 0.001 degree of the restaurant's coordinates and the last within
        /// about 0.002 degree of the delivery coordinates. Latitude rises at each step, so playing
        /// the positions in order moves the driver steadily north to the drop-off.
        /// </summary>
        public static PhysicalAddress[] MockDriverLocations = new[]
        {
            new PhysicalAddress { Latitude = 47.615282, Longitude = -122.315422 },
            new PhysicalAddress { Latitude = 47.645485, Longitude = -122.322490 },
            new PhysicalAddress { Latitude = 47.657479, Longitude = -122.322074 },
            new PhysicalAddress { Latitude = 47.661373, Longitude = -122.321474 }
        };
    }
}
