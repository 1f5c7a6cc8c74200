/*
 * Holds a polyline's points as a single string.
 */
namespace DallaNix.Model.Json
{
    public class Polyline
    {
        public string points { get; set; }
    }
}
