/*
 * JSON shape of a customer: name, phone, email and a hash string.
 */
namespace DallaNix.Model.Json
{
    public class Customer
    {
        public string name { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string hash { get; set; }
    }
}
