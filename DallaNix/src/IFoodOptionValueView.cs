/*
 * Callbacks a presenter uses to drive option selection on screen: selection error feedback,
 * switching a required marker on or off per option, and opening a value's child options.
 */
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IFoodOptionValueView
    {
        void GiveSelectionErrorFeedback(FoodOptionValue optionValue);

        void SetRequiredIndicatorActivated(FoodOption foodOption, bool activate);

        void NavigateToChildOptionsView(FoodOptionValue optionValue);
    }
}
