/*
 * Holds an option type name, which FoodOption maps to a selection mode.
 */
namespace DallaNix.Model.Json
{
    public class FoodOptionType
    {
        public string name { get; set; }
    }
}
