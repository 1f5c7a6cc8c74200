/*
 * Receives location results from a presenter: the current location and its result text, one of
 * four permission states, and two saved locations plus one searched location.
 */
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IDeliveryLocationView
    {
        void ShowCurrentLocationResult(string resultText);

        void SetCurrentLocation(DeliveryInfo address, bool isRounded = false);

        void ShowUnknownLocationPermission();

        void ShowAllowedLocationPermission();

        void ShowDisallowedLocationPermission();

        void ShowDisabledLocationPermission();

        void ShowSavedAndSearchedLocations(DeliveryInfo savedLocation1, DeliveryInfo savedLocation2, DeliveryInfo searchedLocation);
    }
}
