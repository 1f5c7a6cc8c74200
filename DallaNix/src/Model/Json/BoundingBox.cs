namespace DallaNix.Model.Json
{
    /// <summary>
    /// The area an address lookup is limited to.
    /// </summary>
    public class BoundingBox
    {
    }
}
