// Stand-in for the mParticle.Xamarin SDK (namespaces mParticle and mParticle.Xamarin), which no registry serves
// for .NET: a plain analytics sink that records every call it is given in memory (MParticle.Instance.Calls).
// Identity requests succeed at once with a user holding the given identities.
using System;
using System.Collections.Generic;

namespace mParticle.Xamarin
{
    public enum Environment
    {
        Production
    }

    public enum EventType
    {
        Navigation,
        Search,
        Transaction,
        UserContent,
        UserPreference,
        Other
    }

    public enum ProductAction
    {
        AddToCart,
        RemoveFromCart
    }

    public enum UserIdentity
    {
        CustomerId,
        Email
    }

    public class LocationTracking
    {
        public LocationTracking(string provider, long minTime, long minDistance, long minBlockDistance)
        {
        }
    }

    public class MParticleOptions
    {
        public Environment Environment { get; set; }
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
        public LocationTracking LocationTracking { get; set; }
    }

    public class Product
    {
        /// <summary>
        /// The name, SKU, price and quantity are dropped here, so a recorded commerce event holds
        /// no product data; the SDK's Product keeps them and sends them with the event.
        /// </summary>
        public Product(string name, string sku, double price, int quantity)
        {
        }
    }

    public class TransactionAttributes
    {
    }

    public class Impression
    {
        public Impression(string listName, Product[] products)
        {
        }
    }

    public class CommerceEvent
    {
        public CommerceEvent(ProductAction action, Product[] products, TransactionAttributes transactionAttributes = null)
        {
        }

        public CommerceEvent(Impression[] impressions)
        {
        }
    }

    public class IdentityApiRequest
    {
        public Dictionary<UserIdentity, string> UserIdentities { get; set; } = new Dictionary<UserIdentity, string>();
    }

    public class MParticleUser
    {
        public MParticleUser(Dictionary<UserIdentity, string> userIdentities)
        {
            UserIdentities = userIdentities;
        }

        public Dictionary<UserIdentity, string> UserIdentities { get; }

        public override string ToString() => string.Join(", ", UserIdentities);
    }

    public class IdentityApiResult
    {
        public MParticleUser User { get; set; }
    }

    public class Error
    {
        public string Message { get; set; }
    }

    public class IdentityHttpResponse
    {
        public int HttpCode { get; set; }
        public List<Error> Errors { get; set; } = new List<Error>();
    }

    /// <summary>
    /// The answer of an identity call; the stand-in's calls always succeed, so success listeners run when added.
    /// </summary>
    public class IdentityApiTask
    {
        private readonly IdentityApiResult _result;

        public IdentityApiTask(IdentityApiResult result)
        {
            _result = result;
        }

        public IdentityApiTask AddSuccessListener(Action<IdentityApiResult> listener)
        {
            listener(_result);
            return this;
        }

        /// <summary>
        /// The listener is never stored or called, whereas the SDK calls it when an identity
        /// request fails.
        /// </summary>
        public IdentityApiTask AddFailureListener(Action<IdentityHttpResponse> listener)
        {
            return this;
        }
    }

    public class IdentityApi
    {
        private readonly MParticle _owner;

        internal IdentityApi(MParticle owner)
        {
            _owner = owner;
        }

        public IdentityApiTask Login(IdentityApiRequest identityApiRequest) => Record(nameof(Login), identityApiRequest);

        public IdentityApiTask Logout(IdentityApiRequest identityApiRequest) => Record(nameof(Logout), identityApiRequest);

        public IdentityApiTask Identify(IdentityApiRequest identityApiRequest) => Record(nameof(Identify), identityApiRequest);

        private IdentityApiTask Record(string call, IdentityApiRequest request)
        {
            _owner.Record("Identity." + call, request);
            return new IdentityApiTask(new IdentityApiResult { User = new MParticleUser(request.UserIdentities) });
        }
    }

    public class MParticle
    {
        public static MParticle Instance { get; } = new MParticle();

        private MParticle()
        {
            Identity = new IdentityApi(this);
        }

        /// <summary>
        /// Every call given to the SDK, in order: the call's name and its arguments.
        /// </summary>
        public List<(string Call, object[] Arguments)> Calls { get; } = new List<(string, object[])>();

        public IdentityApi Identity { get; }

        public void Initialize(MParticleOptions options)
        {
            // Only records the options; nothing is started, unlike the SDK, which begins
            // collecting and sending events with the given key.
            Record(nameof(Initialize), options);
        }

        public void LogEvent(string eventName, EventType eventType, Dictionary<string, string> eventInfo)
        {
            Record(nameof(LogEvent), eventName, eventType, eventInfo);
        }

        public void LogCommerceEvent(CommerceEvent commerceEvent)
        {
            Record(nameof(LogCommerceEvent), commerceEvent);
        }

        public void Upload()
        {
            // Sends nothing; the SDK's Upload pushes its queued events to mParticle's servers.
            Record(nameof(Upload));
        }

        internal void Record(string call, params object[] arguments)
        {
            lock (Calls)
            {
                Calls.Add((call, arguments));
            }
        }
    }
}
