/*
 * Base row shape for the three data point tables. Write(false) keeps Group out of inserts and
 * updates, so it lives in memory only.
 */
using System;
using Dapper.Contrib.Extensions;

namespace XtenderMultiTools.Core.Models.Database.Datalogs
{
    public class DataPoint
    {
        [Key]
        public int Id { get; set; }

        public int ReferenceNumber { get; set; }

        public DateTime Timestamp { get; set; }

        [Write(false)]
        public string Group { get; set; }

        public double? Value { get; set; }
    }
}
