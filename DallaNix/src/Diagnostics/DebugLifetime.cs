/*
 * Counts, per type name, how many objects were created and destroyed, and renders the counts as a
 * grouped text report. LogCreated and LogDestroyed both go through GetStatisticsStorage, which
 * creates the static dictionary on first use and adds a zeroed entry the first time a name
 * appears. GetStatisticsSummary can ask the device service for a garbage collection first. It then
 * sorts each name into the Happy, Iffy or Sad group by comparing its two counts. Clear drops the
 * dictionary, so the next log starts from zero and a summary before then reports that nothing was
 * logged.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DallaNix.Diagnostics
{
    public static class DebugLifetime
    {
        /// <summary>
        /// A class rather than a struct, so incrementing the instance returned by
        /// GetStatisticsStorage updates the entry stored in the dictionary.
        /// </summary>
        private class LifetimeStatisticsStorage
        {
            public int Created;
            public int Destroyed;
        }

        /// <summary>
        /// Null until the first log call, and null again after Clear.
        /// </summary>
        static Dictionary<string, LifetimeStatisticsStorage> s_lifetimeStats;

        public static void LogCreated(String typeName)
        {
            var stats = GetStatisticsStorage(typeName);
            stats.Created++;
        }

        public static void LogDestroyed(String typeName)
        {
            var stats = GetStatisticsStorage(typeName);
            stats.Destroyed++;
        }

        public static string GetStatisticsSummary(bool runGarbageCollection)
        {
            if (runGarbageCollection)
            {
                // Runs before the counts are read, so objects that are only waiting to be
                // collected can be reclaimed first.
                BSClient.Instance.DeviceService.InvokeGarbageCollection();
            }

            // Also reached after Clear, which sets the dictionary back to null.
            if (s_lifetimeStats == null)
            {
                return "No lifetime stats logged.";
            }

            var happyTypes = new StringBuilder();
            var iffyTypes = new StringBuilder(); // soon to be sad types
            var sadTypes = new StringBuilder();

            var pretty = "----------------------------------------------------------------";

            // First pass finds the widest name so that the count columns line up in the second
            // pass.
            var longestKeyLength = 0;
            foreach (string key in s_lifetimeStats.Keys)
            {
                longestKeyLength = Math.Max(longestKeyLength, key.Length);
            }

            foreach (string key in s_lifetimeStats.Keys)
            {
                var stats = s_lifetimeStats[key];

                // Builds a pad-right format from the widest name plus two. With keys "Cart" and
                // "MenuView" the width is 10, so "Cart:" is padded to 10 characters.
                var keyText = String.Format("{0,-" + (longestKeyLength + 2).ToString() + "}", key + ":");
                // Counts are left-aligned in six characters; a wider number pushes the next column
                // to the right.
                var createdText = "Created: " + String.Format("{0,-6}", stats.Created);
                var destroyedText = "Destroyed: " + String.Format("{0,-6}", stats.Destroyed);

                var text = keyText + createdText + destroyedText;

                StringBuilder builder;
                // Equal counts go to Happy, for example 3 and 3. More than one created and none
                // destroyed goes to Sad, for example 5 and 0. Everything else goes to Iffy,
                // including 1 and 0, 4 and 2, and more destroyed than created.
                if (stats.Created == stats.Destroyed)
                {
                    builder = happyTypes;
                }
                else if (stats.Created > 1 && stats.Destroyed == 0)
                {
                    builder = sadTypes;
                }
                else
                {
                    builder = iffyTypes;
                }
                builder.AppendLine(text);
            }

            var result = new StringBuilder();

            // A group's heading is written only if that group has rows. Groups appear in the order
            // Happy, Iffy, Sad, and each is followed by two blank lines.
            if (happyTypes.Length > 0)
            {
                result.AppendLine("Happy Items");
                result.AppendLine(pretty);
                result.Append(happyTypes.ToString());
                result.AppendLine("");
                result.AppendLine("");
            }

            if (iffyTypes.Length > 0)
            {
                result.AppendLine("Iffy Items");
                result.AppendLine(pretty);
                result.Append(iffyTypes.ToString());
                result.AppendLine("");
                result.AppendLine("");
            }

            if (sadTypes.Length > 0)
            {
                result.AppendLine("Sad Items");
                result.AppendLine(pretty);
                result.Append(sadTypes.ToString());
                result.AppendLine("");
                result.AppendLine("");
            }

            return result.ToString();
        }

        /// <summary>
        /// Setting the field to null makes GetStatisticsSummary return the no-stats text until the
        /// next log call.
        /// </summary>
        public static void Clear()
        {
            if (s_lifetimeStats != null)
            {
                s_lifetimeStats.Clear();
                s_lifetimeStats = null;
            }
        }

        /// <summary>
        /// Get-or-add lookup: a name seen for the first time gets a new entry with both counts at
        /// zero.
        /// </summary>
        static LifetimeStatisticsStorage GetStatisticsStorage(String typeName)
        {
            EnsureLifetimeStats();
            if (!s_lifetimeStats.TryGetValue(typeName, out LifetimeStatisticsStorage stats))
            {
                stats = new LifetimeStatisticsStorage();
                s_lifetimeStats.Add(typeName, stats);
            }
            return stats;
        }

        static void EnsureLifetimeStats()
        {
            if (s_lifetimeStats == null)
            {
                s_lifetimeStats = new Dictionary<string, LifetimeStatisticsStorage>();
            }
        }
    }
}
