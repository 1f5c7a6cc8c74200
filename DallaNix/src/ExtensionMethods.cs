/*
 * Mostly one-way copies from server reply shapes into the app's models. Missing nested objects are
 * read with null-conditionals, so ids and zone ids fall back to 0 and flags to false. The rest are
 * small helpers for geocoder components, dictionaries and error maps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// Conversions between the server's shapes and the app's models, and small dictionary and
    /// string helpers.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// The long (or short) name of the first geocoder component carrying either type; empty
        /// when there is none.
        /// </summary>
        public static string FindAddressComponent(Address_Components[] components, string type, string type2 = null, bool useLongName = true)
        {
            // A null array, or no match, gives empty. Components with null types are skipped, and
            // type2 counts only when it is given.
            var component = components?.FirstOrDefault(c => c.types != null && (c.types.Contains(type) || (type2 != null && c.types.Contains(type2))));
            if (component == null)
            {
                return string.Empty;
            }
            // If the chosen name is null, this also returns empty rather than null.
            return (useLongName ? component.long_name : component.short_name) ?? string.Empty;
        }

        // Restaurants

        public static RestaurantInfo ToRestaurantInfo(this RestaurantEntry entry)
        {
            // A missing location leaves the id and zone id at 0, the names and address null, and
            // pickup-only false.
            return new RestaurantInfo
            {
                id = entry.location?.id ?? 0,
                name = entry.location?.name,
                slug = entry.location?.slug,
                cuisines = entry.cuisines,
                physicalAddress = entry.location?.physicalAddress,
                ZoneId = entry.location?.zone?.id ?? 0,
                IsZonePickupOnly = entry.location?.zone?.isPickupOnly ?? false,
                RestaurantChain = entry.restaurant_chain,
                RestaurantDeepLink = entry.restaurant_deep_link,
                CoverImage = entry.cover_image,
            };
        }

        /// <summary>
        /// The restaurant's own fields are copied as they are; only Zone is null-checked.
        /// </summary>
        public static RestaurantInfo ToRestaurantInfo(this OrderRestaurant restaurant)
        {
            return new RestaurantInfo
            {
                id = restaurant.Id,
                name = restaurant.Name,
                slug = restaurant.Slug,
                cuisines = restaurant.Cuisines,
                physicalAddress = restaurant.PhysicalAddress,
                ZoneId = restaurant.Zone?.id ?? 0,
                IsZonePickupOnly = restaurant.Zone?.isPickupOnly ?? false,
                DoesDelivery = restaurant.DoesDelivery,
                DoesPickup = restaurant.DoesPickup,
            };
        }

        /// <summary>
        /// Pickup-only is true if either the root flag or the zone's flag says so.
        /// </summary>
        public static RestaurantInfo ToRestaurantInfo(this RestaurantRootObject restaurant)
        {
            return new RestaurantInfo
            {
                id = restaurant.id,
                name = restaurant.name,
                slug = restaurant.slug,
                cuisines = restaurant.cuisines,
                physicalAddress = restaurant.physicalAddress,
                ZoneId = restaurant.zone?.id ?? 0,
                IsZonePickupOnly = restaurant.IsZonePickupOnly || (restaurant.zone?.isPickupOnly ?? false),
                DoesDelivery = restaurant.DoesDelivery,
                DoesPickup = restaurant.DoesPickup,
            };
        }

        // Addresses

        public static BSAddress ToBSAddress(this PhysicalAddress address)
        {
            // Address1 fills both the plain and the for-delivery line.
            return new BSAddress
            {
                AddressLine1 = address.Address1,
                AddressLine1ForDelivery = address.Address1,
                AddressLine2 = address.Address2,
                CrossStreet = address.CrossStreet,
                City = address.City,
                State = address.State,
                ZipCode = address.ZipCode,
                Latitude = address.Latitude,
                Longitude = address.Longitude,
            };
        }

        /// <summary>
        /// A missing geometry or location leaves latitude and longitude at 0.
        /// </summary>
        public static BSAddress ToBSAddress(this SearchAddress address)
        {
            return new BSAddress
            {
                AddressLine1 = address.StreetAddress,
                AddressLine1ForDelivery = address.StreetAddress,
                AddressLine2 = address.UnitNumber,
                City = address.City,
                State = address.State,
                ZipCode = address.ZipCode,
                Latitude = address.geometry?.location?.lat ?? 0,
                Longitude = address.geometry?.location?.lng ?? 0,
                FormattedAddressFromLookup = address.formatted_address,
            };
        }

        /// <summary>
        /// A new, unsaved delivery location at the address.
        /// </summary>
        public static DeliveryInfo ToDeliveryInfo(this BSAddress address)
        {
            // Only Address is set; every other DeliveryInfo member keeps its default.
            return new DeliveryInfo { Address = address };
        }

        /// <summary>
        /// "Address1, City", leaving out whichever is empty.
        /// </summary>
        public static string FormatAsAddress1City(this PhysicalAddress address)
        {
            // Blank parts are dropped. For example, Address1 "12 Main St" with a null City gives
            // "12 Main St", and a null address gives "".
            return string.Join(", ", new[] { address?.Address1, address?.City }.Where(s => !string.IsNullOrWhiteSpace(s)));
        }

        // Orders and cards

        /// <summary>
        /// The placed order, with the hash, tracker and paid state that come beside it in the reply.
        /// </summary>
        public static Order ToOrder(this CreateOrderResponseRootObject response)
        {
            // A null order is returned as null and nothing is merged.
            var order = response.order;
            if (order != null)
            {
                // Reply-level values fill only fields the order left null, and IsPaid is true if
                // either side says so.
                order.Hash = order.Hash ?? response.hash;
                order.Tracker = order.Tracker ?? response.tracker;
                order.IsPaid = order.IsPaid || response.isPaid;
            }
            return order;
        }

        public static CreditCard ToCreditCard(this BSCreditCard card)
        {
            return new CreditCard { SavedCreditCard = card };
        }

        // Dictionaries and strings

        public static TValue ValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default)
        {
            // A null dictionary or a null key returns the default without a lookup;
            // Dictionary.TryGetValue would throw on a null key.
            return (dictionary != null && key != null && dictionary.TryGetValue(key, out var value)) ? value : defaultValue;
        }

        public static void AddOrUpdate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            // The indexer both adds a missing key and replaces an existing one.
            dictionary[key] = value;
        }

        public static bool RemoveIfExists<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            // Returns false when the key is absent, with no exception.
            return dictionary.ContainsKey(key) && dictionary.Remove(key);
        }

        /// <summary>
        /// Every message of every field, in order.
        /// </summary>
        public static string[] Flatten(this IDictionary<string, string[]> errors)
        {
            // A null map gives an empty array, and fields whose message array is null contribute
            // nothing.
            return errors?.Where(e => e.Value != null).SelectMany(e => e.Value).ToArray() ?? new string[0];
        }

        /// <summary>
        /// "field: message, message; field: message", for logs.
        /// </summary>
        public static string ToSingleString(this IDictionary<string, string[]> errors)
        {
            // A field with a null array still appears, with nothing after the colon, as "zip: ".
            return errors == null ? string.Empty : string.Join("; ", errors.Select(e => $"{e.Key}: {string.Join(", ", e.Value ?? new string[0])}"));
        }

        /// <summary>
        /// Asserts an outcome that the caller counts on.
        /// </summary>
        public static void Expect(this bool actual, bool expected)
        {
            // Compares the actual outcome with the expected one and passes the match result to
            // DebugEx.Assert.
            DebugEx.Assert(actual == expected);
        }

        public static TEnum ParseOrDefault<TEnum>(this string text, TEnum defaultValue) where TEnum : struct
        {
            // Enum.TryParse is case-sensitive here and also accepts numeric strings; null or
            // unparsable text gives the default.
            return Enum.TryParse(text, out TEnum value) ? value : defaultValue;
        }
    }
}
