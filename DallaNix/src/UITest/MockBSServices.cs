/*
 * Lists mock service modes for UI tests; None is zero and the default.
 */
namespace DallaNix.UITest
{
    public enum MockBSServices
    {
        None,
        ReproDuplicateOrders
    }
}
