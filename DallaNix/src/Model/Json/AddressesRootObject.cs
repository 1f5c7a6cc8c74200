/*
 * Models address lookups in the shape of Google's address API replies: a status string, then
 * either a list of results or a single result. Each SearchAddress keeps the raw components and
 * geometry and derives street, unit, city, zip and state values, which are excluded from
 * serialization. Where MapAPIAddress holds a non-empty field, that value wins; otherwise the
 * component is looked up by its type name.
 */
using Newtonsoft.Json;
using System.Linq;

namespace DallaNix.Model.Json
{
  public class GoogleAPIResponse : BaseErrorClass
  {
    public string status { get; set; }
  }

  /// <summary>
  /// The list form of the reply; IsGoogle defaults to true on each new instance.
  /// </summary>
  public class AddressesRootObject: GoogleAPIResponse
  {
    public SearchAddress[] results { get; set; }

    /// <summary>
    /// helper proeprty to know if the address is from google
    /// </summary>
    public bool IsGoogle { get; set; } = true;
  }

  /// <summary>
  /// The single-result form; IsGoogle likewise defaults to true.
  /// </summary>
  public class AddressRootObject : GoogleAPIResponse
  {
    public SearchAddress result { get; set; }

    /// <summary>
    /// helper proeprty to know if the address is from google
    /// </summary>
    public bool IsGoogle { get; set; } = true;
  }

  public class SearchAddress
  {
    public Address_Components[] address_components { get; set; }
    public string formatted_address { get; set; }
    public Geometry geometry { get; set; }
    public string place_id { get; set; }
    public string[] types { get; set; }
    /// <summary>
    /// Optional second source of address fields that overrides the component lookup when its field
    /// is non-empty. For StreetAddress without it, number "123" and route "Main St" give "123 Main
    /// St", while a missing number or route gives an empty string.
    /// </summary>
    public AddressGraphQLResponse MapAPIAddress { get; set; }

    /// <summary>
    /// street number
    /// </summary>
    [JsonIgnore]
    public string StreetNumber => ExtensionMethods.FindAddressComponent(address_components, "street_number");

    /// <summary>
    /// street name of the address 123 main st.  This is main st
    /// </summary>
    [JsonIgnore]
    public string Route => ExtensionMethods.FindAddressComponent(address_components, "route");

    /// <summary>
    /// 123 main street apt 2  This would be 123 main street
    /// </summary>
    [JsonIgnore]
    public string StreetAddress => string.IsNullOrEmpty(MapAPIAddress?.street) ? string.IsNullOrEmpty(StreetNumber) || string.IsNullOrEmpty(Route)  ? string.Empty : $"{StreetNumber} {Route}" : MapAPIAddress.street;

    /// <summary>
    /// the unit number of the address
    /// </summary>
    [JsonIgnore]
    public string UnitNumber => ExtensionMethods.FindAddressComponent(address_components, "subpremise");

    /// <summary>
    /// City searches for the locality component and also passes administrative_area_level_2 to the
    /// lookup.
    /// </summary>
    [JsonIgnore]
    public string City => string.IsNullOrEmpty(MapAPIAddress?.city) ? ExtensionMethods.FindAddressComponent(address_components, "locality", "administrative_area_level_2") : MapAPIAddress.city;

    [JsonIgnore]
    public string ZipCode => string.IsNullOrEmpty(MapAPIAddress?.code) ? ExtensionMethods.FindAddressComponent(address_components, "postal_code") : MapAPIAddress.code;

    /// <summary>
    /// State passes two more arguments to the lookup after the component type.
    /// </summary>
    [JsonIgnore]
    public string State => string.IsNullOrEmpty(MapAPIAddress?.state) ? ExtensionMethods.FindAddressComponent(address_components, "administrative_area_level_1", "StateName", false) : MapAPIAddress.state;
  }

  public class Geometry
  {
    /// <summary>
    /// Bounds and viewport each hold a northeast and a southwest corner, using separate but
    /// identical corner classes.
    /// </summary>
    public Bounds bounds { get; set; }
    public AddressLocation location { get; set; }
    public string location_type { get; set; }
    public Viewport viewport { get; set; }
  }

  public class Bounds
  {
    public Northeast northeast { get; set; }
    public Southwest southwest { get; set; }
  }

  public class Northeast
  {
    public double lat { get; set; }
    public double lng { get; set; }
  }

  public class Southwest
  {
    public double lat { get; set; }
    public double lng { get; set; }
  }

  public class AddressLocation
  {
    public double lat { get; set; }
    public double lng { get; set; }
  }

  public class Viewport
  {
    public Northeast1 northeast { get; set; }
    public Southwest1 southwest { get; set; }
  }

  public class Northeast1
  {
    public double lat { get; set; }
    public double lng { get; set; }
  }

  public class Southwest1
  {
    public double lat { get; set; }
    public double lng { get; set; }
  }

  /// <summary>
  /// The types array is what the computed properties search when finding a component.
  /// </summary>
  public class Address_Components
  {
    public string long_name { get; set; }
    public string short_name { get; set; }
    public string[] types { get; set; }
  }


}
