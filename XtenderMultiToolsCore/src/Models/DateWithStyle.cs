/*
 * Pairs a date with the name of a style for it.
 */
using System;

namespace XtenderMultiTools.Core.Models
{
    public class DateWithStyle
    {
        public DateTime Date;
        public string StyleName;
    }
}
