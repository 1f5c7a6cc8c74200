/*
 * Response stating whether cancelling, editing items, changing the tip or changing the address is
 * allowed, each with a reason.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class OrderAutoResolveOptionsResponse:BaseErrorClass
    {
        public OrderAutoResolveOption cancel { get; set; }
        public OrderAutoResolveOption editItems { get; set; }
        public OrderAutoResolveOption changeTip { get; set; }
        public OrderAutoResolveOption changeAddress { get; set; }
    }

    public class OrderAutoResolveOption
    {
        public bool allowed { get; set; }
        public string reason { get; set; }
    }
}
