/*
 * Describes one reference entry; its Value falls back to Default while unset and is passed through
 * Utils.InRange with Min, Max and Step on each read.
 */
using System;

namespace XtenderMultiTools.Core.Models.Dependencies
{
    public class Reference
    {
        public string Device { get; set; }
        public int UserRef { get; set; }
        public int Type { get; set; }
        public int Mode { get; set; }
        public double Format { get; set; }
        public int NoSignal { get; set; }
        public int DisplayCond { get; set; }
        public int Extension { get; set; }
        public double Step { get; set; }
        public double Default { get; set; }
        public double Test { get; set; }
        public double Min { get; set; }
        /// <summary>
        /// NaN means unset; assigning NaN later restores the Default fallback.
        /// </summary>
        private double _value = double.NaN;
        public double Value {
            get {
                double v = _value;
                if (double.IsNaN(_value))
                    v = Default;
                return Utils.InRange(v, Min, Max, Step, false);
            }
            // Stored unchanged; any range handling happens only on read.
            set { _value = value; }
        }
        public double Max { get; set; }
        public int Level { get; set; }
    }
}
