/*
 * Binds DataPoint to the LowDataPoints table and adds no members.
 */
using Dapper.Contrib.Extensions;
using System.Runtime.CompilerServices;

namespace XtenderMultiTools.Core.Models.Database.Datalogs
{
    [Table("LowDataPoints")]
    public class LowDataPoint : DataPoint
    {
    }

}
