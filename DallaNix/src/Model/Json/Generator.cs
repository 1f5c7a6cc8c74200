
/*
 * Supplies placeholder model objects. One is a fresh menu item with negative ids and empty
 * strings, one empty label, one text option holding a single zero-priced value, and one image with
 * an empty filename. The other is an empty server cart response.
 */
namespace DallaNix.Model.Json
{
    public static class Generator
    {
        public static FoodMenuItem FoodMenuItem
        {
            get
            {
                // A new object is built on every read, so changes made by one caller do not leak
                // into another.
                var foodMenuItem = new FoodMenuItem
                {
                    id = -1,
                    name = string.Empty,
                    description = string.Empty,
                    sellPrice = 0,
                    priority = 0,
                    menuLabels = new[]
                    {
                        new Menulabel
                        {
                            id = 0,
                            name = string.Empty
                        }
                    },
                    options = new[]
                    {
                        new FoodOption
                        {
                            id = -2,
                            name = "generator option",
                            priority = 0,
                            type = new FoodOptionType
                            {
                                name = "text"
                            },
                            values = new[]
                            {
                                new FoodOptionValue
                                {
                                    id = 0,
                                    name = "generator food option value",
                                    price = 0,
                                    priority = 0
                                }
                            }
                        }
                    },
                    images = new[]
                    {
                        new ImageMenu
                        {
                            // With one image present, HasImage is true and ImageUrl yields the
                            // empty filename.
                            priority = 0,
                            image = new ImageFilename
                            {
                                filename = string.Empty
                            }
                        }
                    },
                    isLiquor = false
                };

                return foodMenuItem;
            }
        }

        /// <summary>
        /// Returns a new empty cart response on every read.
        /// </summary>
        public static AddToCartResponseRootobject ServerCart => new AddToCartResponseRootobject();
    }
}
