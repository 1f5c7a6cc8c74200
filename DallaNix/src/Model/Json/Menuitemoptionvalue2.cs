/*
 * JSON reference holding just an option value id, used by Option2.
 */
namespace DallaNix.Model.Json
{
    public class Menuitemoptionvalue2
    {
        public int id { get; set; }
    }
}
