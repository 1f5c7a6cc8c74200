/*
 * Checks the option rules of FoodItemPresenter and FoodChildOptionsPresenter on an in-memory
 * sandwich, with no server. Each test builds its own sandwich and a recorded view whose
 * FoodMenuItem getter returns that item. Taps therefore change the item's options in place, and
 * the tests read selections, validity and prices straight off it. Child options are edited through
 * FoodChildOptionsPresenter on a clone and saved back onto the parent value. The last test checks
 * the required-indicator texts, which follow only an option's type, min and max.
 */
using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// The rules of customizing a menu item: how taps select option values within an option's
    /// min/max, the child options page, the required-indicator text, and the price of the choices.
    /// </summary>
    public class MenuItemRulesTests
    {
        // A sandwich as the server sends it (flat options): a size (Large has child options), a
        // sauce choice of one or two, and the extras under Large.
        internal static FoodMenuItem Sandwich() => new FoodMenuItem
        {
            id = 500, name = "Sandwich", sellPrice = 8.00, isEnabled = true,
            options = new[]
            {
                new FoodOption { id = 10, name = "Size", type = new FoodOptionType { name = "radio" }, values = new[]
                {
                    new FoodOptionValue { id = 101, name = "Small", price = 0 },
                    new FoodOptionValue { id = 102, name = "Large", price = 2.00 },
                } },
                new FoodOption { id = 20, name = "Sauce", type = new FoodOptionType { name = "checkbox" }, minSelects = 1, maxSelects = 2, values = new[]
                {
                    new FoodOptionValue { id = 201, name = "Mayo", price = 0.25 },
                    new FoodOptionValue { id = 202, name = "Mustard", price = 0.25 },
                    new FoodOptionValue { id = 203, name = "Aioli", price = 0.50 },
                } },
                new FoodOption { id = 30, name = "Extras", type = new FoodOptionType { name = "checkbox" }, parentMenuItemOptionValueId = 102, values = new[]
                {
                    new FoodOptionValue { id = 301, name = "Bacon", price = 0.75 },
                } },
            },
        };

        /// <summary>
        /// Searches the root options' values first, then the values of every child option under
        /// them, so Bacon (301) is found under Large. First throws when no value has the id.
        /// </summary>
        private static FoodOptionValue Value(FoodMenuItem item, int id) =>
            item.RootOptions.SelectMany(o => o.values).Concat(item.RootOptions.SelectMany(o => o.values).SelectMany(v => v.ChildOptions).SelectMany(o => o.values)).First(v => v.id == id);

        [Fact]
        public void MultipleChoiceStopsAtItsMaximumAndTapUnselects()
        {
            var item = Sandwich();
            // Answers the presenter's FoodMenuItem getter with this item and every other member
            // call with null.
            var view = ViewRecorder.For<IFoodItemView>((m, a) => m.Name == "get_FoodMenuItem" ? item : null);
            var presenter = new FoodItemPresenter(view, item);
            var sauce = item.RootOptions.Single(o => o.id == 20);

            // Mayo and Mustard fill the maximum of two, so Aioli is refused and handed to the
            // view's error feedback.
            presenter.UserTappedValue(Value(item, 201), FoodOptionTapSection.Left);
            presenter.UserTappedValue(Value(item, 202), FoodOptionTapSection.Left);
            presenter.UserTappedValue(Value(item, 203), FoodOptionTapSection.Left);

            Assert.Equal(new[] { 201, 202 }, sauce.SelectedValues.Select(v => v.id));
            // The refused value itself is the feedback call's only checked argument.
            Assert.Same(Value(item, 203), Assert.Single(ViewRecorder.Of(view).CallsOf("GiveSelectionErrorFeedback"))[0]);
            // The required indicator goes off with the first sauce chosen.
            Assert.Equal(false, ViewRecorder.Of(view).CallsOf("SetRequiredIndicatorActivated").First()[1]);

            // Tapping a chosen value unselects it, which frees a slot for Aioli, so the kept order
            // becomes Mustard then Aioli.
            presenter.UserTappedValue(Value(item, 201), FoodOptionTapSection.Left);
            presenter.UserTappedValue(Value(item, 203), FoodOptionTapSection.Left);

            Assert.Equal(new[] { 202, 203 }, sauce.SelectedValues.Select(v => v.id));
            // Two chosen, within the range of one to two.
            Assert.True(sauce.IsValid);
        }

        [Fact]
        public void SizeWithChildOptionsIsChosenOnItsOwnPageAndPricedWithThem()
        {
            var item = Sandwich();
            var view = ViewRecorder.For<IFoodItemView>((m, a) => m.Name == "get_FoodMenuItem" ? item : null);
            var presenter = new FoodItemPresenter(view, item);
            var size = item.RootOptions.Single(o => o.id == 10);
            // Starts with Small and Mayo, which the price at the end counts.
            presenter.UserTappedValue(Value(item, 101), FoodOptionTapSection.Left);
            presenter.UserTappedValue(Value(item, 201), FoodOptionTapSection.Left);

            // Large has never been chosen: the tap opens its extras instead of choosing it.
            var large = Value(item, 102);
            presenter.UserTappedValue(large, FoodOptionTapSection.Left);
            // The tapped value is passed to the navigation call, and Small stays the chosen size.
            Assert.Same(large, Assert.Single(ViewRecorder.Of(view).CallsOf("NavigateToChildOptionsView"))[0]);
            Assert.Equal(new[] { 101 }, size.SelectedValues.Select(v => v.id));

            // The extras page works on a copy and saves it back, which chooses Large.
            var childView = ViewRecorder.For<IFoodOptionValueView>();
            // The clone's Bacon is tapped, and the original Large is untouched until
            // SaveChildOptions.
            var childPresenter = new FoodChildOptionsPresenter(childView, large);
            var copy = childPresenter.GetClonedOptionValue();
            childPresenter.UserTappedValue(copy.ChildOptions[0].values[0], FoodOptionTapSection.Left);
            childPresenter.SaveChildOptions(copy.ChildOptions);

            Assert.Equal(new[] { 102 }, size.SelectedValues.Select(v => v.id));
            // IsDirty marks that Large now carries saved child choices.
            Assert.True(large.IsDirty);
            // Opening the extras page again shows Bacon still chosen.
            Assert.True(childPresenter.GetClonedOptionValue().ChildOptions[0].values[0].IsSelected);

            // Now a left tap keeps Large chosen (single choice) and a right tap opens the extras again.
            presenter.UserTappedValue(large, FoodOptionTapSection.Left);
            presenter.UserTappedValue(large, FoodOptionTapSection.Right);
            Assert.Equal(new[] { 102 }, size.SelectedValues.Select(v => v.id));
            // One navigation from the first tap and one from the right tap, so the left tap on the
            // already chosen Large did not navigate.
            Assert.Equal(2, ViewRecorder.Of(view).CallsOf("NavigateToChildOptionsView").Count);

            // Quantity two doubles the total.
            presenter.IncrementQuantity();
            // 8.00 + Large 2.00 + Bacon 0.75 + Mayo 0.25, twice.
            Assert.Equal(22.00, item.GetTotalPrice(), 2);
        }

        [Fact]
        public void CopyOfACustomizedItemKeepsItsChoices()
        {
            var item = Sandwich();
            var presenter = new FoodItemPresenter(ViewRecorder.For<IFoodItemView>((m, a) => m.Name == "get_FoodMenuItem" ? item : null), item);
            presenter.UserTappedValue(Value(item, 101), FoodOptionTapSection.Left);
            presenter.UserTappedValue(Value(item, 203), FoodOptionTapSection.Left);

            // The item page edits a copy of the item (e.g. of a cart item).
            var copy = presenter.GetClonedFoodItem();

            // The clone keeps both choices in option order, size before sauce.
            Assert.Equal(new[] { 101, 203 }, copy.RootOptions.SelectMany(o => o.SelectedValues).Select(v => v.id));
            // 8.00 + Small 0 + Aioli 0.50, compared to two decimal places because the price is a
            // double.
            Assert.Equal(8.50, copy.GetTotalPrice(), 2);
        }

        [Fact]
        public void SpecialInstructionsAreTypedOnTheItemPage()
        {
            var item = Sandwich();
            // Adds a text option with id -68 whose single value, id -1, has no name yet.
            item.options = item.options.Append(new FoodOption { id = -68, name = "Add Special Instructions", type = new FoodOptionType { name = "text" }, values = new[] { new FoodOptionValue { id = -1 } } }).ToArray();
            var presenter = new FoodItemPresenter(ViewRecorder.For<IFoodItemView>((m, a) => m.Name == "get_FoodMenuItem" ? item : null), item);
            var instructions = item.RootOptions.Single(o => o.id == -68);

            // The second argument is the placeholder text; a non-blank entry is stored as
            // EntryText and also becomes the value's name.
            presenter.UpdateSpecialInstructions("No onions", "Add Special Instructions");
            Assert.Equal(("No onions", "No onions"), (instructions.EntryText, instructions.values[0].name));
            Assert.True(item.HasSpecialInstructions());

            // Whitespace-only input counts as empty: EntryText is cleared to null and the value's
            // name falls back to the placeholder.
            presenter.UpdateSpecialInstructions("   ", "Add Special Instructions");
            Assert.Equal((null, "Add Special Instructions"), (instructions.EntryText, instructions.values[0].name));
            Assert.False(item.HasSpecialInstructions());
        }

        /// <summary>
        /// Rows read as type, min, max and expected details. A max of 0, or a max equal to all
        /// three values, means no upper limit; equal min and max give one exact count; a radio
        /// option gets no details text.
        /// </summary>
        [Theory]
        [InlineData("checkbox", 0, 0, "Choose as many as you want")]
        [InlineData("checkbox", 0, 3, "Choose as many as you want")]
        [InlineData("checkbox", 2, 2, "Choose 2")]
        [InlineData("checkbox", 1, 2, "Choose between 1 and 2")]
        [InlineData("checkbox", 2, 0, "Choose 2 or more")]
        [InlineData("checkbox", 0, 2, "Choose up to 2")]
        [InlineData("radio", 0, 0, null)]
        public void RequiredIndicatorDetailsFollowMinAndMax(string type, int min, int max, string expected)
        {
            var option = new FoodOption
            {
                type = new FoodOptionType { name = type }, minSelects = min, maxSelects = max,
                values = new[] { new FoodOptionValue { id = 1 }, new FoodOptionValue { id = 2 }, new FoodOptionValue { id = 3 } },
            };

            Assert.Equal(expected, FoodItemPresenter.GetRequiredIndicatorDetails(option));
            // The indicator text is "required" for any radio option and for any option with a
            // minimum, and "optional" otherwise.
            Assert.Equal(type == "radio" || min > 0 ? "required" : "optional", FoodItemPresenter.GetRequiredIndicatorText(option));
        }
    }
}
