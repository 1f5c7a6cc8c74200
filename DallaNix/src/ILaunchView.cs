/*
 * Launch screen callback that shows a candidate delivery address passed as a string.
 */
namespace DallaNix
{
    public interface ILaunchView
    {
        void ShowDeliveryInfoCandidate(string address);
    }
}
