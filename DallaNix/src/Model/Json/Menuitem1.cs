/*
 * JSON menu item holding a name and a numeric sell price.
 */
namespace DallaNix.Model.Json
{
    public class Menuitem1
    {
        public string name { get; set; }
        public double sellPrice { get; set; }
    }
}
