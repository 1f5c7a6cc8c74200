/*
 * Registers the Android implementations of the device, deep-link, file I/O and live-chat services
 * with the Grace container, so that resolving those interfaces yields these platform classes.
 */
using Grace.DependencyInjection;

namespace DallaNix.Droid
{
    public class AndroidConfigurationModule : IConfigurationModule
    {
        public void Configure(IExportRegistrationBlock registrationBlock)
        {
            // Export the implementation of IDeviceService
            registrationBlock.Export<DroidDeviceService>().As<IDeviceService>();
            registrationBlock.Export<DroidDeepLinkService>().As<IDeepLinkService>();
            registrationBlock.Export<FileIO>().As<IFileIO>();
            registrationBlock.Export<AndroidLiveChatWidget>().As<ILiveChatWidget>();
        }
    }
}
