/*
 * Supplies canned data for testing: a hand-built food item with its options, a rotating sample
 * image name, fixed alert objects, and restaurant, order-validation and menu objects parsed from
 * JSON strings with Json.NET. The JSON-backed getters parse on their first call, cache the result
 * in static fields and reuse it afterwards. Restaurant entries are put into a fresh collection on
 * each call, while the validation response and the menu hand out the same cached instance every
 * time. GetFoodItem shares the image cursor with GetSampleFoodImage, so each call to it moves that
 * cursor forward.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;
using Newtonsoft.Json;
using System.Linq;

namespace DallaNix
{
    // This class is mock entities for testing purposes only. it is used to return canned/fake data
    public static partial class MockData
    {
        /// <summary>
        /// Cursor into s_foodImages for the next image name. It persists across calls and is reset
        /// to zero whenever it falls out of range.
        /// </summary>
        static int s_foodImageIndex;
        static MenuRootobject s_menu;

        public static FoodMenuItem GetFoodItem()
        {
            string nameCheckBox = "checkbox";
            string nameRadio = "radio";
            string nameText = "text";
            List<FoodOption> FoodOptions = new List<FoodOption>();
            FoodMenuItem foodMenuItem;

            // Two counters: id numbers the options and idPrice numbers the values across all
            // options, so value ids never repeat within the item. Traced through: SIZE gets id 1
            // with values 1 to 3, TOPPINGS gets id 2 with values 4 to 7, and SPECIAL INSTRUCTIONS
            // gets id 3 with value 8.
            int id = 1;
            int idPrice = 1;
            FoodOption foodOption = null;
            FoodOptionValue[] values = null;


            // Both loops run exactly once, so the options list ends up in the order SIZE,
            // TOPPINGS, SPECIAL INSTRUCTIONS.
            for (int j = 0; j < 1; j++)
            {
                for (int i = 0; i < 1; i++)
                {
                    foodOption = new FoodOption();
                    FoodOptions.Add(foodOption);

                    foodOption.id = id++;
                    foodOption.name = "SIZE";
                    foodOption.type = new FoodOptionType();
                    foodOption.type.name = nameRadio;

                    values = new FoodOptionValue[] {
                    new FoodOptionValue { id = idPrice++, priority=0, name = "Normal", price=0.0 },
                    new FoodOptionValue { id = idPrice++, priority=0, name = "Large", price=3.0 },
                    new FoodOptionValue { id = idPrice++, priority=0, name = "Gigantic", price=5.0 },
                };
                    foodOption.values = values;
                }

                foodOption = new FoodOption();
                FoodOptions.Add(foodOption);

                foodOption.id = id++;
                foodOption.name = "TOPPINGS";
                foodOption.type = new FoodOptionType();
                foodOption.type.name = nameCheckBox;
                values = new FoodOptionValue[] {
                    new FoodOptionValue { id = idPrice++, priority=0, name = "Strawberries", price=0.0 },
                    new FoodOptionValue { id = idPrice++, priority=0, name = "Passion Fruit", price=3.0 },
                    new FoodOptionValue { id = idPrice++, priority=0, name = "Blueberries", price=5.0 },
                    new FoodOptionValue { id = idPrice++, priority=0, name = "Bananas", price=5.0 },
                };
                foodOption.values = values;
            }

            foodOption = new FoodOption();
            FoodOptions.Add(foodOption);
            foodOption.id = id++;
            foodOption.name = "SPECIAL INSTRUCTIONS";
            foodOption.type = new FoodOptionType();
            foodOption.type.name = nameText;
            // The text option holds a single value whose price is never set, unlike the priced
            // values of the other two options.
            values = new FoodOptionValue[] {
                    new FoodOptionValue { id = idPrice++, priority=0, name = "Include a note (no onions, extra sauce, etc.)" }
                };
            foodOption.values = values;

            foodMenuItem = new FoodMenuItem()
            {
                name = "Pancakes",
                description =
                    "These pancakes are tasty enough to make your mom smile, and hearty enough to fill a lumberjack's belly!",
                id = 1,
                options = FoodOptions.ToArray(),
                sellPrice = 4.50
            };
            var image = new ImageMenu();
            // Called without an index, so it advances the shared image cursor and successive items
            // get successive sample images.
            image.image = new ImageFilename() { filename =  GetSampleFoodImage() };
            foodMenuItem.images = new ImageMenu[] { image };
            return foodMenuItem;
        }
        /// <summary>
        /// Passing an index moves the cursor there first. The entry at the cursor is returned and
        /// the cursor then steps forward. With three images, an index of 2 returns the third name
        /// and leaves the cursor at 3, so the next call wraps to 0. A negative index also restarts
        /// at 0.
        /// </summary>
        public static string GetSampleFoodImage(int? index = null)
        {
            if (index.HasValue)
            {
                s_foodImageIndex = index.Value;
            }

            // Checked after any override, so both a cursor that ran past the end and an
            // out-of-range argument fall back to the first image.
            if (s_foodImageIndex >= s_foodImages.Length || s_foodImageIndex < 0)
            {
                s_foodImageIndex = 0;
            }

            return s_foodImages[s_foodImageIndex++];
        }

        public static ExpandableCollection<RestaurantEntry> GetRestaurantEntries()
        {
            // Parsed only on the first call; later calls reuse the cached list.
            if (s_restaurantList == null)
            {
                s_restaurantList = JsonConvert.DeserializeObject<List<RestaurantEntry>>(s_restaurantListJson);
            }

            // Make a copy as our code that fetches this list will mutate our orderModel.Restaurants with this.
            var list = new ExpandableCollection<RestaurantEntry>();
            list.AddRange(s_restaurantList);

            return list;
        }

        /// <summary>
        /// Each call builds a new alert object, so a caller can change it without affecting what
        /// later callers get.
        /// </summary>
        public static SystemAlertInfo GetMockLocationDisabledAlert()
        {

            SystemAlertInfo systemAlertInfo = new SystemAlertInfo()
            {
                SystemAlertKind = SystemAlertKind.LocationServicesDisabled,
                SystemAlertTitleText = "Location services are off",
                SystemAlertDescriptionText = "This helps us find delicious restaurants around you.",

            };

            return systemAlertInfo; ;

        }
        public static SystemAlertInfo GetMockCriticalAlert()
        {

            SystemAlertInfo systemAlertInfo = new SystemAlertInfo()
            {
                SystemAlertKind = SystemAlertKind.Critical,
                SystemAlertTitleText = "Critical or Disrupting Error",
                SystemAlertDescriptionText = "Because of bad weather we’re closed for the day. This is a multiple line alert.",
            };

            return systemAlertInfo; ;

        }

        public static ValidateOrderResponseRootObject GetValidateOrderResponse()
        {
            // Parsed lazily on the first call. Every caller then receives the same instance, so
            // changes one caller makes to it are seen by all later callers.
            if (s_validateOrderResponse == null)
            {
                s_validateOrderResponse = JsonConvert.DeserializeObject<ValidateOrderResponseRootObject>(s_validateOrderResponseJson);
            }

            return s_validateOrderResponse;
        }

        /// <summary>
        /// A sample Olo restaurant: one menu, open Mondays, with one section holding one item.
        /// </summary>
        private static string s_oloMenuJson = @"{""id"":1,""name"":""Olo Sample Kitchen"",""oloEnabled"":true,""menus"":[{""priority"":0,""menu"":{""name"":""All Day"",""timezoneOffset"":-8,""availabilities"":[{""dayOfWeek"":1,""startTime"":""10:00"",""endTime"":""22:00"",""hoursDisplay"":""10:00 am - 10:00 pm"",""isAvailable"":true}],""menuSections"":[{""name"":""Breakfast"",""priority"":0,""menuItems"":[{""id"":1,""name"":""Pancakes"",""sellPrice"":4.5,""isEnabled"":true}]}]}}]}";

        /// <summary>
        /// Parsed once into s_menu and cached, so every caller gets the same objects.
        /// </summary>
        public static MenuRootobject GetOloMenu()
        {
            if (s_menu == null)
            {
                s_menu = JsonConvert.DeserializeObject<MenuRootobject>(s_oloMenuJson);
            }

            return s_menu;
        }



    }


}
