/*
 * Parses and writes plain INI text as sections of key=value strings. Reading skips blank lines and
 * lines starting with # or !, tracks the current section from [name] lines and stores each pair
 * under that section. Keys that come before any header go into a section with an empty name.
 */
using System.Collections.Generic;
using System.IO;

namespace XtenderMultiTools.Core.Models.Settings
{
    public class IniFile
    {
        public CustomDictionary<string, IniFileSection> Values { get; set; } = new();

        public static string SEPARATOR => "=";

        public IniFileSection this[string key]
        {
            // A missing section is created and stored on first access; the ?? expects the
            // dictionary indexer to yield null for an absent key.
            get => Values[key] ?? (Values[key] = new IniFileSection());
            set => Values[key] = value;
        }
        
        public void LoadFromStream(StreamReader reader)
        {
            var section = string.Empty;
            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine()?.Trim();
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#") || line.StartsWith("!"))
                {
                    continue;
                }

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Remove(0, 1);
                    section = section.Remove(section.Length - 1, 1);
                    continue;
                }
                
                if (line.Contains(SEPARATOR))
                {
                    // Splits only at the first "=", so "a=b=c" gives key "a" and value "b=c"; key
                    // and value are not trimmed around the separator.
                    var settingsKey = line.Split(new[] { SEPARATOR }, System.StringSplitOptions.None)[0];
                    var value = line.Remove(0, settingsKey.Length + 1);
                    // A repeated key in the same section overwrites the earlier value.
                    this[section][settingsKey] = value;
                }
            }
            reader.Close();
        }
        
        public void WriteToStream(StreamWriter writer)
        {
            // Writes every section and its pairs back out, so comments and blank lines read
            // earlier are lost; the writer is closed at the end.
            foreach (var section in Values.Keys)
            {
                var sectionProperties = Values[section];
                writer.WriteLine($"[{section}]");

                foreach (var settingKey in sectionProperties.Values.Keys)
                {
                    var value = sectionProperties[settingKey];
                    writer.WriteLine($"{settingKey}{SEPARATOR}{value}");
                }
            }
            writer.Close();
        }

    }
}
