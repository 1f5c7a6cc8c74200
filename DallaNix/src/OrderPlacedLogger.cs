/*
 * Logs an order-placed analytics event with the order id, type name, occurrence, formatted total
 * and a reorder label. The label is built from a static reorder state stored by SetReorderState.
 * That state stays in place for every later log until it is set again.
 */
using DallaNix.Model.Json;
using mParticle.Xamarin;
using System.Collections.Generic;

namespace DallaNix
{
    public class OrderPlacedLogger
    {
        /// <summary>
        /// Starts at the enum's default value and is shared by all callers.
        /// </summary>
        static CartReorderState _reorderState;

        public static void Log(Order order, OrderPlacedOccurrence occurrence)
        {
            Dictionary<string, string> attributeMap = new Dictionary<string, string>
            {
                { "OrderId", order.Id.ToString() },
                { "OrderType", order.OrderTypeData.Name },
                { "Occurrence", occurrence.ToString() },
                { "Total", Presenter.FormatCurrency(order.Total) },
                { "ReorderState", GetReorderStateString() },
            };
            BSClient.Instance.Logger.TrackEvent("Order Placed", attributeMap, EventType.Navigation);
        }

        public static void SetReorderState(CartReorderState reorderState)
        {
            _reorderState = reorderState;
        }

        static string GetReorderStateString()
        {
            // Full and partial reorder are treated as mutually exclusive.
            DebugEx.Assert(
                !_reorderState.HasFlag(CartReorderState.FullReorder) ||
                !_reorderState.HasFlag(CartReorderState.PartialReorder)
            );

            // UserModified only adds a suffix; for example, FullReorder plus UserModified gives
            // "FullReorderUserModified".
            var userModifiedString = _reorderState.HasFlag(CartReorderState.UserModified) ? CartReorderState.UserModified.ToString() : "";

            if (_reorderState.HasFlag(CartReorderState.FullReorder))
            {
                return CartReorderState.FullReorder.ToString() + userModifiedString;
            }
            else if (_reorderState.HasFlag(CartReorderState.PartialReorder))
            {
                return CartReorderState.PartialReorder.ToString() + userModifiedString;
            }
            // Reached when neither full nor partial reorder is set, so a UserModified flag on its
            // own is not reported.
            return CartReorderState.NoReorder.ToString();
        }
    }
}
