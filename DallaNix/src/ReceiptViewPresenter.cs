/*
 * Loads an order for the receipt view and prepares it for display. GetOrder asks the shared
 * client's service for the order; the reply arrives later as an OrderDataLoadedMessage, routed by
 * the subscription to OrderDataReceived, which groups each item's options, takes credits off the
 * total and hands the order to the view, or passes the error on.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using DallaNix.Messages;
using DallaNix.Model;
using DallaNix.Model.Json;

namespace DallaNix
{
    public class ReceiptViewPresenter : BasePresenter, IReceiptViewPresenter
    {
        /// <summary>
        /// Weak reference so the presenter does not keep the view alive; the handler does nothing
        /// once the view is collected.
        /// </summary>
        WeakReference<IReceiptView> _viewRef;

        #region Initialization

        public ReceiptViewPresenter(IReceiptView view)
        {
            _viewRef = new WeakReference<IReceiptView>(view);
        }

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return new List<WeakSubscription>
            {
                BSMessage<OrderDataLoadedMessage>.Subscribe (this, OrderDataReceived),
            };
        }

        #endregion Initialization

        #region API
        public void GetOrder(string orderHash)
        {
            BSClient.Instance.BSService.GetOrder(orderHash);
        }

        public void ReportSelfHelpInitiated()
        {
            BSClient.Instance.DeviceService.ReportSelfHelpInitiated ("Order Receipt");
        }
        #endregion API
        
        #region Message Handlers
        private void OrderDataReceived(OrderDataLoadedMessage message)
        {
            IReceiptView view;
            if (_viewRef.TryGetTarget(out view))
            {
                // Success needs a blank Error and Loaded set; otherwise the view gets
                // message.Error, which may be empty.
                if (string.IsNullOrWhiteSpace(message.Error) && message.Loaded)
                {
                    foreach (Groupeditem item in message.Order.order.GroupedItems)
                    {
                        DebugEx.Assert(item.ProcessedOptions == null);
                        item.ProcessedOptions = ProcessOptionsForItem(item);
                    }

					// Credits are taken off Total on the message's order object itself before the
					// view sees it.
					message.Order.order.Total -= message.Order.order.TotalCredits;

                    view.SetOrderWithDetails(message.Order.order);
                }
                else
                {
                    view.ShowError(message.Error);
                }
            }
        }



        #endregion Message Handlers

        /// <summary>
        /// Merges options sharing a name into one entry, adding a colon to names ending in a letter
        /// or digit; Size=Large, Topping=Onion and Topping=Pepper give ("Size:", "Large") and
        /// ("Topping:", "Onion, Pepper").
        /// </summary>
        public static IList<KeyValuePair<string, string>> ProcessOptionsForItem(Groupeditem groupedItem)
        {
            var processedItemOptions = new Dictionary<string, string>();
            foreach (Option1 option in groupedItem.options)
            {
                string optionName = option.optionName;
                if (char.IsLetterOrDigit(optionName.Last()))
                {
                    optionName += ":";
                }

                if (processedItemOptions.ContainsKey(optionName))
                {
                    processedItemOptions[optionName] += ", " + option.valueName;
                }
                else
                {
                    processedItemOptions.Add(optionName, option.valueName);
                }
            }
            return processedItemOptions.ToList();
        }
    }
}
