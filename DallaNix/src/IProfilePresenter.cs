/*
 * Profile presenter that supplies the logged-in user name and reports when self-help starts.
 */
namespace DallaNix
{
    public interface IProfilePresenter : IPresenter
    {
        string GetLoggedInUserName();

        void ReportSelfHelpInitiated();
    }
}
