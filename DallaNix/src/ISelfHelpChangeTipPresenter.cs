/*
 * Updates an order tip from an amount given as a string, returning a ChangeTipResult
 * asynchronously.
 */
using System.Threading.Tasks;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface ISelfHelpChangeTipPresenter
    {
        Task<ChangeTipResult> UpdateTipAmount(string tipAmount);
    }
}
