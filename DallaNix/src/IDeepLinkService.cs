using System.Threading.Tasks;

namespace DallaNix
{
    /// <summary>
    /// A service to handle deep link instructions, including error handling.
    /// </summary>
    public interface IDeepLinkService
    {
        /// <summary>
        /// action selects the handler and args carries the values parsed from the link.
        /// </summary>
        Task Handle(string action, string[] args);

        /// <summary>
        /// Surfaces a deep link failure to the user as a titled message.
        /// </summary>
        void HandleError(string title, string details);
    }
}
