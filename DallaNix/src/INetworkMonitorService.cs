/*
 * Network monitor contract with start, stop and an on-demand availability check.
 */
namespace DallaNix
{
    public interface INetworkMonitorService
    {
        void Start();

        void Stop();

        void CheckNetworkAvailability();
    }
}
