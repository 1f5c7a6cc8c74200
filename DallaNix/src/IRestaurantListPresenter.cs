/*
 * Shared contract for restaurant list presenters: fetching more results and reading the order
 * type, the available sort options and the current sort order.
 */
using System.Collections.Generic;

namespace DallaNix
{
    public interface IRestaurantListPresenter : IPresenter
    {
        void FetchMoreResults();

        OrderType GetOrderType();

        IEnumerable<SearchSortOption> GetSortOptions();

        SortOrder GetSortOrder();
    }
}
