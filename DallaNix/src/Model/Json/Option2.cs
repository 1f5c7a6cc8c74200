/*
 * JSON option line with names, a value reference and a numeric price.
 */
namespace DallaNix.Model.Json
{
    public class Option2
    {
        public Menuitemoptionvalue2 menuItemOptionValue { get; set; }
        public string optionName { get; set; }
        public string valueName { get; set; }
        public double price { get; set; }
    }
}
