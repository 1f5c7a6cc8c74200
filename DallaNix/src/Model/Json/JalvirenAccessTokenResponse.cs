/*
 * Client-credentials token exchange. The request's grant type and client fields are get-only, so
 * the serializer writes them but nothing can set them. The response nests the returned access
 * token.
 */
namespace DallaNix.Model.Json
{
    public class JalvirenAccessTokenRequest
    {
        public string grant_type => "client_credentials";
        public string client_id => "YOUR_CLIENT_ID";
        public string client_secret => "YOUR_CLIENT_SECRET";
    }

    public class JalvirenAccessTokenResponse : BaseErrorClass
    {
        public JalvirenAccessToken token { get; set; }

        public class JalvirenAccessToken
        {
            public string access_token { get; set; }
        }
    }
}
