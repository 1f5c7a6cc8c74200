/*
 * JSON models for a cuisine list and its entries. Each category's equality under IEquatable
 * compares only Id, so two entries with the same Id but different Slug, Name or LocationsCount
 * count as equal.
 */
using DallaNix.Model.Json;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DallaNix
{
    [JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
    public class CuisinesResponse : BaseErrorClass
    {
        /// <summary>
        /// Becomes null when the JSON has no "cuisines" key.
        /// </summary>
        public IEnumerable<CuisineCategory> Cuisines { get; set; }
    }
}

namespace DallaNix
{
    [JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
    public class CuisineCategory : System.IEquatable<CuisineCategory>
    {
        public int Id { get; set; }
        public string Slug { get; set; }
        public string Name { get; set; }
        public int LocationsCount { get; set; }

        /// <summary>
        /// Compares Id alone; the name and count play no part.
        /// </summary>
        public bool Equals(CuisineCategory other) => Id == other.Id;
    }
} 
