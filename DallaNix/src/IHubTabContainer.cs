/*
 * Receives tab events for a tap while the tab is already loaded, and for a double tap.
 */
namespace DallaNix
{
    public interface IHubTabContainer
    {
        void TabClickedWhileLoaded();

        void TabDoubleClicked();
    }
}
