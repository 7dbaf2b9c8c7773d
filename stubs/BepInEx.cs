// Stand-in for the BepInEx plug-in loader, which can't be had here: only the members that the
// plug-in calls. A plug-in gets its Info (the path of its DLL), a Logger that writes to the
// console and a Config file at BepInEx/config/<GUID>.cfg under the working folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx.Configuration;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public string GUID { get; }
        public string Name { get; }
        public string Version { get; }

        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency = 1,
            SoftDependency = 2
        }

        public BepInDependency(string dependencyGUID, DependencyFlags flags)
        {
        }
    }

    public class PluginInfo
    {
        /// <summary>The path of the plug-in's DLL.</summary>
        public string Location { get; internal set; }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        public PluginInfo Info { get; }
        protected ManualLogSource Logger { get; }
        public ConfigFile Config { get; }

        protected BaseUnityPlugin()
        {
            BepInPlugin metadata = GetType().GetCustomAttribute<BepInPlugin>();
            Info = new PluginInfo { Location = GetType().Assembly.Location };
            Logger = new ManualLogSource(metadata.Name);
            Config = new ConfigFile(Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config", metadata.GUID + ".cfg"));
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public string SourceName { get; }

        public ManualLogSource(string sourceName)
        {
            SourceName = sourceName;
        }

        public void LogMessage(object data)
        {
            Console.WriteLine("[" + SourceName + "] " + data);
        }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigDescription
    {
        public string Description { get; }

        public ConfigDescription(string description)
        {
            Description = description;
        }
    }

    public class ConfigEntry<T>
    {
        public T Value { get; set; }
    }

    /// <summary>
    /// A settings file of "[Section]" headers, "# description" comments and "Key = value" lines.
    /// </summary>
    public class ConfigFile
    {
        private readonly Dictionary<string, object> entries = new Dictionary<string, object>();

        public string ConfigFilePath { get; }

        public ConfigFile(string configPath)
        {
            ConfigFilePath = configPath;
        }

        /// <summary>
        /// Returns the entry already bound for this section and key; else binds it, with its value
        /// read from the file, and writes the default to the file when the key is missing there.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription)
        {
            string id = section + "\n" + key;
            if (entries.TryGetValue(id, out object bound))
            {
                return (ConfigEntry<T>)bound;
            }
            ConfigEntry<T> entry = new ConfigEntry<T> { Value = defaultValue };
            entries[id] = entry;

            List<string> lines = File.Exists(ConfigFilePath) ? File.ReadAllLines(ConfigFilePath).ToList() : new List<string>();
            string current = null;
            foreach (string line in lines.Select(l => l.Trim()))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2);
                }
                else if (current == section && line.Split('=')[0].Trim() == key && line.Contains("="))
                {
                    entry.Value = (T)Convert.ChangeType(line.Substring(line.IndexOf('=') + 1).Trim(), typeof(T), CultureInfo.InvariantCulture);
                    return entry;
                }
            }

            string text = defaultValue is bool ? defaultValue.ToString().ToLowerInvariant() : Convert.ToString(defaultValue, CultureInfo.InvariantCulture);
            int header = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            string[] added = { "# " + configDescription.Description, key + " = " + text, "" };
            if (header < 0)
            {
                lines.AddRange(new[] { "[" + section + "]", "" }.Concat(added));
            }
            else
            {
                lines.InsertRange(header + 1, added);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFilePath));
            File.WriteAllLines(ConfigFilePath, lines);
            return entry;
        }
    }
}
