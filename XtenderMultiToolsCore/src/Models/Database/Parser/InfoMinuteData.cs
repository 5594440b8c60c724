/*
 * One parsed CSV value: header name, number and group, its minute timestamp, and a value that is
 * null when the cell did not parse.
 */
using System;

namespace XtenderMultiTools.Core.Models.Database.Parser
{
    public class InfoMinuteData
    {
        public string Name { get; set; }
        public int Number { get; set; }
        public string Group { get; set; }
        public DateTime DateTime { get; set; }
        public double? Value { get; set; }
    }
}
