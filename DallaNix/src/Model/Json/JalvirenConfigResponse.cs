/*
 * Remote configuration values, each kept as a raw string, with the HTTP outcome inherited from
 * BaseResponseInfo.
 */
namespace DallaNix.Model.Json
{
    public class JalvirenConfigResponse : BaseResponseInfo
    {
        public string chatSystem { get; set; }
        public string deliveryDudesRedirect { get; set; }
        public string forceUpdate { get; set; }
    }
}
