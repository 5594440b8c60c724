/*
 * Loads three embedded semicolon-separated tables into typed lists as soon as an instance is
 * constructed. Each Read method hands its resource text to ReadStream, which turns every data row
 * into a header-to-value dictionary and passes it to a callback that builds one model object and
 * appends it. The constructor reads eagerly, so a malformed number in any table throws out of the
 * constructor. The indexer then finds or replaces references by UserRef.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using CsvHelper;
using CsvHelper.Configuration;
using XtenderMultiTools.Core.Properties;
using XtenderMultiTools.Settings;

namespace XtenderMultiTools.Core.Models.Dependencies
{
    public class DependenciesReader
    {
        public List<Reference> References { get; set; } = new();
        public List<Parameter> Parameters { get; set; } = new();
        public List<RccLabel> RccLabels { get; set; } = new();

        public DependenciesReader()
        {
            ReadReferences();
            ReadParameters();
            ReadRccLabels();
        }

        private void ReadReferences()
        {
            // Only Mode and NoSignal may be blank (they become 0); every other numeric column must
            // parse or the row throws, and doubles use the invariant culture so "0.5" reads the
            // same under any device locale.
            ReadStream(Resources.references, values =>
            {
                var reference = new Reference
                {
                    Device = values["device"], 
                    UserRef = int.Parse(values["userRef"]),
                    Type = int.Parse(values["type"]), 
                    Mode = GetDefaultIfNull<int>(values["mode"]),
                    Format = double.Parse(values["format"], CultureInfo.InvariantCulture.NumberFormat),
                    NoSignal = GetDefaultIfNull<int>(values["noSignal"]),
                    DisplayCond = int.Parse(values["displayCond"]), 
                    Extension = int.Parse(values["extension"]),
                    Step = double.Parse(values["step"], CultureInfo.InvariantCulture.NumberFormat), 
                    Min = double.Parse(values["min"], CultureInfo.InvariantCulture.NumberFormat), 
                    Default = double.Parse(values["default"],  CultureInfo.InvariantCulture.NumberFormat), 
                    Test = double.Parse(values["test"],  CultureInfo.InvariantCulture.NumberFormat),
                    Max = double.Parse(values["max"], CultureInfo.InvariantCulture.NumberFormat),
                    Level = int.Parse(values["level"])
                };
                References.Add(reference);
            });
        }
        
        private void ReadParameters()
        {
            ReadStream(Resources.parameters, values =>
            {
                var parameter = new Parameter
                {
                    Title = values["title"],
                    UserRef = int.Parse(values["userRef"]),
                    Category = int.Parse(values["category"]),
                    Condition = int.Parse(values["condition"]),
                    Functions = new List<FunctionValue>()
                };
                // Function columns are read by position, relying on Values listing the entries in
                // the order the header columns were added.
                var valuesList = values.Values.ToList();
                // Takes six id/value pairs from columns 4 to 15, after title, userRef, category
                // and condition; for example, i = 4 reads the id from column 4 and the value from
                // column 5, so each row needs at least 16 columns.
                for (var i = 4; i < 16; i += 2)
                {
                    var functionID = int.Parse(valuesList[i]);
                    // A blank or unparseable value becomes null rather than failing, while the
                    // function id beside it must parse.
                    float? functionValue = ToNullable<float>(valuesList[i + 1]);
                    parameter.Functions.Add(new FunctionValue
                    {
                        FunctionId = functionID,
                        Value = functionValue
                    });
                }
                Parameters.Add(parameter);
            });
        }
        
        private void ReadRccLabels()
        {
            ReadStream(Resources.rcc_labels, values =>
            {
                var rccLabel = new RccLabel
                {
                    Reference = int.Parse(values["ref"]),
                    TextEN = values["text-en"],
                    TextDE = values["text-de"],
                    TextES = values["text-es"],
                    TextFR = values["text-fr"]
                };
                RccLabels.Add(rccLabel);
            });
        }

        private void ReadStream(string csvText, Action<Dictionary<string, string>> action)
        {
            // The header row is read manually below, so headers come from the first record by
            // position.
            var reader = new CsvReader(GenerateStreamReaderFromString(csvText), new Configuration {Delimiter = ";", HasHeaderRecord = true});
            reader.Read();
            var headers = new List<string>();
            var hId = 0;
            // TryGetField returns false once the index passes the last field, which ends the loop.
            while (reader.TryGetField(hId, out string h))
            {
                headers.Add(h);
                hId++;
            }
            while (reader.Read())
            {
                var values = new Dictionary<string, string>();
                var vId = 0;
                while (reader.TryGetField(vId, out string v))
                {
                    // Every occurrence of s is replaced by c, pair by pair in REPLACED_PARSING
                    // order; the replacements apply only to values, never to headers.
                    foreach (var (c, s) in XtenderMultiTools.Settings.Parameters.REPLACED_PARSING)
                    {
                        v = v.Replace(s, c);
                    }
                    // A row with more fields than headers fails at headers[vId], and repeated
                    // header names make Add throw.
                    values.Add(headers[vId], v);
                    vId++;
                }
                action(values);
            }
        }

        /// <summary>
        /// Get returns the first match or null. Set removes every entry with that UserRef and
        /// appends the value, so a replaced reference moves to the end of the list.
        /// </summary>
        public Reference this[int userRef]
        {
            get => References.FirstOrDefault(x => x.UserRef == userRef);
            set
            {
                References.RemoveAll(x => x.UserRef == userRef);
                References.Add(value);
            }
        }

        /// <summary>
        /// Blank text gives default(T), for example 0 for int; any other text that the converter
        /// cannot convert throws.
        /// </summary>
        public static T GetDefaultIfNull<T>(string s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return default;
            }
            return (T) TypeDescriptor.GetConverter(typeof(T)).ConvertFrom(s);
        }

        /// <summary>
        /// Unlike GetDefaultIfNull, conversion errors are swallowed, so "" and "abc" both give
        /// null; ConvertFrom without a culture uses the current culture for floats.
        /// </summary>
        public static T? ToNullable<T>(string s) where T : struct
        {
            T? result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(s))
                {
                    var converter = TypeDescriptor.GetConverter(typeof(T));
                    result = (T) converter.ConvertFrom(s);
                }
            }
            catch
            {
                // ignored
            }
            return result;
        }

        /// <summary>
        /// The writer is flushed before rewinding so all text reaches the stream, and it is left
        /// undisposed because disposing it would also close the MemoryStream the reader needs.
        /// </summary>
        public static StreamReader GenerateStreamReaderFromString(string s)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return new StreamReader(stream);
        }
    }
}
