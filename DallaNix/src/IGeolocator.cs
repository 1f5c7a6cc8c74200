/*
 * Device location contract built on the Xamarin.Essentials Location type, with a last known
 * location and an asynchronous lookup.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DallaNix
{
    public interface IGeolocator
    {
        Location LastKnownLocation { get; }

        /// <summary>
        /// Omitting timeout uses BSClientConstants.GeolocatorTimeoutInMilliseconds, which C#
        /// requires to be a compile-time constant.
        /// </summary>
        Task<Location> GetPositionAsync(int timeout = BSClientConstants.GeolocatorTimeoutInMilliseconds);
    }
}
