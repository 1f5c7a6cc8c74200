/*
 * Runs the Android app on a device host and drives it by taps, typing and the keyboard's action
 * key, checking the screen shown, the activity stack, the server's accounts and recorded crashes.
 * Every test class in DeviceCollection shares one DeviceFixture, and the collection runs without
 * parallelization. The test class constructor calls Relaunch, which logs out on the main looper,
 * clears the cart and catalog, and boots the app again, so each test starts from the launch
 * screen.
 */
using Android.App;
using Android.OS;
using DallaNix.Droid;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// The collection runs without parallelization, so no two tests drive the one shared device at
    /// the same time.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class DeviceCollection : ICollectionFixture<DeviceFixture>
    {
        public const string Name = "The app on the device";
    }

    /// <summary>The app on the device, booted as ServerFixture boots it, to be driven by taps and typing.</summary>
    public class DeviceFixture : ServerFixture
    {
        /// <summary>Logs out whoever is in, forgets the delivery address and cart, and relaunches the app.</summary>
        public void Relaunch()
        {
            Looper.MainLooper.Send(() =>
            {
                // Log out happens only when a token is held, so relaunching with nobody logged in
                // skips it.
                if (BSClient.Instance.AuthService.HasToken())
                {
                    BSClient.Instance.AuthService.Logout(new Dictionary<string, string> { { "reason", BSClientConstants.UserInitiatedLogOut } });
                }
                // A phone that starts afresh has no delivery address or cart in memory.
                BSClient.Instance.CartService.Reset();
                BSClient.Instance.CatalogService.Reset();
            });
            // The boot comes after the reset, so the relaunched app starts with no user, address
            // or cart.
            Device.Boot(typeof(MainApplication).Assembly);
        }
    }

    /// <summary>The start, and creating an account and logging in by taps and typing on the device.</summary>
    [Collection(DeviceCollection.Name)]
    public class DeviceStartTests
    {
        /// <summary>
        /// The counter is raised with Interlocked, and each email joins it with a new GUID, so
        /// every email made here differs from the others and from earlier runs.
        /// </summary>
        static int s_users;
        readonly DeviceFixture _phone;

        public DeviceStartTests(DeviceFixture phone)
        {
            _phone = phone;
            // xUnit builds a new instance for each test, so every test begins on a relaunched app.
            _phone.Relaunch();
        }

        Device.DeviceHost Device => _phone.Device;

        static string NewEmail() => $"device{Interlocked.Increment(ref s_users)}-{Guid.NewGuid():N}@example.com";

        /// <summary>
        /// LoginActivity is started with the NextState extra the welcome flow passes on.
        /// </summary>
        void OpenLogin() => Device.Start(nameof(LoginActivity), new Dictionary<string, object> { { "NextState", (int)NavigationState.LoginAfterWelcome } });

        [Fact]
        public void AFirstStartGoesFromTheLaunchScreenToWelcome()
        {
            Assert.IsType<WelcomeActivity>(Device.CurrentActivity);
            Assert.Equal(new[] { typeof(LaunchActivity), typeof(WelcomeActivity) }, ActivityStack.Activities.Select(a => a.GetType()));
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void AnOutdatedBuildIsHeldOnTheForceUpdateAlertThatOpensTheStore()
        {
            var config = _phone.State.Seed.Partner.ConfigClients[BSClientConstants.JalvirenConfigClientId];
            lock (_phone.State)
            {
                // The config is shared with the server, so it is changed under the State lock. The
                // finally block puts it back even when an assertion fails, so later tests are not
                // held on the alert.
                config["forceUpdate"] = "true";
            }
            try
            {
                _phone.Relaunch();
                Assert.IsType<LaunchActivity>(Device.CurrentActivity);
                Assert.Equal(Strings.ForceUpdate_Title, ((Android.Widget.TextView)Device.Find("popup_title")).Text);
                Device.Tap("popup_affirm_button");
                Assert.Equal(BSClientConstants.BsqPlayStoreUrl, ActivityStack.ExternalIntents.Last().Data.ToString());
                // The alert is still shown after the store opens, so the app does not move past
                // it.
                Device.Find("popup_affirm_button");
            }
            finally
            {
                lock (_phone.State)
                {
                    config["forceUpdate"] = "false";
                }
            }
        }

        [Fact]
        public void TheStartLaunchesCrashReportingAndACrashOnTheDeviceReachesIt()
        {
            var crash = new InvalidOperationException("tapped a closed screen");
            // An exception thrown in a posted callback on the main looper. The test then waits for
            // the device to go idle.
            Looper.MainLooper.Post(() => throw crash);
            Device.WaitIdle();
            lock (Looper.UncaughtExceptions)
            {
                // The deliberate crash is taken out of the shared list of uncaught exceptions, so
                // it does not remain there after this test.
                Looper.UncaughtExceptions.Remove(crash);
            }

            lock (Java.Interop.JniCalls.Recorded)
            {
                // Recorded JNI calls to the crash-reporting class are filtered out. Launch must
                // have been called with the app token, and the uncaught-exception call must have
                // received the exact managed exception thrown above.
                var sdk = Java.Interop.JniCalls.Recorded.Where(c => c.JavaType == "com/obviren/library/Obviren").ToList();
                Assert.Contains(sdk, c => c.Member == "launch.(Landroid/app/Application;Ljava/lang/String;)V"
                    && c.Arguments[1]?.ToString() == BSClientConstants.ObvirenAndroidAppToken);
                Assert.Contains(sdk, c => c.Member == "onUncaughtException.(Ljava/lang/Thread;Ljava/lang/Throwable;)V"
                    && (c.Arguments[1] as Com.Obviren.Library.Exceptions.XamarinManagedException)?.ManagedException == crash);
            }
        }

        [Fact]
        public void ANewUserCreatesAnAccount()
        {
            var email = NewEmail();
            OpenLogin();
            Device.Tap("create_account_button");
            Assert.IsType<CreateAccountActivity>(Device.CurrentActivity);

            Device.Type("full_name_text_entry_line", "Ana Lopez");
            Device.Type("email_text_entry_line", email);
            Device.Type("phone_number_text_entry_line", "4155550123");
            Device.Type("password_text_entry_line", "secret123");
            Device.Tap("create_account_button");

            var account = _phone.Account(email);
            Assert.NotNull(account);
            Assert.Equal("Ana Lopez", account.Name);
            Assert.True(BSClient.Instance.AuthService.IsAuthenticated);
            Assert.Equal(email, BSClient.Instance.DataService.Email);
            // A successful sign-up leaves the sign-up screen off the activity stack.
            Assert.DoesNotContain(ActivityStack.Activities, a => a is CreateAccountActivity);
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void AUserLogsIn()
        {
            // An account already on the server, with the password to log in with.
            var (email, password) = _phone.NewAccount();

            OpenLogin();
            Device.Type("email_text_entry_line", email);
            Device.Type("password_text_entry_line", password);
            Device.Tap("login_button");

            Assert.True(BSClient.Instance.AuthService.IsAuthenticated);
            Assert.Equal(_phone.Account(email).Id, BSClient.Instance.DataService.Id);
            // Login goes on to the start's next screen (the delivery location or the location primer).
            Assert.IsNotType<LoginActivity>(Device.CurrentActivity);
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void AWrongPasswordShowsTheServersMessage()
        {
            var (email, _) = _phone.NewAccount();

            // The keyboard's action key moves from the email to the password, and there it logs in.
            OpenLogin();
            Device.Type("email_text_entry_line", email);
            // The action key on the email line moves focus to the password line. On the password
            // line it submits the login.
            Device.Enter("email_text_entry_line");
            Assert.True(((TextEntryLine)Device.Find("password_text_entry_line")).EditText.IsFocused);
            Device.Type("password_text_entry_line", "wrong-password");
            Device.Enter("password_text_entry_line");

            Assert.IsType<LoginActivity>(Device.CurrentActivity);
            // The popup shows the server's message, and the login button is enabled again for
            // another try.
            Assert.Equal("Invalid username and password combination.", ((Android.Widget.TextView)Device.Find("popup_message")).Text);
            Assert.True(Device.Find("login_button").Enabled);
            Assert.False(BSClient.Instance.AuthService.IsAuthenticated);

            // "Reset password" on the popup goes on to the reset screen with the email.
            Device.Tap("popup_dismiss_button");
            Assert.IsType<ForgotPasswordActivity>(Device.CurrentActivity);
            Assert.Equal(email, Device.CurrentActivity.Intent.GetStringExtra("Email"));
        }

        [Fact]
        public void TheSignUpFormShowsTheFirstFailingRuleAndSendsNothing()
        {
            var email = NewEmail();
            OpenLogin();
            Device.Tap("create_account_button");
            Device.Type("full_name_text_entry_line", "Dee Ray");
            Device.Type("email_text_entry_line", email);
            Device.Type("phone_number_text_entry_line", "4155550126");
            // "abc" is 3 characters, under the 6 required, so the form shows the error on the
            // password line, focuses it, and no account reaches the server.
            Device.Type("password_text_entry_line", "abc");
            Device.Tap("create_account_button");

            Assert.IsType<CreateAccountActivity>(Device.CurrentActivity);
            var passwordLine = (TextEntryLine)Device.Find("password_text_entry_line");
            Assert.Equal("password must be at least 6 characters", passwordLine.FindViewById<Android.Widget.TextView>(DallaNix.Droid.Resource.Id.text_entry_line_error).Text);
            Assert.True(passwordLine.EditText.IsFocused);
            Assert.Null(_phone.Account(email));
        }
    }
}
