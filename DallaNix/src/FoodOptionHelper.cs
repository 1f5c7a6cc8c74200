/*
 * Shared tap handling for option values on the item and child-option screens. It blocks picks past
 * an option's maximum, selects values that have no children in place, and for values with child
 * options decides whether to select them or open their child page.
 */
using System;
using DallaNix.Model.Json;

namespace DallaNix
{
    internal static class FoodOptionHelper
    {
        /// <summary>
        /// Single mode sets the value selected, Multiple toggles it, and any other mode throws.
        /// </summary>
        private static void UserSelectValue(FoodOptionValue optionValue)
        {
            FoodOption parentOption = optionValue.ParentOption;
            switch (parentOption.SelectionMode)
            {
            case FoodOptionSelectionMode.Single:
                parentOption.SetValueSelected(optionValue, true);
                break;

            case FoodOptionSelectionMode.Multiple:
                parentOption.ToggleValueSelected(optionValue);
                break;

            default:
                throw new ArgumentException("Cannot select a food option value that isn't Single or Multiple.");
            }
        }

        public static void UserTappedValue(IFoodOptionValueView view, FoodOptionValue optionValue, FoodOptionTapSection tapSection)
        {
            // A full option rejects new picks but still lets an already selected value be tapped,
            // so in Multiple mode it can be deselected.
            if (optionValue.ParentOption.IsMaxSelected && !optionValue.IsSelected)
            {
                view.GiveSelectionErrorFeedback(optionValue);
                return;
            }

            // For a value with no children, select it, then switch on the parent's required
            // indicator while the parent option is not valid.
            if (optionValue.ChildOptions.Length == 0)
            {
                UserSelectValue(optionValue);
                view.SetRequiredIndicatorActivated(optionValue.ParentOption, !optionValue.ParentOption.IsValid);
                return;
            }

            bool navigateToChildOptionsPage = false;

            // First, check if we've been here before since that dictates our flow.
            if (!optionValue.HasEverBeenSelected)
            {
                navigateToChildOptionsPage = true;
            }
            else
            {
                // After the first visit, the left part of the row selects and the right part opens
                // the child page. Any other section throws.
                switch (tapSection)
                {
                case FoodOptionTapSection.Left:
                    UserSelectValue(optionValue);
                    break;

                case FoodOptionTapSection.Right:
                    navigateToChildOptionsPage = true;
                    break;

                default:
                    throw new ArgumentOutOfRangeException("tapSection", tapSection.ToString());
                }
            }

            if (navigateToChildOptionsPage)
            {
                view.NavigateToChildOptionsView(optionValue);
            }
        }
    }
}
