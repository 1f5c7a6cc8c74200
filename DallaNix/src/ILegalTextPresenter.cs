/*
 * Provides the cart's legal text asynchronously as a list of formatted text fragments.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface ILegalTextPresenter
    {
        Task<IList<FormatTextFragment>> GetCartLegalTextAsync();
    }
}
