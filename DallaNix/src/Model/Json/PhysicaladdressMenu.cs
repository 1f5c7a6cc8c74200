namespace DallaNix.Model.Json
{
    /// <summary>
    /// The menu reply sends the coordinates as strings.
    /// </summary>
    public class PhysicaladdressMenu
    {
        public string latitude { get; set; }
        public string longitude { get; set; }
    }
}
