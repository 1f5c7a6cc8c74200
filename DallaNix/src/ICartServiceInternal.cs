using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// An interface for internal cart service implementation logic.
    /// </summary>
    internal interface ICartServiceInternal
    {
        /// <summary>
        /// Settable here but read-only on ICartService, so only internal logic can replace the
        /// delivery info.
        /// </summary>
        DeliveryInfo DeliveryInfo { get; set; }

        /// <summary>
        /// Date and time are keyed by string so that persisted values can be restored.
        /// </summary>
        void SetExpectedDateTime(string dateKey, string timeKey);

        OrderType OrderType { get; }

        void SetOrderType(OrderType orderType);

        /// <summary>
        /// Restores cart state saved in IDataService.PersistedCartInfo.
        /// </summary>
        void LoadPersistedCartInfo();
    }
}
