/*
 * Event data for a restaurant search. The constructor trims the query, which stays null when it is
 * null, and makes the cuisine ids and promo code optional.
 */
using System;
using System.Collections.Generic;

namespace DallaNix
{
    public class RestaurantSearchEventArgs : EventArgs
    {
        public RestaurantSearchEventArgs(string query, int maxResults, IEnumerable<int> cuisineCategoryIds=null, string promoCode =null) : base()
        {
            // Trims only in the constructor; assigning Query later keeps the value as given.
            Query = query?.Trim();
            MaxResults = maxResults;
            CuisineCategoryIds = cuisineCategoryIds;
            PromoCode = promoCode;
        }

        public string Query { get; set; }
        public int MaxResults { get; set; }
        public IEnumerable<int> CuisineCategoryIds { get; set; }
        public string PromoCode { get; set; }
    }
}
