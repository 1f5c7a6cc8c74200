// Stand-in for the GraphQL HTTP client types MapService uses (GraphQL.Common 1.0.x request/response and the
// GraphQLHttpClient that MapService finds through its usings), which no registry serves: a real JSON POST of
// the request, with data and errors parsed from the answer.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GraphQL.Common.Response;

namespace GraphQL.Common.Request
{
    public class GraphQLRequest
    {
        [JsonProperty("query")]
        public string Query { get; set; }

        [JsonProperty("operationName")]
        public string OperationName { get; set; }

        [JsonProperty("variables")]
        public object Variables { get; set; }
    }

    public class GraphQLHttpClient : IDisposable
    {
        private readonly Uri _endpoint;
        /// <summary>
        /// Unlike the real client, which posts to the endpoint's own host, this client's handler
        /// sends every post to DeviceSettings.ServerUrl.
        /// </summary>
        private readonly HttpClient _httpClient = new HttpClient(new Device.ServerRedirectHandler());

        public GraphQLHttpClient(string endpoint)
        {
            _endpoint = new Uri(endpoint);
        }

        public HttpRequestHeaders DefaultRequestHeaders => _httpClient.DefaultRequestHeaders;

        public async Task<GraphQLResponse> PostAsync(GraphQLRequest request)
        {
            var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            using (var answer = await _httpClient.PostAsync(_endpoint, content).ConfigureAwait(false))
            {
                var body = await answer.Content.ReadAsStringAsync().ConfigureAwait(false);
                try
                {
                    return JsonConvert.DeserializeObject<GraphQLResponse>(body);
                }
                catch (JsonException ex)
                {
                    throw new HttpRequestException($"GraphQL answer {(int)answer.StatusCode} is not JSON: {body}", ex);
                }
            }
        }

        public void Dispose() => _httpClient.Dispose();
    }
}

namespace GraphQL.Common.Response
{
    public class GraphQLError
    {
        [JsonProperty("message")]
        public string Message { get; set; }
    }

    public class GraphQLResponse
    {
        [JsonProperty("data")]
        public JToken Data { get; set; }

        [JsonProperty("errors")]
        public GraphQLError[] Errors { get; set; }

        public T GetDataFieldAs<T>(string fieldName)
        {
            var field = (Data as JObject)?[fieldName];
            return field == null || field.Type == JTokenType.Null ? default(T) : field.ToObject<T>();
        }
    }
}
