/*
 * View contract for a food item screen that extends the option-value view with quantity and total
 * refreshes, delivery of the full menu item, and error display.
 */
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IFoodItemView : IFoodOptionValueView
    {
        FoodMenuItem FoodMenuItem { get; }

        void UpdateFoodItemQuantity();

        void UpdateItemTotal();

        void OnFullMenuItemReceived(FoodMenuItem foodMenuItem);

        void ShowError(string error);
    }
}
