using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    /// <summary>
    /// What the address search hands back to the screen that opened it: how it ended and the address chosen.
    /// </summary>
    public class DeliveryLocationResult
    {
        public DeliveryLocationResult(DeliveryLocationResultType resultType)
        {
            ResultType = resultType;
        }

        public DeliveryLocationResultType ResultType { get; }

        public DeliveryInfo SelectedLocation { get; set; }
    }
}
