// The device program (stand-in for a phone with the app installed): `Device <app assembly>` starts the app and
// reads commands from stdin, one a line:
//   show                      the current screen: the activity's views with id names, texts, enabled/visible
//   tap <id> [words]          tap the view with that id name (with words: the link in its text showing them)
//   enter <id>                press the keyboard's action key (next, done) in that text field
//   type <id> <text>          type text into the field (or the first field inside the view) with that id name
//   back                      press the back button
//   start <Activity> [k=v..]  start an activity of the app by class name, with extras (int, true/false, or text)
//   quit                      close the app and the device
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;

namespace Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: Device <path to the app assembly, e.g. DallaNix.Droid/bin/Debug/net10.0/DallaNix.Droid.dll>");
                return 2;
            }

            var appPath = Path.GetFullPath(args[0]);
            var appFolder = Path.GetDirectoryName(appPath);
            AssemblyLoadContext.Default.Resolving += (context, name) =>
            {
                var candidate = Path.Combine(appFolder, name.Name + ".dll");
                return File.Exists(candidate) ? context.LoadFromAssemblyPath(candidate) : null;
            };
            var app = AssemblyLoadContext.Default.LoadFromAssemblyPath(appPath);

            var device = DeviceHost.Current;
            var crashes = 0;
            Run(() => device.Boot(app));
            Console.WriteLine("started: " + device.CurrentActivity?.GetType().Name);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }
                var command = parts[0].ToLowerInvariant();
                if (command == "quit")
                {
                    break;
                }
                Run(() =>
                {
                    switch (command)
                    {
                        case "show":
                            Console.Write(device.Show());
                            return;
                        case "tap":
                            device.Tap(Arg(parts, 1), parts.Length > 2 ? parts[2] : null);
                            break;
                        case "enter":
                            device.Enter(Arg(parts, 1));
                            break;
                        case "type":
                            device.Type(Arg(parts, 1), parts.Length > 2 ? parts[2] : "");
                            break;
                        case "item":
                            device.TapItem(Arg(parts, 1), Arg(parts, 2));
                            break;
                        case "link":
                            device.OpenLink(Arg(parts, 1));
                            break;
                        case "back":
                            device.Back();
                            break;
                        case "start":
                            var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                            device.Start(Arg(words, 1), Extras(words));
                            break;
                        default:
                            Console.WriteLine("error: unknown command " + command + " (show, tap, item, type, enter, back, start, link, quit)");
                            return;
                    }
                    Console.WriteLine("ok: " + (device.CurrentActivity?.GetType().Name ?? "(app closed)"));
                });
                for (; crashes < device.Crashes.Count; crashes++)
                {
                    Console.WriteLine("crash: " + device.Crashes[crashes].GetType().Name + ": " + device.Crashes[crashes].Message);
                }
            }

            Run(device.Quit);
            return 0;
        }

        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + (e is TargetInvocationException t ? t.InnerException : e).Message);
            }
        }

        private static string Arg(string[] parts, int index) =>
            parts.Length > index ? parts[index] : throw new ArgumentException("missing argument");

        private static Dictionary<string, object> Extras(string[] words)
        {
            var extras = new Dictionary<string, object>();
            for (var i = 2; i < words.Length; i++)
            {
                var pair = words[i].Split('=', 2);
                if (pair.Length != 2)
                {
                    throw new ArgumentException("extras are key=value: " + words[i]);
                }
                extras[pair[0]] = int.TryParse(pair[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out var i32) ? i32
                    : bool.TryParse(pair[1], out var b) ? b
                    : double.TryParse(pair[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d
                    : (object)pair[1];
            }
            return extras;
        }
    }
}
