/*
 * Small data types passed around the app: property bags, values fixed in constructors, and two
 * menu-hour types with value equality. Logic is limited to two derived flags and the Equals and
 * GetHashCode overrides. RestaurantAvailability compares its MenuAvailabilities arrays element by
 * element through MenuAvailabilities.Equals and ignores DaysOfWeek, so days whose menus match
 * compare equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DallaNix.Model.Json;
using Xamarin.Essentials;

namespace DallaNix
{
    public class SystemAlertInfo
    {
        public SystemAlertKind SystemAlertKind { get; set; }
        public string SystemAlertTitleText { get; set; }
        public string SystemAlertDescriptionText { get; set; }
    }

    /// <summary>
    /// Terms of the unlimited-delivery offer; -1 marks a value the server did not send.
    /// </summary>
    public class UnlimitedInfo
    {
        public int EvaluationPeriod { get; set; }
        public double MaxRange { get; set; }
        public double Rate { get; set; }

        /// <summary>
        /// True only for a positive period, so both the -1 not-sent marker and 0 give false.
        /// </summary>
        public bool HasEvaluationPeriod => EvaluationPeriod > 0;
    }

    public class NavigationContext
    {
        public NavigationContext()
        {
        }

        public NavigationContext(NavigationState currentState)
        {
            // RequestedState keeps its default value until it is assigned.
            CurrentState = currentState;
        }

        public NavigationState CurrentState { get; set; }
        public NavigationState RequestedState { get; set; }
    }

    public class LocationResult
    {
        public LocationResult(LocationResultStatus status)
        {
            LocationResultStatus = status;
        }

        public LocationResultStatus LocationResultStatus { get; set; }
        /// <summary>
        /// Null until assigned; the constructor sets only the status.
        /// </summary>
        public Location CurrentCoordinate { get; set; }
    }

    public class RestaurantMenuAvailabilityData
    {
        public string MenuName { get; set; }
        public string HoursDisplay { get; set; }
        public int MenuIndex { get; set; }
    }

    public class FilterOptionCuisineInfo
    {
        public FilterOptionCuisineInfo(CuisineInfo cuisine)
        {
            // Copies the values at construction, so later changes to cuisine are not seen here; a
            // null cuisine throws NullReferenceException on this line.
            id = cuisine.id;
            name = cuisine.name;
        }

        public int id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// A run of text in one style; a prefix fragment (such as a bullet) starts a line.
    /// </summary>
    public class FormatTextFragment
    {
        public FormatTextFragment(string text, bool isBold = false)
        {
            Text = text;
            IsBold = isBold;
        }

        public string Text { get; }
        public bool IsBold { get; }
        /// <summary>
        /// Settable after construction, unlike Text and IsBold, which the constructor fixes.
        /// </summary>
        public bool IsPrefix { get; set; }
    }

    public class FoodItemTotalQuantity
    {
        public FoodItemTotalQuantity(int foodItemId, int totalQuantity)
        {
            FoodItemId = foodItemId;
            TotalQuantity = totalQuantity;
        }

        public int FoodItemId { get; }
        /// <summary>
        /// Settable while FoodItemId stays fixed, so the quantity for the same item can be updated
        /// in place.
        /// </summary>
        public int TotalQuantity { get; set; }
    }

    public class SelfHelpLineItem
    {
        public SelfHelpLineItem(string text, SelfHelpAction action, SelfHelpLineItemTextFormat format, bool isNavigable)
        {
            Text = text;
            Action = action;
            TextFormat = format;
            IsNavigable = isNavigable;
        }

        public string Text { get; }
        public SelfHelpAction Action { get; }
        public SelfHelpLineItemTextFormat TextFormat { get; }
        public bool IsNavigable { get; }
    }

    public class DeliveryProgressInfo
    {
        public DeliveryProgressInfo(int progressStatus, string[] statusLabels, string progressStatusText, OrderStage stage, DateTime deliveryTime, bool allowCancelation)
        {
            ProgressStatus = progressStatus;
            StatusLabels = statusLabels;
            ProgressStatusText = progressStatusText;
            Stage = stage;
            DeliveryTime = deliveryTime;
            AllowCancelation = allowCancelation;
        }

        public int ProgressStatus { get; }
        public string[] StatusLabels { get; }
        public string ProgressStatusText { get; }
        public OrderStage Stage { get; }
        public DateTime DeliveryTime { get; }
        public bool AllowCancelation { get; }

        /// <summary>
        /// Computed from Stage on each read, not stored.
        /// </summary>
        public bool IsDeliveryFinished => Order.IsOrderFinished(Stage);
    }

    public class MenuAvailabilities
    {
        public string MenuName { get; set; }
        public string HoursDisplay { get; set; }

        /// <summary>
        /// Value equality on both strings; any other type, including null, compares unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is MenuAvailabilities other && other.MenuName == MenuName && other.HoursDisplay == HoursDisplay;

        /// <summary>
        /// Equal objects give equal joined strings and so equal hashes; for example "Lunch" and
        /// "11-2" hash as "Lunch|11-2".
        /// </summary>
        public override int GetHashCode() => (MenuName + "|" + HoursDisplay).GetHashCode();
    }

    /// <summary>
    /// Menu hours for a day or a run of days. Two entries are equal when their menu hours are, so
    /// days with the same hours can be merged.
    /// </summary>
    public class RestaurantAvailability
    {
        public string DaysOfWeek { get; set; }
        public MenuAvailabilities[] MenuAvailabilities { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as RestaurantAvailability;
            if (other == null)
            {
                return false;
            }
            // A null array equals only another null array.
            if (MenuAvailabilities == null || other.MenuAvailabilities == null)
            {
                return MenuAvailabilities == null && other.MenuAvailabilities == null;
            }
            // Order matters: [Lunch, Dinner] and [Dinner, Lunch] are unequal even though they hold
            // the same entries.
            return MenuAvailabilities.SequenceEqual(other.MenuAvailabilities);
        }

        /// <summary>
        /// A length-based hash keeps Equals consistent, since equal sequences have equal lengths;
        /// null hashes to 0. Many unequal entries share a hash, which is allowed.
        /// </summary>
        public override int GetHashCode() => MenuAvailabilities?.Length ?? 0;
    }

    /// <summary>
    /// Adds no members and behaves exactly as List&lt;T&gt;.
    /// </summary>
    public class ExpandableCollection<T> : List<T>
    {
    }

    public static class Constants
    {
        public enum DisplayParameterEnum
        {
            form
        }
    }

    public class AddressSearchEventArgs : EventArgs
    {
        public AddressSearchEventArgs(string searchText)
        {
            // The search text is fixed at construction.
            SearchText = searchText;
        }

        public string SearchText { get; }
    }

    /// <summary>
    /// Declares no members.
    /// </summary>
    public interface IAuthPresenter
    {
    }
}
