/*
 * Implements ILogger on top of the mParticle SDK and forwards a copy of most events through
 * DeviceService.ForwardEventToBraze. Plain, commerce and impression events are logged to mParticle
 * first and then forwarded with their details as a string dictionary; complex values are
 * serialized to JSON. Login and Logout send mParticle identity requests with listeners that print
 * the outcome to the console, and then forward a fixed event name. Identify and Flush only call
 * mParticle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Grace.DependencyInjection.Attributes;
using Newtonsoft.Json;
using mParticle.Xamarin;

namespace DallaNix
{
    public class MParticleLogger : ILogger
    {
        public void TrackBehavior(string eventName, Dictionary<string, string> eventInfo = null)
        {
            // Behaviour events are logged as EventType.Other and never flushed.
            TrackEvent(eventName, eventInfo, EventType.Other, false);
        }

        public void TrackPerformance(string eventName, Dictionary<string, string> eventInfo = null)
        { }

        public void TrackEvent(string eventName, Dictionary<string, string> eventInfo = null, EventType eventType = EventType.Navigation, bool flush = false)
        {
            mParticle.Xamarin.MParticle.Instance.LogEvent(eventName, eventType, eventInfo);
            // Send equivalent event to Braze. mParticle doesn't clearly support a way to send events to Braze at the time of vX.X, so we'll do it like this for now.
            Dictionary<string, string> brazeEventInfo = eventInfo == null ? new Dictionary<string, string> { { "eventType", eventType.ToString() } } : new Dictionary<string, string>(eventInfo);
            BSClient.Instance.DeviceService.ForwardEventToBraze(eventName, brazeEventInfo);

            if (flush)
            {
                // Uploads right away instead of waiting for the SDK's own batching.
                Flush();
            }
        }

        public void TrackCommerceEvent(ProductAction action, Product[] products, TransactionAttributes transactionAttributes = null)
        {
            CommerceEvent mParticleEvent = new CommerceEvent(action, products, transactionAttributes);
            mParticle.Xamarin.MParticle.Instance.LogCommerceEvent(mParticleEvent);
            // The action name becomes the event name; a null transactionAttributes is forwarded as
            // an empty string.
            BSClient.Instance.DeviceService.ForwardEventToBraze(action.ToString(), new Dictionary<string, string> { { "products", JsonConvert.SerializeObject(products) }, { "transactionAttributes", transactionAttributes == null ? String.Empty : JsonConvert.SerializeObject(transactionAttributes) } });
        }

        // Caller is responsible for splitting the product list into a legal number per impression if necessary (max is 20?)
        public void TrackImpressionEvent(string listName, Product product)
        {
            // Wraps a single product in a single impression; the forwarded event is named after
            // the list.
            Impression[] impressions = new Impression[] { new Impression(listName, new Product[] { product } ) };
            CommerceEvent mParticleEvent = new CommerceEvent(impressions);
            mParticle.Xamarin.MParticle.Instance.LogCommerceEvent(mParticleEvent);
            BSClient.Instance.DeviceService.ForwardEventToBraze(listName, new Dictionary<string, string> { { "product", JsonConvert.SerializeObject(product)} });
        }

        public void Login(string customerId, string userEmail)
        {
            // Only non-empty identities are added, so two empty values produce a login request
            // with an empty identity map.
            Dictionary<UserIdentity, string> userIds = new Dictionary<UserIdentity, string>();
            if (!StringHelper.IsNullOrEmpty(customerId))
            {
                userIds.Add(UserIdentity.CustomerId, customerId);
            }
            if (!StringHelper.IsNullOrEmpty(userEmail))
            {
                userIds.Add(UserIdentity.Email, userEmail);
            }
            mParticle.Xamarin.MParticle.Instance.Identity.Login(identityApiRequest: new IdentityApiRequest
            {
                UserIdentities = userIds
            })
                .AddFailureListener(FailureListener)
                .AddSuccessListener(SuccessListener);
            // Forwarded as soon as the request is sent, without waiting for the listeners.
            BSClient.Instance.DeviceService.ForwardEventToBraze(BSClientConstants.BrazeEventName.Login);
        }

        public void Logout()
        {
            mParticle.Xamarin.MParticle.Instance.Identity.Logout(new IdentityApiRequest())
                .AddFailureListener(FailureListener)
                .AddSuccessListener(SuccessListener);
            BSClient.Instance.DeviceService.ForwardEventToBraze(BSClientConstants.BrazeEventName.Logout);
        }

        public void Identify(string userId, string email)
        {
            // Unlike Login, both values are passed as given, with no empty check.
            mParticle.Xamarin.MParticle.Instance.Identity.Identify(new IdentityApiRequest()
            {
                UserIdentities = new Dictionary<UserIdentity, string>() {
                    {UserIdentity.CustomerId, userId },
                    {UserIdentity.Email, email },
                },
            });
        }

        public void Flush()
        {
            mParticle.Xamarin.MParticle.Instance.Upload();
        }

        private static void FailureListener(IdentityHttpResponse result)
            {
                // Joins the error messages with a trailing separator: errors "A" and "B" give "A,
                // B, ".
                string errors = result.Errors.Aggregate("", (composite, nextError) => composite += nextError.Message + ", ");
                Console.WriteLine($"Http Code = {result.HttpCode}\n Errors = {errors}");
            }

            private static void SuccessListener(IdentityApiResult result)
            {
                // Prints the user, or a placeholder text when the result has none.
                Console.WriteLine($"Task callback {(result.User != null ? result.User.ToString() : "User is null")}");
            }
        }
}
