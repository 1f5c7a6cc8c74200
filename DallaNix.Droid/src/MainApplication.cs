using System;

using Android.App;
using Android.Runtime;

namespace DallaNix.Droid
{
    /// <summary>
    /// The app's start: launches crash reporting and attaches its exception handlers, builds the container from
    /// the core's and the platform's services, then starts the core.
    /// </summary>
    [Application(Label = "DallaNix")]
    public class MainApplication : Application
    {
        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        public override void OnCreate() {
            base.OnCreate();
            Com.Obviren.Library.Obviren.Launch(this, BSClientConstants.ObvirenAndroidAppToken);
            Com.Obviren.Library.Obviren.AttachExceptionHandlers();
            IocContainer.Initialize(new CommonConfigurationModule(), new AndroidConfigurationModule());
            BSClient.Instance.OnAppStart(this);
        }

        public override void OnTerminate() {
            BSClient.Instance.OnAppShutdown();
            base.OnTerminate();
        }
    }
}
