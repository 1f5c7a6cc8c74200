/*
 * Callbacks for a page of orders or for a sequence of error strings.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface ISelfHelpOrdersListView
    {
        void OrdersReceived(PagedResult<Order> results);

        void OrderErrorsReceived(IEnumerable<string> errors);
    }
}
