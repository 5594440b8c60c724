/*
 * Plain data holder for a titled parameter with numeric codes and a list of functions.
 */
using System.Collections.Generic;

namespace XtenderMultiTools.Core.Models.Dependencies
{
    public class Parameter
    {
        public string Title { get; set; }
        public int UserRef { get; set; }
        public int Category { get; set; }
        public int Condition { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null until assigned.
        /// </summary>
        public List<FunctionValue> Functions { get; set; }
    }
}
