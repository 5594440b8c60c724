/*
 * Holds one INI section's key/value strings and forwards its indexer straight to the underlying
 * dictionary.
 */
namespace XtenderMultiTools.Core.Models.Settings
{
    public class IniFileSection
    {
        public CustomDictionary<string, string> Values { get; set; } = new();
        
        public string this[string key]
        {
            get => Values[key];
            set => Values[key] = value;
        }
    }
}
