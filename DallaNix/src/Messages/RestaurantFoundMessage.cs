/*
 * Delivers a restaurant search result together with the address string and search parameters that
 * produced it, so subscribers can compare the result with their current search. There is no Found
 * helper; failures arrive in the inherited Error.
 */
namespace DallaNix.Messages
{
    internal class RestaurantFoundMessage : BSMessage<RestaurantFoundMessage>
    {
        public static void Publish(Model.Json.RestaurantListRootobject rootObject, string searchAddress, IRestaurantSearchParameters searchParameters, string error = null)
        {
            Publish(new RestaurantFoundMessage
            {
                RootObject = rootObject,
                SearchAddress = searchAddress,
                SearchParameters = searchParameters,
                Error = error,
            });
        }

        public Model.Json.RestaurantListRootobject RootObject { get; set; }

        public string SearchAddress { get; set; }

        public IRestaurantSearchParameters SearchParameters { get; set; }
    }
}
