using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// Sorts the server's order errors (field path to messages, e.g. "form.timeExpected[date]",
    /// "form.groupedItems[2].qty", "form.customers[0].creditCards[0].cvv", "form.couponCode",
    /// "form.orderMinimum", "Location") into OrderErrorCategory buckets. Process keeps only the
    /// categories a screen asks for.
    /// </summary>
    public class OrderErrors
    {
        /// <summary>
        /// Placing an order: everything the user can fix. An unavailable restaurant is handled
        /// apart, before these.
        /// </summary>
        public const OrderErrorCategory OrderPlacementErrors =
            OrderErrorCategory.General | OrderErrorCategory.ExpectedDateTime | OrderErrorCategory.GroupedItems |
            OrderErrorCategory.UserProfile | OrderErrorCategory.UserAddress | OrderErrorCategory.UserCreditCard |
            OrderErrorCategory.Coupon | OrderErrorCategory.OrderMinimum;

        /// <summary>
        /// Validating a signed-in cart: the server checks the same order it would place.
        /// </summary>
        public const OrderErrorCategory AuthenticatedErrors = OrderPlacementErrors;

        /// <summary>
        /// Validating a guest cart: there is no profile or card yet to be wrong.
        /// </summary>
        public const OrderErrorCategory UnauthenticatedErrors = OrderPlacementErrors & ~(OrderErrorCategory.UserProfile | OrderErrorCategory.UserCreditCard);

        private static readonly Regex s_groupedItemIndex = new Regex(@"groupedItems\[(\d+)\]", RegexOptions.IgnoreCase);

        public OrderErrorCategory ErrorCategories { get; private set; }
        public List<string> CouponErrors { get; } = new List<string>();
        public List<string> OrderMinimumErrors { get; } = new List<string>();
        public List<string> GeneralErrors { get; } = new List<string>();

        public bool Empty => ErrorCategories == 0;
        public bool HasAddressError => ErrorCategories.HasFlag(OrderErrorCategory.UserAddress);
        public bool HasOrderMinimumError => ErrorCategories.HasFlag(OrderErrorCategory.OrderMinimum);

        private static OrderErrorCategory GetCategory(string key)
        {
            key = key ?? string.Empty;
            if (key.Equals("Location", StringComparison.OrdinalIgnoreCase))
                return OrderErrorCategory.UnavailableLocation;
            if (key.IndexOf("couponcode", StringComparison.OrdinalIgnoreCase) >= 0)
                return OrderErrorCategory.Coupon;
            if (key.IndexOf("orderMinimum", StringComparison.OrdinalIgnoreCase) >= 0)
                return OrderErrorCategory.OrderMinimum;
            if (key.StartsWith("form.timeExpected", StringComparison.OrdinalIgnoreCase))
                return OrderErrorCategory.ExpectedDateTime;
            if (key.IndexOf("creditCards", StringComparison.OrdinalIgnoreCase) >= 0)
                return OrderErrorCategory.UserCreditCard;
            if (key.IndexOf("groupedItems", StringComparison.OrdinalIgnoreCase) >= 0)
                return OrderErrorCategory.GroupedItems;
            if (key.IndexOf("customers", StringComparison.OrdinalIgnoreCase) >= 0)
                return OrderErrorCategory.UserProfile;
            if (key.IndexOf("address", StringComparison.OrdinalIgnoreCase) >= 0)
                return OrderErrorCategory.UserAddress;
            return OrderErrorCategory.General;
        }

        /// <summary>
        /// The errors whose field falls in any of the given categories.
        /// </summary>
        public static Dictionary<string, string[]> GetErrorsForCategory(OrderErrorCategory category, Dictionary<string, string[]> errors)
        {
            return errors.Where(e => (GetCategory(e.Key) & category) != 0).ToDictionary(e => e.Key, e => e.Value);
        }

        /// <summary>
        /// Keeps the errors in the given categories. A grouped-item error is also written on the
        /// item it names, as its ErrorText.
        /// </summary>
        public static OrderErrors Process(OrderErrorCategory categories, Dictionary<string, string[]> errors, Groupeditem[] groupedItems)
        {
            var result = new OrderErrors();

            foreach (var error in GetErrorsForCategory(categories, errors ?? new Dictionary<string, string[]>()))
            {
                var category = GetCategory(error.Key);
                var messages = error.Value ?? new string[0];
                result.ErrorCategories |= category;

                switch (category)
                {
                    case OrderErrorCategory.Coupon:
                        result.CouponErrors.AddRange(messages);
                        break;
                    case OrderErrorCategory.OrderMinimum:
                        result.OrderMinimumErrors.AddRange(messages);
                        break;
                    case OrderErrorCategory.General:
                        result.GeneralErrors.AddRange(messages);
                        break;
                    case OrderErrorCategory.GroupedItems:
                        var match = s_groupedItemIndex.Match(error.Key);
                        if (match.Success && groupedItems != null && int.TryParse(match.Groups[1].Value, out var index) && index < groupedItems.Length)
                        {
                            groupedItems[index].ErrorText = string.Join(" ", messages);
                        }
                        break;
                }
            }

            return result;
        }
    }
}
