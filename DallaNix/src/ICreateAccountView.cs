using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// An interface for a class to implement to display create account ui.
    /// </summary>
    public interface ICreateAccountView
    {
        /// <summary>
        /// Displays the UI for account success.
        /// </summary>
        void ShowCreateAccountSuccess();

        /// <summary>
        /// Displays the ui for account failure.
        /// </summary>
        void ShowCreateAccountFailure(IDictionary<string, string[]> errors);
    }
}
