/*
 * JSON option line: a value reference, option and value names, and a price as text.
 */
namespace DallaNix.Model.Json
{
    public class Option
    {
        public Menuitemoptionvalue menuItemOptionValue { get; set; }
        public string optionName { get; set; }
        public string valueName { get; set; }
        public string price { get; set; }
    }
}
