namespace DallaNix.Model.Json
{
    /// <summary>
    /// Reply to an order address check or change; errors is a list of code and message pairs.
    /// </summary>
    public class ChangeAddressResponse : BaseErrorClass
    {
        public ChangeOrderErrors errors { get; set; }
    }
}
