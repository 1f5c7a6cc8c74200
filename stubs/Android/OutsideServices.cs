// Stand-ins for the outside services that the app's device service reaches only through their SDKs: analytics
// (events, screens, identities), crash reporting, push notifications and card tokenising. Plain: they record what
// they are given; a card token is derived from the card entered, "tokencc_" + base64url("number|cvv|month|year|zip").
using System;
using System.Collections.Generic;
using System.Text;

namespace Device
{
    public static class OutsideServices
    {
        private static readonly object s_lock = new object();

        /// <summary>Analytics events as (name, properties), newest last.</summary>
        public static List<(string Name, IReadOnlyDictionary<string, string> Properties)> Events { get; } = new List<(string, IReadOnlyDictionary<string, string>)>();

        /// <summary>Exceptions handed to crash reporting, with their properties.</summary>
        public static List<(Exception Exception, IReadOnlyDictionary<string, string> Properties)> CrashReports { get; } = new List<(Exception, IReadOnlyDictionary<string, string>)>();

        /// <summary>Log lines handed to the remote log.</summary>
        public static List<string> RemoteLog { get; } = new List<string>();

        /// <summary>The user the analytics know the device by.</summary>
        public static string IdentifiedUser { get; private set; }

        public static bool PushPermissionRequested { get; private set; }

        public static void Track(string name, IDictionary<string, string> properties = null)
        {
            lock (s_lock)
            {
                Events.Add((name, properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties)));
            }
        }

        public static void Identify(string user)
        {
            lock (s_lock)
            {
                IdentifiedUser = user;
            }
        }

        public static void ReportCrash(Exception exception, IDictionary<string, string> properties)
        {
            lock (s_lock)
            {
                CrashReports.Add((exception, properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties)));
            }
        }

        public static void Log(string line)
        {
            lock (s_lock)
            {
                RemoteLog.Add(line);
            }
        }

        /// <summary>The user is asked; the answer is the device's permission setting for notifications.</summary>
        public static void RequestPushPermission()
        {
            PushPermissionRequested = true;
        }

        /// <summary>A payment token for the card, so the raw card number does not go to the app's server.</summary>
        public static string TokenizeCard(string number, string cvv, string month, string year, string zip)
        {
            var raw = Encoding.UTF8.GetBytes(string.Join("|", number, cvv, month, year, zip));
            return "tokencc_" + Convert.ToBase64String(raw).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
