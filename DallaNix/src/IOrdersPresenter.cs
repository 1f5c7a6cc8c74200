/*
 * Presenter for the orders list. It pages previous and upcoming orders, validates reorders and
 * adds reorder items to the cart, checks the current restaurant, manages order type, and supports
 * cancellation through ICancelOrder. LoadPreviousOrders and LoadUpcomingOrders return a bool, and
 * IOrdersView has matching callbacks for pages and errors.
 */
using DallaNix.Model.Json;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IOrdersPresenter : IPresenter, ICancelOrder
    {
        bool LoadPreviousOrders();

        bool LoadUpcomingOrders();

        void ResetPreviousOrders();

        void ResetUpcomingOrders();

        bool HasCurrentRestaurant();

        bool IsCurrentRestaurant(int restaurantId);

        /// <summary>
        /// newRestaurantName goes in by value, while the four popup strings come back as out
        /// parameters that the method must assign.
        /// </summary>
        void GetRestaurantMismatchPopupText(string newRestaurantName, out string title, out string description, out string affirmativeAction, out string negativeAction);

        void ResetCart();

        Task AddReorderItemsToCart(ReorderContext reorderContext);
        
        Task<ValidateReorderResponse> ValidateReorderById(int orderId);

        OrderType GetOrderType();

        void SetOrderType(OrderType orderType);

        void ReportSelfHelpInitiated();

        Task<bool> CheckRestaurantValidity(OrderRestaurant restaurant);
    }
}
