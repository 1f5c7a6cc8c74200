/*
 * Request and response bodies for sending a help message; the response adds a message to the
 * inherited error fields.
 */
namespace DallaNix.Model.Json
{
    public class HelpMessageRootObject
    {
        public string email { get; set; }
        public string subject { get; set; }
        public string message { get; set; }
    }

    public class HelpMessageResponseRootObject : BaseErrorClass
    {
        public string message { get; set; }
    }
}
