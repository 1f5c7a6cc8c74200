/*
 * Deserialization shape that adds a single success flag to the members inherited from
 * BaseErrorClass.
 */
namespace DallaNix.Model.Json
{
    public class CreateAccountResponseRootObject : BaseErrorClass
    {
        public bool success { get; set; }
    }
}
