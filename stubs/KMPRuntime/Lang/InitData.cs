// Stand-in for KMPRuntime.Lang.InitData, the runtime's settings of the running program, written from
// ZenteNor's callers: ConfigGet("PROGRAM"), ConfigGet("[MAGIC_LOGICAL_NAMES]StDir") and
// ConfigPut("[MAGIC_LOGICAL_NAMES]name = *path", true).
namespace KMPRuntime.Lang
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;

    public static class InitData
    {
        private static readonly Dictionary<string, string> entries =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The value of a setting: "NAME" or "[SECTION]NAME". A value put during the session wins;
        /// otherwise the appSettings entry of the same key in the program's .config is read. A missing
        /// setting gives "".
        /// </summary>
        public static string ConfigGet(string key)
        {
            string name = Key(key);
            lock (entries)
            {
                string value;
                if (entries.TryGetValue(name, out value))
                {
                    return value;
                }
            }
            return ConfigurationManager.AppSettings[name] ?? "";
        }

        /// <summary>
        /// Sets a setting from "NAME = value" or "[SECTION]NAME = value" for the rest of the session.
        /// The flag asks the runtime to keep it beyond the session; the stand-in keeps settings in memory
        /// only. A line without "=" or without a name changes nothing.
        /// </summary>
        public static void ConfigPut(string line, bool keep)
        {
            int eq = line == null ? -1 : line.IndexOf('=');
            string name = eq < 0 ? "" : Key(line.Substring(0, eq));
            if (name.Length == 0)
            {
                return;
            }
            lock (entries)
            {
                entries[name] = line.Substring(eq + 1).Trim();
            }
        }

        private static string Key(string key)
        {
            return (key ?? "").Trim();
        }
    }
}
