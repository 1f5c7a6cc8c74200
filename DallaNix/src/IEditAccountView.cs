/*
 * Callbacks after an account edit: the updated profile on success, or the error strings.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;

namespace DallaNix
{
    public interface IEditAccountView
    {
        void ShowAccountUpdated(UserProfileResponse profile);

        void ShowAccountUpdateErrors(IEnumerable<string> errors);
    }
}
