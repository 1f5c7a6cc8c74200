/*
 * Callbacks for paged upcoming and previous order results, each with a matching errors callback
 * that takes a sequence of strings.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IOrdersView
    {
        void UpcomingOrdersReceived(PagedResult<Order> results);

        void UpcomingOrdersErrors(IEnumerable<string> errors);

        void PreviousOrdersReceived(PagedResult<Order> results);

        void PreviousOrdersErrors(IEnumerable<string> errors);
    }
}
