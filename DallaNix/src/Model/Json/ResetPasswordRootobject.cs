/*
 * Request body carrying a single email string for serialization.
 */
namespace DallaNix.Model.Json
{
    public class ResetPasswordRootobject
    {
        public string email { get; set; }
    }
}
