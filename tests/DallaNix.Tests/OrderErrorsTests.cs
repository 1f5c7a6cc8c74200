/*
 * Checks how OrderErrors sorts a server's field-keyed validation errors into categories. Process
 * takes an error set, the errors and, optionally, the cart's grouped items. It returns the
 * category flags with per-category message lists and writes item errors onto the grouped items by
 * index. Each test builds its own dictionary.
 */
using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    public class OrderErrorsTests
    {
        // The errors of a failed order placement, keyed the way the server keys them.
        private static Dictionary<string, string[]> PlacementErrors() => new Dictionary<string, string[]>
        {
            { "form.customers[0].creditCards[0].cvv", new[] { "CVV Code cannot be blank." } },
            { "form.customers[0].phone", new[] { "Phone is invalid." } },
            { "form.groupedItems[1].qty", new[] { "Too many." } },
            { "form.couponCode", new[] { "This coupon has expired." } },
            { "form.orderMinimum", new[] { "Add $3.00 to reach the minimum." } },
            { "form.timeExpected[time]", new[] { "That time is no longer available." } },
            { "form.deliveryAddress.address1", new[] { "Address is outside the delivery area." } },
            { "form.tipType", new[] { "Please select a tip." } },
        };

        [Fact]
        public void PlacingAnOrderSortsEveryErrorIntoItsCategory()
        {
            // The key groupedItems[1] refers to the second of these by its position, not its id.
            var items = new[] { new Groupeditem { id = 1 }, new Groupeditem { id = 2 } };

            // Uses the placement error set, and the returned flags combine every category found.
            var errors = OrderErrors.Process(OrderErrors.OrderPlacementErrors, PlacementErrors(), items);

            // tipType matches no specific category and lands under General.
            Assert.Equal(OrderErrorCategory.UserCreditCard | OrderErrorCategory.UserProfile | OrderErrorCategory.GroupedItems |
                         OrderErrorCategory.Coupon | OrderErrorCategory.OrderMinimum | OrderErrorCategory.ExpectedDateTime |
                         OrderErrorCategory.UserAddress | OrderErrorCategory.General, errors.ErrorCategories);
            Assert.Equal(new[] { "This coupon has expired." }, errors.CouponErrors);
            Assert.Equal(new[] { "Add $3.00 to reach the minimum." }, errors.OrderMinimumErrors);
            Assert.Equal(new[] { "Please select a tip." }, errors.GeneralErrors);
            Assert.True(errors.HasAddressError);
            Assert.True(errors.HasOrderMinimumError);
            // Only the indexed item gets the text; the other stays free of errors.
            Assert.False(items[0].HasError);
            Assert.Equal("Too many.", items[1].ErrorText);
        }

        [Fact]
        public void GuestCartIgnoresProfileAndCardErrors()
        {
            // The guest set ignores the customer's card and profile keys, so nothing is reported
            // and no items are needed.
            var errors = OrderErrors.Process(OrderErrors.UnauthenticatedErrors, new Dictionary<string, string[]>
            {
                { "form.customers[0].creditCards[0].number", new[] { "The credit card number is invalid." } },
                { "form.customers[0].email", new[] { "Email cannot be blank." } },
            }, null);

            Assert.True(errors.Empty);
        }

        [Fact]
        public void UnavailableRestaurantIsPickedOutOnlyFromTheLocationKey()
        {
            var errors = PlacementErrors();
            errors["Location"] = new[] { "Spinasse is not currently available to take orders." };

            // Returns only the entries of that category, here just the Location key.
            var locationErrors = OrderErrors.GetErrorsForCategory(OrderErrorCategory.UnavailableLocation, errors);

            Assert.Equal(new[] { "Location" }, locationErrors.Keys);
            // Processing with the signed-in set does not raise the unavailable-location flag, even
            // with the Location key present.
            Assert.False(OrderErrors.Process(OrderErrors.AuthenticatedErrors, errors, null).ErrorCategories.HasFlag(OrderErrorCategory.UnavailableLocation));
        }
    }
}
