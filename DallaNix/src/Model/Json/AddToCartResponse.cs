/*
 * Holds the deserialized reply to adding an item to the cart: the order and choices on success,
 * and on failure a tree of validation errors that mirrors the order's own shape. Each error node
 * nests a further node under a children property, down to the leaf fields. Leaves are arrays of
 * messages, typed as string arrays where the message shape is known and as object arrays
 * elsewhere. The root class inherits the common error fields from BaseErrorClass and adds a
 * shortcut to the restaurant id.
 */
namespace DallaNix.Model.Json
{
  public class AddToCartResponseRootobject: BaseErrorClass
  {
    /// <summary>
    /// Null when the reply carries no order; LocationId then falls back to 0, as it also does when
    /// the order has no location.
    /// </summary>
    public OrderResponse order { get; set; }
    public ChoicesResponse choices { get; set; }

    /// <summary>
    /// return the restaurant id.  This is just an easy way to get it.
    /// </summary>
    public int LocationId => order?.location?.id ?? 0;
  }

  /// <summary>
  /// Root of the error tree, with one entry for each order field that can fail validation.
  /// </summary>
  public class AddToCartErrors
  {
    public AddToCartErrorsChildren children { get; set; }
  }

  public class AddToCartErrorsChildren
  {
    /// <summary>
    /// Fields with no nested structure are object arrays of messages, while structured fields such
    /// as timeExpected, groupedItems, customers and deliveryAddress point to their own child nodes.
    /// </summary>
    public object[] minutesDelivery { get; set; }
    public AddToCartErrorsTimeExpected timeExpected { get; set; }
    public object[] tipType { get; set; }
    public object[] tipAmount { get; set; }
    public object[] driverTipAmount { get; set; }
    public object[] dispatchTipAmount { get; set; }
    public AddToCartErrorsGroupedItems groupedItems { get; set; }
    public object[] couponCode { get; set; }
    public object[] orderType { get; set; }
    public AddToCartErrorsCustomers customers { get; set; }
    public object[] notes { get; set; }
    public AddToCartErrorsDeliveryAddress deliveryAddress { get; set; }
    public object[] addressNotes { get; set; }
    public object[] isDeliveryMinimumWaived { get; set; }
    public object[] doesPreferSelfDelivery { get; set; }
    /// <summary>
    /// Unlike its siblings, this is a single string rather than an array of messages.
    /// </summary>
    public string otherTaxMessage { get; set; }
  }

  public class AddToCartErrorsTimeExpected
  {
    public AddToCartErrorsTimeExpectedChildren children { get; set; }
  }

  public class AddToCartErrorsTimeExpectedChildren
  {
    public object[] date { get; set; }
    public object[] time { get; set; }
  }

  public class AddToCartErrorsGroupedItems
  {
    /// <summary>
    /// An array because grouped items are a list; each entry wraps the errors for one item.
    /// </summary>
    public AddToCartErrorsGroupedItemsChild[] children { get; set; }
  }

  public class AddToCartErrorsGroupedItemsChild
  {
    public AddToCartErrorsGroupedItemsChildren children { get; set; }
  }

  public class AddToCartErrorsGroupedItemsChildren
  {
    public object[] id { get; set; }
    public object[] type { get; set; }
    public object[] qty { get; set; }
    public object[] instructions { get; set; }
    public AddToCartErrorsGroupedItemsChildrenOptions options { get; set; }
  }

  public class AddToCartErrorsGroupedItemsChildrenOptions
  {
    /// <summary>
    /// Options nest two levels deep: an outer list of inner lists of untyped entries.
    /// </summary>
    public System.Collections.Generic.List<System.Collections.Generic.List<object>> children { get; set; }
  }

  public class AddToCartErrorsCustomers
  {
    /// <summary>
    /// One entry per customer, each wrapping that customer's field errors.
    /// </summary>
    public AddToCartErrorsCustomersChild[] children { get; set; }
  }

  public class AddToCartErrorsCustomersChild
  {
    public AddToCartErrorsCustomersChildren children { get; set; }
  }

  public class AddToCartErrorsCustomersChildren
  {
    public object[] name { get; set; }
    public AddToCartErrorsCustomersChildrenPhone phone { get; set; }
    public object[] email { get; set; }
    public AddToCartErrorsCustomersChildrenCreditcards creditCards { get; set; }
  }

  public class AddToCartErrorsCustomersChildrenPhone
  {
    /// <summary>
    /// Phone errors are typed as string messages, unlike name and email.
    /// </summary>
    public string[] errors { get; set; }
  }

  public class AddToCartErrorsCustomersChildrenCreditcards
  {
    /// <summary>
    /// A customer can hold several cards, so card errors are an array of per-card nodes.
    /// </summary>
    public AddToCartErrorsCustomersChildrenCreditcardsChild[] children { get; set; }
  }

  public class AddToCartErrorsCustomersChildrenCreditcardsChild
  {
    public AddToCartErrorsCustomersChildrenCreditcardsChildChildren children { get; set; }
  }

  public class AddToCartErrorsCustomersChildrenCreditcardsChildChildren
  {
    public AddToCartErrorsCustomersChildrenCreditcardsChildChildrenName name { get; set; }
    public AddToCartErrorsCustomersChildrenCreditcardsChildChildrenNumber number { get; set; }
    public AddToCartErrorsCustomersChildrenCreditcardsChildChildrenCvv cvv { get; set; }
    /// <summary>
    /// expMonth stays an object array, while the other card fields get their own error classes.
    /// </summary>
    public object[] expMonth { get; set; }
    public AddToCartErrorsCustomersChildrenCreditcardsChildChildrenExpYear expYear { get; set; }
    public AddToCartErrorsCustomersChildrenCreditcardsChildChildrenZipCode zipCode { get; set; }
  }

  public class AddToCartErrorsCustomersChildrenCreditcardsChildChildrenName
  {
    public string[] errors { get; set; }
  }

  public class AddToCartErrorsCustomersChildrenCreditcardsChildChildrenNumber
  {
    public string[] errors { get; set; }
  }

  public class AddToCartErrorsCustomersChildrenCreditcardsChildChildrenCvv
  {
    public string[] errors { get; set; }
  }

  public class AddToCartErrorsCustomersChildrenCreditcardsChildChildrenExpYear
  {
    public string[] errors { get; set; }
  }

  public class AddToCartErrorsCustomersChildrenCreditcardsChildChildrenZipCode
  {
    public string[] errors { get; set; }
  }

  public class AddToCartErrorsDeliveryAddress
  {
    public AddToCartErrorsDeliveryAddressChildren children { get; set; }
  }

  public class AddToCartErrorsDeliveryAddressChildren
  {
    /// <summary>
    /// address1 and zipCode carry typed error messages; the other address fields remain object
    /// arrays.
    /// </summary>
    public AddToCartErrorsDeliveryAddressChildrenAddress address1 { get; set; }
    public object[] address2 { get; set; }
    public object[] crossStreet { get; set; }
    public object[] city { get; set; }
    public object[] state { get; set; }
    public AddToCartErrorsDeliveryAddressChildrenZipCode zipCode { get; set; }
    public object[] latitude { get; set; }
    public object[] longitude { get; set; }
  }

  public class AddToCartErrorsDeliveryAddressChildrenAddress
  {
    public string[] errors { get; set; }
  }

  public class AddToCartErrorsDeliveryAddressChildrenZipCode
  {
    public string[] errors { get; set; }
  }

}
