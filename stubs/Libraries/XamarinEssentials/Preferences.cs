// Stand-in for Xamarin.Essentials.Preferences (the served package throws off a phone): the key/value store of
// the device, persisted as JSON to preferences.json in the device's storage folder (Device.DeviceSettings).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Device;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Every value is kept as text in one JSON file that each call rereads and each change rewrites
    /// whole, where Xamarin.Essentials uses the platform's own preference store.
    /// </summary>
    public static class Preferences
    {
        private static readonly object _gate = new object();

        private static string FilePath => Path.Combine(DeviceSettings.StorageFolder, "preferences.json");

        public static bool ContainsKey(string key)
        {
            lock (_gate) return Load().ContainsKey(key);
        }

        public static void Remove(string key) => Change(values => values.Remove(key));

        public static string Get(string key, string defaultValue) => Read(key, defaultValue, text => (true, text));

        public static bool Get(string key, bool defaultValue) =>
            Read(key, defaultValue, text => (bool.TryParse(text, out var value), value));

        public static int Get(string key, int defaultValue) =>
            Read(key, defaultValue, text => (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value), value));

        public static long Get(string key, long defaultValue) =>
            Read(key, defaultValue, text => (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value), value));

        public static DateTime Get(string key, DateTime defaultValue) =>
            Read(key, defaultValue, text => (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var value), value));

        /// <summary>A null value removes the key, as on the phone.</summary>
        public static void Set(string key, string value) => Write(key, value);

        public static void Set(string key, bool value) => Write(key, value.ToString());

        public static void Set(string key, int value) => Write(key, value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, long value) => Write(key, value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, DateTime value) => Write(key, value.ToString("o", CultureInfo.InvariantCulture));

        private static T Read<T>(string key, T defaultValue, Func<string, (bool Ok, T Value)> parse)
        {
            string text;
            lock (_gate)
            {
                if (!Load().TryGetValue(key, out text)) return defaultValue;
            }
            var parsed = parse(text);
            return parsed.Ok ? parsed.Value : defaultValue;
        }

        private static void Write(string key, string text) => Change(values =>
        {
            if (text == null) values.Remove(key);
            else values[key] = text;
        });

        private static void Change(Action<Dictionary<string, string>> change)
        {
            lock (_gate)
            {
                var values = Load();
                change(values);
                Directory.CreateDirectory(DeviceSettings.StorageFolder);
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        // Read from the file each time, so a test or the device program that changes the storage folder sees its own.
        private static Dictionary<string, string> Load()
        {
            var path = FilePath;
            return File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }
    }
}
