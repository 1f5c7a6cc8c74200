/*
 * Holds a map API endpoint, a token and an integer enabled flag.
 */
namespace DallaNix.Model.Json
{
    public class MapAPIConfigResponse : BaseErrorClass
    {
        public string endpoint { get; set; }

        public string token { get; set; }

        public int enabled { get; set; }
    }
}
