using XtenderMultiTools.Core.Models.Database.Parser;

namespace XtenderMultiTools.Core.Models.Websocket.Enum
{
    public static class InfoEnums
    {
        /// <summary>
        /// Kind of the values that are logged periodically: the parameters.
        /// </summary>
        public const InfoType INFO_PERIODIC = InfoType.Param;
    }
}
