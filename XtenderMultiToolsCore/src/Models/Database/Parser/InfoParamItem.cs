/*
 * Adds to a parsed value whether its row was Param or Info.
 */
namespace XtenderMultiTools.Core.Models.Database.Parser
{
    public class InfoParamItem: InfoMinuteData
    {
        public InfoType InfoType { get; set; }
    }
}
