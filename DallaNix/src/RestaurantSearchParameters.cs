/*
 * Captures the inputs of one restaurant search in the constructor, from the arguments and
 * BSClient's catalog service, and exposes them through getters only. Nothing changes afterwards,
 * so every page fetched for the search uses the same inputs. IsSameAs compares two sets field by
 * field, so a caller can tell whether a new search would repeat an existing one.
 */
using System;
using System.Linq;
using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// The inputs of one restaurant search. Location, expected time and order type are taken from
    /// the catalog when the search is made, so they stay fixed while its pages are fetched.
    /// </summary>
    public class RestaurantSearchParameters : IRestaurantSearchParameters
    {
        public RestaurantSearchParameters(string query, SortOrder sort = BSClientConstants.DefaultSearchSortOrder, string promoCode = null, int[] categoryIds = null)
        {
            var catalog = BSClient.Instance.CatalogService;

            Query = query;
            PromoCode = promoCode;
            MaxResults = BSClientConstants.RestaurantQueryCount;
            SearchLocation = catalog.DeliveryInfoCandidate;
            // An ASAP choice is stored as null, which SearchRestaurants turns into a request with
            // no date or time parameters.
            ExpectedDateTime = catalog.IsExpectedDateTimeAsap ? (DateTime?)null : catalog.GetExpectedDateTime();
            SelectedFilters = new SelectedFilters
            {
                OrderType = catalog.OrderType,
                SortOrder = sort,
                CuisineCategoryIds = categoryIds,
            };
        }

        public DeliveryInfo SearchLocation { get; }
        public string Query { get; }
        public int MaxResults { get; }
        public DateTime? ExpectedDateTime { get; }
        public string PromoCode { get; }
        public SelectedFilters SelectedFilters { get; }

        public bool IsSameAs(IRestaurantSearchParameters parameters)
        {
            // Locations match when their Address values compare equal with ==, so two locations
            // that both lack one match; filters match through SelectedFilters.Equals.
            return parameters != null
                && Query == parameters.Query
                && MaxResults == parameters.MaxResults
                && ExpectedDateTime == parameters.ExpectedDateTime
                && PromoCode == parameters.PromoCode
                && SearchLocation?.Address == parameters.SearchLocation?.Address
                && SelectedFilters.Equals(parameters.SelectedFilters);
        }
    }
}
