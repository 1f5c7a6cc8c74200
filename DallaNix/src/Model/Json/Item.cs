/*
 * JSON line item with a numeric type, name, price, menu item and option list.
 */
namespace DallaNix.Model.Json
{
    public class Item
    {
        public int type { get; set; }
        public string name { get; set; }
        public double price { get; set; }
        public Menuitem1 menuItem { get; set; }
        public Option2[] options { get; set; }
    }
}
