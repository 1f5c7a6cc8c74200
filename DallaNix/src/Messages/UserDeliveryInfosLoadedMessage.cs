/*
 * Reports the result of loading the user's delivery infos: a Success flag, the loaded DeliveryInfo
 * items and an optional dictionary of error message arrays. DeliveryInfos and Errors stay null
 * when not passed, so subscribers cannot rely on either being set.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;

namespace DallaNix.Messages
{
    internal class UserDeliveryInfosLoadedMessage : BSMessage<UserDeliveryInfosLoadedMessage>
    {
        public static void Publish(bool success, IEnumerable<DeliveryInfo> deliveryInfos = null, Dictionary<string, string[]> errors = null)
        {
            Publish(new UserDeliveryInfosLoadedMessage
            {
                Success = success,
                DeliveryInfos = deliveryInfos,
                Errors = errors,
            });
        }

        public bool Success { get; set; }
        public Dictionary<string, string[]> Errors { get; set; }
        public IEnumerable<DeliveryInfo> DeliveryInfos { get; set; }
    }
}
