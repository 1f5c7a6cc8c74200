/*
 * Holds a distance as display text plus an integer value.
 */
namespace DallaNix.Model.Json
{
    public class Distance
    {
        public string text { get; set; }
        public int value { get; set; }
    }
}
