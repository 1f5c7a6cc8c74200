namespace DallaNix.Model.Json
{
    /// <summary>
    /// A raw HTTP answer: the transport result plus the body text, before it is parsed.
    /// </summary>
    public class HttpResponseInfo : BaseResponseInfo
    {
        public HttpResponseInfo(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public string ResponseString { get; set; }
    }
}
