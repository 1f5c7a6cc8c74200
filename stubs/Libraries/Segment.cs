// Stand-in for Segment's Analytics.NET (namespaces Segment and Segment.Model), which no registry serves: a plain
// analytics client that records every call it is given in memory (Client.Calls). Analytics.Client stays null, as
// before the SDK is initialised, until the device or a test sets it.
using System.Collections.Generic;
using Segment.Model;

namespace Segment
{
    public static class Analytics
    {
        public static Client Client { get; set; }
    }

    public class Client
    {
        /// <summary>
        /// Every call given to the client, in order: the call's name, the user id, the event name (null for
        /// Identify and Flush), the traits or properties, and the options.
        /// </summary>
        public List<(string Call, string UserId, string EventName, Dict Data, Options Options)> Calls { get; } =
            new List<(string, string, string, Dict, Options)>();

        public void Identify(string userId, Traits traits, Options options) => Record(nameof(Identify), userId, null, traits, options);

        public void Track(string userId, string eventName, Properties properties, Options options) =>
            Record(nameof(Track), userId, eventName, properties, options);

        public void Flush() => Record(nameof(Flush), null, null, null, null);

        private void Record(string call, string userId, string eventName, Dict data, Options options)
        {
            lock (Calls)
            {
                Calls.Add((call, userId, eventName, data, options));
            }
        }
    }
}

namespace Segment.Model
{
    public class Dict : Dictionary<string, object>
    {
    }

    public class Context : Dict
    {
    }

    public class Traits : Dict
    {
    }

    public class Properties : Dict
    {
    }

    public class Options
    {
        public Context Context { get; private set; }

        public string AnonymousId { get; private set; }

        public Dict Integrations { get; } = new Dict();

        public Options SetContext(Context context)
        {
            Context = context;
            return this;
        }

        public Options SetAnonymousId(string anonymousId)
        {
            AnonymousId = anonymousId;
            return this;
        }

        public Options SetIntegration(string integration, bool enabled)
        {
            Integrations[integration] = enabled;
            return this;
        }
    }
}
