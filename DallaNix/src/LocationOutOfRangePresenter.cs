/*
 * Backs the out-of-range location screen. It holds the DeliveryInfo passed at construction and
 * builds display strings from it and from the catalog service's expected delivery time.
 */
namespace DallaNix
{
    public class LocationOutOfRangePresenter : ILocationOutOfRangePresenter
    {
        private Model.Json.DeliveryInfo _locationInfo;

        public LocationOutOfRangePresenter(Model.Json.DeliveryInfo locationInfo)
        {
            _locationInfo = locationInfo;
        }

        public Model.Json.DeliveryInfo DeliveryInfo
        {
            get { return _locationInfo; }
        }

        /// <summary>
        /// Returns "ASAP" when the catalog service marks the time as ASAP. Otherwise it formats the
        /// expected date and time with Presenter.FormatDateForHeader.
        /// </summary>
        public string GetExpectedDateTimeString()
        {
            if (BSClient.Instance.CatalogService.IsExpectedDateTimeAsap)
            {
                return "ASAP";
            }
            else
            {
                return Presenter.FormatDateForHeader(BSClient.Instance.CatalogService.GetExpectedDateTime());
            }
        }

        public string GetLocationInfoString()
        {
            string ret = _locationInfo.FormattedAddressLine1;
            if (string.IsNullOrEmpty(ret))
            {
                ret = _locationInfo.FormattedAddressCityStateZip;
            }
            return ret;
        }
    }
}
