/*
 * Checks how the cart and order review presenters' static GetOrderItems sort one fixed set of
 * priced lines into delivery, tip, service charge, tax and leftover rows. The review version also
 * reads the promo code and promo amount from the payments. Each test builds its lines anew from
 * Lines().
 */
using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// How the cart and the order review group the server's priced lines into the rows they show.
    /// </summary>
    public class CartChargesTests
    {
        // Lines by type: 1 food, 2 delivery, 3 driver tip, 4 sales tax, 5 credit, 8 other taxes,
        // 10 staff tip, 12 service charge, 13 dispatch service charge.
        private static Item[] Lines() => new[]
        {
            new Item { type = 1, name = "Classic Burger", price = 11.00 },
            new Item { type = 2, name = "Delivery", price = 2.99 },
            new Item { type = 2, name = "Long distance", price = 1.00 },
            new Item { type = 3, name = "Driver tip", price = 3.00 },
            new Item { type = 10, name = "Staff tip", price = 0.50 },
            new Item { type = 4, name = "Sales tax", price = 0.77 },
            new Item { type = 8, name = "Other taxes & fees", price = 1.25 },
            new Item { type = 12, name = "Service charge", price = 1.10 },
            new Item { type = 13, name = "Dispatch", price = 0.40 },
            new Item { type = 5, name = "Credit", price = -2.00 },
        };

        [Fact]
        public void CartGroupsDeliveryTipServiceAndTaxLines()
        {
            // Delivery is 2.99 + 1.00 = 3.99, the tip joins driver and staff tips as 3.00 + 0.50 =
            // 3.50, and service is 1.10 + 0.40 = 1.50. Taxes are 0.77 + 1.25 = 2.02, and of the
            // other lines only the credit is left; the food line is in none of these rows.
            CartPresenter.GetOrderItems(OrderType.Delivery, Lines(), out var others, out var delivery, out var service, out var tip, out var taxes, out var taxItems);

            Assert.Equal(3.99, delivery.Value, 2);
            Assert.Equal(3.50, tip.Value, 2);
            Assert.Equal(1.50, service.Value, 2);
            Assert.Equal(2.02, taxes, 2);
            Assert.Equal(new[] { 4, 8 }, taxItems.Select(i => i.type));
            Assert.Equal(new[] { "Credit" }, others.Select(i => i.name));
        }

        [Fact]
        public void PickupShowsNoTipNorServiceCharge()
        {
            // The lines still hold tips and service charges, yet for pickup both presenters return
            // null for those rows.
            CartPresenter.GetOrderItems(OrderType.Pickup, Lines(), out _, out _, out var service, out var tip, out _, out _);
            OrderReviewPresenter.GetOrderItems(OrderType.Pickup, Lines(), new Payment[0], out _, out _, out var reviewService, out var reviewTip, out _, out _, out _, out _);

            Assert.Null(tip);
            Assert.Null(service);
            Assert.Null(reviewTip);
            Assert.Null(reviewService);
        }

        [Fact]
        public void ReviewTakesThePromoFromGiftCardPayments()
        {
            var payments = new[]
            {
                new Payment { type = "gift_card", name = "Promo \"SAVE5\"", amount = 5.00 },
                new Payment { type = "user_credit", name = "Account credit", amount = 2.00 },
                new Payment { type = "gift_card", name = "Gift card 1234", amount = 1.50 },
            };

            // The promo amount sums the gift_card payments, 5.00 + 1.50 = 6.50, and leaves out
            // user_credit. The code is the quoted text in a gift-card payment's name.
            OrderReviewPresenter.GetOrderItems(OrderType.Delivery, Lines(), payments, out var others, out var delivery, out var service, out var tip,
                out var promoCode, out var promoAmount, out var taxes, out _);

            Assert.Equal("SAVE5", promoCode);
            Assert.Equal(6.50, promoAmount.Value, 2);
            // The values are rounded before the arrays are compared, since sums of doubles such as
            // 0.77 + 1.25 may not be exact.
            Assert.Equal(new[] { 3.99, 3.50, 1.50, 2.02 }, new[] { delivery.Value, tip.Value, service.Value, taxes }.Select(v => Math.Round(v, 2)));
            Assert.Equal(new[] { "Credit" }, others.Select(i => i.name));
        }
    }
}
