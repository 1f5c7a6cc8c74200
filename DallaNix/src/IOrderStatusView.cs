/*
 * View callbacks for order status: progress, estimated delivery time, driver contact state and
 * info, and contact errors.
 */
using System;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IOrderStatusView
    {
        void UpdateOrderProgressStatus(DeliveryProgressInfo info);

        /// <summary>
        /// The buffered estimate is a nullable DateTime defaulting to null, so callers can send
        /// only the plain estimate.
        /// </summary>
        void UpdateEstimatedDeliveryTime(DateTime newEstimatedDeliveryTime, DateTime? bufferedEstimatedDeliveryTime = null);

        void UpdateContactDriverWaitIndicator(bool isWaiting);

        void UpdateContactDriver(bool canContact);

        void UpdateDriverInfo(Driver driver);

        /// <summary>
        /// canRetry is passed together with the DriverContactMethod that failed.
        /// </summary>
        void ShowContactDriverError(DriverContactMethod method, bool canRetry);
    }
}
