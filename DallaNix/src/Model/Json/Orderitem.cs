/*
 * JSON order line with a text price, a menu item and option entries.
 */
namespace DallaNix.Model.Json
{
    public class Orderitem
    {
        public int type { get; set; }
        public string name { get; set; }
        public string price { get; set; }
        public Menuitem menuItem { get; set; }
        public Option[] options { get; set; }
    }
}
