using System;
using System.Linq;

namespace DallaNix
{
    /// <summary>
    /// Turns an image key from the server (such as "location-images/a.jpg") into its URL on the
    /// asset host, asking for the width wanted. Full URLs are returned as they are.
    /// </summary>
    public static class ImageResourceHelper
    {
        public static string GenerateUrl(string url, ImageSize size)
        {
            return GenerateUrl(url, (int)size);
        }

        public static string GenerateUrl(string url, int width)
        {
            if (string.IsNullOrEmpty(url) || url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                return url;
            }

            var path = string.Join("/", url.TrimStart('/').Split('/').Select(Uri.EscapeDataString));
            // Width 0 (ImageSize.Direct) asks for the image as stored.
            return width > 0 ? $"{BSClientConstants.AssetUrl}/{path}?w={width}" : $"{BSClientConstants.AssetUrl}/{path}";
        }
    }
}
