/*
 * JSON menu item with a name, a price as text and a liquor flag.
 */
namespace DallaNix.Model.Json
{
    public class Menuitem
    {
        public string name { get; set; }
        public string sellPrice { get; set; }
        public bool isLiquor { get; set; }
    }
}
