/*
 * Receipt view callbacks for a fully detailed order or an error message.
 */
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IReceiptView
    {
        void SetOrderWithDetails(Order order);

        void ShowError(string error);
    }
}
