/*
 * Supplies preformatted date-time and location strings plus the DeliveryInfo for an out-of-range
 * notice.
 */
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface ILocationOutOfRangePresenter
    {
        string GetExpectedDateTimeString();

        string GetLocationInfoString();

        DeliveryInfo DeliveryInfo { get; }
    }
}
