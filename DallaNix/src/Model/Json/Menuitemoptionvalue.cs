/*
 * JSON reference that carries only an option value id.
 */
namespace DallaNix.Model.Json
{
    public class Menuitemoptionvalue
    {
        public int id { get; set; }
    }
}
