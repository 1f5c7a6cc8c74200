/*
 * Holds the results of a restaurant search and the cuisine list used for filter options, and maps
 * top-level list positions to an item and a view type. Subclasses supply the index offset and can
 * override the top-level methods to add rows around the restaurant entries. Clear empties results
 * and cuisines before a new search.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DallaNix.Model.Json;
using DallaNix.Messages;


namespace DallaNix
{
    public abstract class RestaurantDataSet
    {
        // Enums.

        public enum ItemViewType
        {
            Unknown,
            OrderTypeSelector,
            FilterOptions,
            ResultsTitle,
            SearchResultsTitle,
            RestaurantListItem,
            FeaturedRestaurantsList,
            AdjustFilters,
            /// <summary>
            /// Last is a second name for AdjustFilters, not a separate value.
            /// </summary>
            Last = AdjustFilters
        }

        // Properties.
        public int TotalResultCount { get; set; }
        public OrderType OrderType { get; set; }
        public List<RestaurantEntry> Results => _results;
        public bool HasFiltersSet { get; set; }

        /// <summary>
        /// Throws when no cuisine has the id, and also after Clear, when the list is null.
        /// </summary>
        public string GetCuisineName(int id)
        {
            return _cuisines.First(c => c.id == id).name;
        }

        public IList<FilterOptionCuisineInfo> GetCuisineList(bool filterToMaxCount = true)
        {
            // With the limit on, a new list of at most the first 10 cuisines is returned, so 25
            // stored cuisines give 10. Without the limit the stored list itself comes back. Either
            // way the result is null after Clear.
            return filterToMaxCount ? _cuisines?.Take(c_maxFilterOptionCuisines).ToList() : _cuisines;
        }


        public void SetCuisineList(IEnumerable<CuisineInfo> cuisines)
        {
            _cuisines = cuisines.Select(c => new FilterOptionCuisineInfo(c)).ToList();
        }

        // Constructors.
        protected RestaurantDataSet()
        {
            _results = new List<RestaurantEntry>();
        }

        public abstract int GetIndexAdjustmentToMainResults();


        // Virtual methods.

        public virtual int GetTopLevelItemCount()
        {
            return _results.Count;
        }

        public virtual int GetTopLevelItemId(int index)
        {
            return _results[index].location.id;
        }

        /// <summary>
        /// An index past the results gives a null item with Unknown. A negative index passes the
        /// check and fails in the list indexer.
        /// </summary>
        public virtual void GetTopLevelItem(int index, out object item, out ItemViewType viewType)
        {
            item         = null;
            viewType     = ItemViewType.Unknown;

            if (index < _results.Count)
            {
                item     = _results[index];
                viewType = ItemViewType.RestaurantListItem;
            }
        }

        /// <summary>
        /// OrderType and HasFiltersSet keep their values.
        /// </summary>
        public virtual void Clear()
        {
            TotalResultCount = 0;

            _results = new List<RestaurantEntry>();
            _cuisines = null;
        }

        // Fields.
        private       IList<FilterOptionCuisineInfo> _cuisines;
        private List<RestaurantEntry>          _results;
        private const  int                           c_maxFilterOptionCuisines = 10;
    }

    public class RestaurantList
    {
        public RestaurantList(string title, IList<RestaurantEntry> restaurants)
        {
            _title       = title;
            _restaurants = restaurants;
        }

        public string                  Title        => _title;
        public IList<RestaurantEntry>  Restaurants  => _restaurants;

        private string                 _title;
        private IList<RestaurantEntry> _restaurants;
    }
}
