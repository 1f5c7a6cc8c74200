/*
 * Response carrying a promo's code and type, plus inherited error fields.
 */
namespace DallaNix.Model.Json
{
        public class PromoResponse:BaseErrorClass
        {
		public Promo promo { get; set; }
        }

        public class Promo
        {
            public string code { get; set; }
          
            public string type { get; set; }
        }

}
