/*
 * Reset reply whose success flag is computed from message through HasValue instead of being read
 * from JSON.
 */
namespace DallaNix.Model.Json
{
    public class ResetPasswordResponseRootobject : BaseErrorClass
    {
        public string message { get; set; }

        public bool success => message.HasValue();
    }
}
