/*
 * Collects one timed scenario at a time into a property bag and sends it as a single analytics
 * event. Start creates the bag with the start time. StoreTimeStamp and StoreKeyValue add entries
 * only while the bag exists. Finish adds a final stamp, sends every value as a string and drops
 * the bag. Work runs on the main thread, posted there when needed, and is skipped entirely in test
 * runs.
 */
using mParticle.Xamarin;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DallaNix
{
    public abstract class ScenarioTrackerBase
    {
        const string c_scenarioStartDateTimeKey = "ScenarioStartDateTime";
        const string c_serverResponseSizeKey = "ServerResponseSize";
        const string c_scenarioFinishedKey = "Finished";
        const string c_duplicatePropertyLoggedKey = "DuplicatePropertyLogged";
        const string c_resultCountKey = "ResultCount";

        DateTime _scenarioStartDateTime;
        Dictionary<string, object> _propertyBag;

        protected void StoreTimeStamp(string eventType)
        {
            DebugEx.Assert(IsOnMainThread);
            if (HasPropertyBag)
            {
                // Milliseconds since Start as a float; for example, 1.5 seconds later gives 1500.
                float elapsedMs = (float)(DateTime.UtcNow.Ticks - _scenarioStartDateTime.Ticks) / TimeSpan.TicksPerMillisecond;
                StoreKeyValue(eventType, elapsedMs);
            }
        }

        protected void StoreServerResponseLength(int serverResponseLength)
        {
            // 2 bytes per character (UTF-16)
            StoreKeyValue(c_serverResponseSizeKey, serverResponseLength * 2);
        }

        protected void StoreResultCount(int resultCount)
        {
            StoreKeyValue(c_resultCountKey, resultCount);
        }

        protected void StoreKeyValue(string key, object value, bool onlyStoreIfKeyNotFound = false)
        {
            RunOnMainThread(() =>
                 {
                     if (HasPropertyBag)
                     {
                         // A repeated key gets the first free numeric suffix, so a second "Total"
                         // becomes "Total1" and a third becomes "Total2". With
                         // onlyStoreIfKeyNotFound set, a repeated key is skipped instead.
                         if (!onlyStoreIfKeyNotFound || !_propertyBag.ContainsKey(key))
                         {
                             if (_propertyBag.ContainsKey(key))
                             {
                                 int i = 1;
                                 while (_propertyBag.ContainsKey(key + i.ToString()))
                                 {
                                     ++i;
                                 }
                                 key += i.ToString();
                             }
                             _propertyBag.Add(key, value);
                         }
                     }
               }
            );
        }

        protected void Start()
        {
            DebugEx.Assert(IsOnMainThread);
            _scenarioStartDateTime = DateTime.UtcNow;

            _propertyBag = new Dictionary<string, object>
            {
                { c_scenarioStartDateTimeKey, _scenarioStartDateTime }
            };
        }

        protected void Finish()
        {
            DebugEx.Assert(IsOnMainThread);
            if (HasPropertyBag)
            {
                StoreTimeStamp(c_scenarioFinishedKey);
                // Null values are sent as empty strings.
                BSClient.Instance.Logger.TrackEvent(EventName, _propertyBag.ToDictionary(kvp => kvp.Key, kvp => kvp.Value?.ToString() ?? ""), EventType.Navigation);
                // Later stores are ignored until the next Start.
                _propertyBag = null;
            }
        }

        protected void RunOnMainThread(Action action)
        {
            // In test runs the action is dropped, so nothing is recorded.
            if (!DebugEx.IsTestRun)
            {
                if (IsOnMainThread)
                {
                    action();
                }
                else
                {
                    BSClient.Instance.DeviceService.BeginInvokeOnMainThread(action);
                }
            }
        }

        protected bool HasPropertyBag => _propertyBag != null;

        /// <summary>
        /// Defaults to the runtime class name, such as "ReorderTracker".
        /// </summary>
        protected virtual string EventName => GetType().Name;

        /// <summary>
        /// Counts as the main thread while no main thread has been registered.
        /// </summary>
        bool IsOnMainThread => !DebugEx.IsMainThreadSet || DebugEx.IsMainThread;

        void TrackLocal()
        {
            if (_propertyBag != null && _propertyBag.Count > 0)
            {
                string output = EventName;
                float previousElapedTime = 0f;
                foreach (var item in _propertyBag)
                {
                    output += $"\n\t{item.Key}: {item.Value}";
                    if (item.Value is float f)
                    {
                        // Shows the gap since the previous float entry; for example, stamps of 100
                        // and 250 add "+150ms".
                        output += $", +{f - previousElapedTime}ms";
                        previousElapedTime = f;
                    }
                }
                DebugTrace.TaggedWarning("ScenarioTracker", output + "\n\n\n");
            }
        }
    }
}
