/*
 * Binds DataPoint to the MediumDataPoints table and adds no members.
 */
using Dapper.Contrib.Extensions;

namespace XtenderMultiTools.Core.Models.Database.Datalogs
{
    [Table("MediumDataPoints")]
    public class MediumDataPoint : DataPoint
    {
    }
}
