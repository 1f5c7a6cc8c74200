/*
 * Adds to IPresenter a single call returning a cobrand message string.
 */
namespace DallaNix
{
    public interface IWelcomePresenter: IPresenter
    {
        string GetCobrandMessage();
    }
}
