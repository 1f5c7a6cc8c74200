using System;

using Android.App;
using Android.Runtime;

namespace DallaNix.Droid
{
    /// <summary>
    /// The app's start: builds the container from the core's and the platform's services, then starts the
    /// core.
    /// </summary>
    [Application(Label = "DallaNix")]
    public class MainApplication : Application
    {
        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        public override void OnCreate() {
            base.OnCreate();
            IocContainer.Initialize(new CommonConfigurationModule(), new AndroidConfigurationModule());
            BSClient.Instance.OnAppStart(this);
        }

        public override void OnTerminate() {
            BSClient.Instance.OnAppShutdown();
            base.OnTerminate();
        }
    }
}
