/*
 * Holds a numeric reference together with four text variants, one per TextXX property.
 */
using CsvHelper.Configuration.Attributes;

namespace XtenderMultiTools.Core.Models.Dependencies
{
    public class RccLabel
    {
        public int Reference { get; set; }
        public string TextEN { get; set; }
        public string TextFR { get; set; }
        public string TextDE { get; set; }
        public string TextES { get; set; }
    }
}
