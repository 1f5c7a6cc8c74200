/*
 * JSON option-value reference: its id and a nested menuItemOption reference.
 */
namespace DallaNix.Model.Json
{
    public class Menuitemoptionvalue1
    {
        public int id { get; set; }
        public Menuitemoptionvalue menuItemOption { get; set; }
    }
}
