/*
 * Marks rows whose first cell starts with 'P' as Param and all other rows as Info.
 */
namespace XtenderMultiTools.Core.Models.Database.Parser
{
    public enum InfoType
    {
        Param, 
        Info
    }
}
