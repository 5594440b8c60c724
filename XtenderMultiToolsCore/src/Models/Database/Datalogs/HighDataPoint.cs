/*
 * Binds DataPoint to the HighDataPoints table and adds no members.
 */
using Dapper.Contrib.Extensions;

namespace XtenderMultiTools.Core.Models.Database.Datalogs
{
    [Table("HighDataPoints")]
    public class HighDataPoint : DataPoint
    {
    }
}
