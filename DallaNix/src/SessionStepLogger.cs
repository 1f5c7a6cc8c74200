/*
 * Logs numbered session steps, each carrying an ordinal, the step name and a context. Reset
 * restarts the numbering so the next step is 1.
 */
using mParticle.Xamarin;
using System.Collections.Generic;

namespace DallaNix
{

    public class SessionStepLogger
    {
        static int s_ordinal;
        public static void Reset()
        {
            s_ordinal = 0;
        }
        public static void Log(SessionStep step, string context = "")
        {
            var attributeMap = new Dictionary<string, string>
            {
                {"Ordinal", (++s_ordinal).ToString()},
                {"Step", step.ToString() },
                {"Context", context }
            };
            // True is passed as the last argument only for the application shutdown step.
            BSClient.Instance.Logger.TrackEvent("Session Step", attributeMap, EventType.Navigation, step == SessionStep.ApplicationShutdown);
        }
    }
}
