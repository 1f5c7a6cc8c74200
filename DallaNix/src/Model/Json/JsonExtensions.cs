using System;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public static class JsonExtensions
    {
        public static T DeserializeObject<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Parses a server body and stamps it with the transport result. A body that is empty or
        /// not JSON gives an empty T, so callers always get an object whose IsSuccess, HttpCode and
        /// NetTaskId tell what happened.
        /// </summary>
        public static T DeserializeObject<T>(this string json, HttpResponseInfo responseInfo) where T : BaseResponseInfo, new()
        {
            T result = null;
            try
            {
                result = string.IsNullOrWhiteSpace(json) ? null : JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException e)
            {
                DebugTrace.TaggedError("[NS]", $"{typeof(T).Name} {responseInfo?.NetTaskId}: {e.Message}");
            }

            result = result ?? new T();
            result.IsSuccess = responseInfo?.IsSuccess ?? false;
            result.HttpCode = responseInfo?.HttpCode ?? 0;
            result.NetTaskId = responseInfo?.NetTaskId ?? 0;
            return result;
        }
    }
}
