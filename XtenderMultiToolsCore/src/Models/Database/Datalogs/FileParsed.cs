/*
 * Maps one FilesParsed row: a file name and its date under a generated Id.
 */
using System;
using Dapper.Contrib.Extensions;

namespace XtenderMultiTools.Core.Models.Database.Datalogs
{
    [Table("FilesParsed")]
    public class FileParsed
    {
        [Key]
        public int Id { get; set; }

        public string FileName { get; set; }

        public DateTime FileDate { get; set; }
    }
}
