/*
 * Resolves addresses, coordinates and place suggestions through a GraphQL endpoint and reshapes
 * the answers into the address JSON models the rest of the app reads. Start runs ConfigureClient,
 * which resolves a TaskCompletionSource with either a client or null. Every public method awaits
 * that task, and when it gets null, or the GraphQL response carries errors, it hands the same
 * arguments to BSClient.Instance.BSService instead. The private Convert methods turn each query's
 * data into AddressesRootObject, AutoCompleteRootObject or AddressRootObject. Each address entry
 * goes through NormalizeAddressFragments, and each converted result is marked successful and with
 * IsGoogle false.
 */
using DallaNix.Model.Json;
using GraphQL.Common.Request;
using GraphQL.Common.Response;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DallaNix.Services
{
    public class MapService : IMapService
    {
        /// <summary>
        /// Created by ConfigureClient and handed out by GetClient; its result is the client to use,
        /// or null meaning use the BSService fallback. GetClient needs ConfigureClient to have run
        /// first, since this field is unset until then.
        /// </summary>
        private TaskCompletionSource<GraphQLHttpClient> _setupCompletionSource;
        private GraphQLHttpClient _client;

        /// <summary>
        /// Previous configuration, compared field by field with a new one to decide whether the
        /// existing client can be kept.
        /// </summary>
        private MapAPIConfigResponse _currentConfig;

        public void Start(bool reloadDetected)
        {
            // When a reload is detected, configuration is skipped and the completion source from
            // the earlier run stays in place. ConfigureClient is not awaited, but it contains no
            // await, so it finishes synchronously before Start returns.
            if (!reloadDetected)
                ConfigureClient();
        }

        private Task<GraphQLHttpClient> GetClient()
        {
            return _setupCompletionSource.Task;
        }

        private async Task ConfigureClient()
        {
            // A fresh source per run, so GetClient calls made after this point see this run's
            // result rather than an older one.
            _setupCompletionSource = new TaskCompletionSource<GraphQLHttpClient>();
            // The config is built here with enabled set to 0 and no endpoint or token, so with
            // this value the test below passes, any existing client is disposed, and the source
            // resolves with null.
            var config = new MapAPIConfigResponse
            {
                enabled = 0
            };

            // A disabled config or any change in enabled, endpoint or token drops the current
            // client. When no earlier config exists, the null-conditional yields null, which
            // differs from 0 and so also counts as a change.
            if (config.enabled == 0 || _currentConfig?.enabled != config.enabled || _currentConfig?.endpoint != config.endpoint || _currentConfig?.token != config.token)
            {
                _client?.Dispose();
                _client = null;
            }

            // A new client is built only for an enabled config once the old one has been cleared,
            // and it carries the token as a Bearer default header on every request.
            if (config.enabled == 1 && _client == null)
            {
                _client = new GraphQLHttpClient(config.endpoint);
                _client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", config.token);
            }

            // Every public method reads a null result here as the signal to use the BSService
            // fallback.
            _setupCompletionSource.SetResult(_client);
        }

        /// <summary>
        /// Maps one GraphQL address onto the legacy SearchAddress shape. Each fragment's value
        /// becomes long_name, and its token becomes short_name, falling back to the value when the
        /// token is null. For example, a fragment with value "Main Street" and no token yields
        /// "Main Street" for both names. The passed coordinates become geometry.location, and the
        /// raw response is kept in MapAPIAddress.
        /// </summary>
        private SearchAddress NormalizeAddressFragments(AddressGraphQLResponse address, GeocoordinatesGraphQLResponse geocode)
        {
            var fragments = new List<Address_Components>();
            foreach (var fragment in address.fragments)
            {
                var value = fragment.value;
                var token = fragment.token == null ? fragment.value : fragment.token;
                fragments.Add(new Address_Components { long_name = value, short_name = token, types = fragment.types });
            }

            return new SearchAddress
            {
                MapAPIAddress = address,
                formatted_address = address.formatted,
                address_components = fragments.ToArray(),
                geometry = new Geometry
                {
                    // Note: this is actually supposed to return center of city/town for "city" and "place" designatons, and center of street for "street" designation
                    // But we're not using it for those cases.  Just use the geocode info here for now.
                    location = new AddressLocation { lat = geocode.latitude, lng = geocode.longitude }
                }
            };
        }

        /// <summary>
        /// Forward geocoding. boundingBox is used only in the BSService fallback; the GraphQL query
        /// sends the address text alone.
        /// </summary>
        public async Task<AddressesRootObject> GetLatLongFromAddress(string address, BoundingBox boundingBox)
        {
            var client = await GetClient();
            // A null client is the disabled-service signal from ConfigureClient.
            if (client == null) return await BSClient.Instance.BSService.GetLatLongFromAddress(address, boundingBox);

            var request = new GraphQLRequest
            {
                Query = @"
                    query GEOCODE_ADDRS($address: String!) {
                        geocode(address: $address) {
                            latitude
                            longitude
                            addresses {
                                fragments { types, value, token }
                                formatted
                                state
                                city
                                code
                                street
                            }
                        }
                    }
                ",
                OperationName = "GEOCODE_ADDRS",
                Variables = new { address = address }
            };

            var graphqlResponse = await client.PostAsync(request);
            // Any GraphQL error, even one returned alongside partial data, discards the response
            // and asks BSService instead.
            if (graphqlResponse.Errors != null) return await BSClient.Instance.BSService.GetLatLongFromAddress(address, boundingBox);
            // The geocode field is read as a list, each entry holding one pair of coordinates plus
            // one or more candidate addresses.
            var responseContent = graphqlResponse.GetDataFieldAs<List<GeocodeGraphQLResponse>>("geocode");
            return ConvertGeocodes(responseContent);
        }

        /// <summary>
        /// Flattens every geocode's addresses into one result array, each paired with the
        /// coordinates of the geocode it came from. For example, geocodes with two and one
        /// addresses give three results, the first two sharing coordinates. An empty list yields an
        /// empty array with IsSuccess still true.
        /// </summary>
        private AddressesRootObject ConvertGeocodes(List<GeocodeGraphQLResponse> geocodeData)
        {
            var results = new List<SearchAddress>();

            // Convert addresses to legacy JSON format
            foreach (var geocode in geocodeData)
            {
                foreach (var address in geocode.addresses)
                {
                    results.Add(NormalizeAddressFragments(address, geocode));
                }
            }

            return new AddressesRootObject
            {
                results = results.ToArray(),
                IsSuccess = true,
                IsGoogle = false
            };
        }

        /// <summary>
        /// Reverse geocoding. A null client or a response with errors sends the same latitude and
        /// longitude to BSService.
        /// </summary>
        public async Task<AddressesRootObject> GetAddressFromLatLong(double latitude, double longitude)
        {
            var client = await GetClient();
            if (client == null) return await BSClient.Instance.BSService.GetAddressFromLatLong(latitude, longitude);

            var request = new GraphQLRequest
            {
                Query = @"
                    query ADDRESS_COORDS($latitude: Float!, $longitude: Float!) {
                        address(latitude: $latitude, longitude: $longitude) {
                            fragments { types, value, token }
                            formatted
                            state
                            city
                            code
                            street
                        }
                    }
                ",
                OperationName = "ADDRESS_COORDS",
                Variables = new { latitude = latitude, longitude = longitude }
            };

            var graphqlResponse = await client.PostAsync(request);
            if (graphqlResponse.Errors != null) return await BSClient.Instance.BSService.GetAddressFromLatLong(latitude, longitude);
            var responseContent = graphqlResponse.GetDataFieldAs<List<AddressGraphQLResponse>>("address");
            return ConvertAddresses(responseContent, latitude, longitude);
        }

        /// <summary>
        /// The address query returns no coordinates, so every converted address gets the caller's
        /// requested latitude and longitude as its location.
        /// </summary>
        private AddressesRootObject ConvertAddresses(List<AddressGraphQLResponse> addressData, double latitude, double longitude)
        {
            var results = new List<SearchAddress>();

            // Convert addresses to legacy JSON format
            foreach (var address in addressData)
            {
                var converted = NormalizeAddressFragments(address, new GeocoordinatesGraphQLResponse { latitude = latitude, longitude = longitude });
                results.Add(converted);
            }

            return new AddressesRootObject
            {
                results = results.ToArray(),
                IsSuccess = true,
                IsGoogle = false
            };
        }

        /// <summary>
        /// Place autocomplete. searchRadius and restrictToAddress are passed only to the BSService
        /// fallback, and no limit value is sent with the GraphQL request.
        /// </summary>
        public async Task<AutoCompleteRootObject> GetAddressSuggestions(string input, Guid sessionToken, Location searchCenter, int searchRadius, bool restrictToAddress)
        {
            var client = await GetClient();
            if (client == null) return await BSClient.Instance.BSService.GetAddressSuggestions(input, sessionToken, searchCenter, searchRadius, restrictToAddress);

            object variables;
            // Coordinates are included only when a search center exists; without one, the nullable
            // latitude and longitude variables are left out of the request entirely.
            if (searchCenter != null)
            {
                variables = new { session = sessionToken, latitude = searchCenter.Latitude, longitude = searchCenter.Longitude, target = input };
            }
            else
            {
                variables = new { session = sessionToken, target = input };
            }

            var request = new GraphQLRequest
            {
                Query = @"
                    query LOCATE_PLACES($target: String!, $latitude: Float, $longitude: Float, $limit: Int, $session: String) {
                        locate(target: $target, latitude: $latitude, longitude: $longitude, limit: $limit, session: $session) {
                            identifier
                            description
                        }
                    }
                ",
                OperationName = "LOCATE_PLACES",
                Variables = variables
            };

            var graphqlResponse = await client.PostAsync(request);
            if (graphqlResponse.Errors != null) return await BSClient.Instance.BSService.GetAddressSuggestions(input, sessionToken, searchCenter, searchRadius, restrictToAddress);
            var responseContent = graphqlResponse.GetDataFieldAs<List<LocateGraphQLResponse>>("locate");
            return ConvertSearchLocations(responseContent);
        }

        /// <summary>
        /// Copies each result's description unchanged and its identifier into place_id, which
        /// GetAddressSuggestionDetails later sends back as the place identifier.
        /// </summary>
        private AutoCompleteRootObject ConvertSearchLocations(List<LocateGraphQLResponse> searchData)
        {
            var results = new List<AddressSuggestion>();

            foreach (var searchResults in searchData)
            {
                var suggestion = new AddressSuggestion
                {
                    description = searchResults.description,
                    place_id = searchResults.identifier
                };
                results.Add(suggestion);
            }


            return new AutoCompleteRootObject
            {
                predictions = results.ToArray(),
                IsSuccess = true,
                IsGoogle = false
            };
        }

        /// <summary>
        /// Looks up one suggestion by its place_id, passing the same session token used for the
        /// suggestion query. Errors or a missing client fall back to BSService.
        /// </summary>
        public async Task<AddressRootObject> GetAddressSuggestionDetails(AddressSuggestion suggestion, Guid sessionToken)
        {
            var client = await GetClient();
            if (client == null) return await BSClient.Instance.BSService.GetAddressSuggestionDetails(suggestion, sessionToken);

            var request = new GraphQLRequest
            {
                Query = @"
                    query PLACE($identifier: String!, $session: String) {
                        place(identifier: $identifier, session: $session) {
                            latitude
                            longitude
                            addresses {
                                fragments { types, value, token }
                                formatted
                                state
                                city
                                code
                                street
                            }
                        }
                    }
                ",
                OperationName = "PLACE",
                Variables = new
                {
                    identifier = suggestion.place_id,
                    session = sessionToken
                }
            };

            var graphqlResponse = await client.PostAsync(request);
            if (graphqlResponse.Errors != null) return await BSClient.Instance.BSService.GetAddressSuggestionDetails(suggestion, sessionToken);
            // The place field is a single object, not a list as in the geocode and address
            // queries.
            var responseContent = graphqlResponse.GetDataFieldAs<GeocodeGraphQLResponse>("place");
            return ConvertPlace(responseContent);
        }

        private AddressRootObject ConvertPlace(GeocodeGraphQLResponse placeData)
        {
            // Only the first address is converted: NormalizeAddressFragments always returns a new
            // object, so the loop breaks after one pass. A null placeData or an empty address list
            // leaves result null while IsSuccess stays true.
            SearchAddress searchAddress = null;

            if (placeData != null)
            {
                // Convert addresses to legacy JSON format - use first address only.  Address call should return "best" address and error otherwise.
                foreach (var address in placeData.addresses)
                {
                    searchAddress = NormalizeAddressFragments(address, new GeocoordinatesGraphQLResponse { latitude = placeData.latitude, longitude = placeData.longitude });
                    if (searchAddress != null) break;
                }
            }

            return new AddressRootObject
            {
                result = searchAddress,
                IsSuccess = true,
                IsGoogle = false
            };
        }
    }
}
