/*
 * Error list for the card CVC field in an add-to-cart error response.
 */
namespace DallaNix.Model.Json
{
    public class AddToCartErrorsCustomersChildrenCreditcardsChildChildrenCvc
    {
        /// <summary>
        /// Lowercase name, so it binds to the JSON key "errors" as written.
        /// </summary>
        public string[] errors { get; set; }
    }
}
