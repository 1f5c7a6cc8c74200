/*
 * Presenter that supplies the restaurant and delivery info for a location and hours screen.
 */
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface ILocationAndHoursPresenter : IPresenter
    {
        RestaurantInfo GetRestaurant();

        DeliveryInfo GetDeliveryInfo();
    }
}
