namespace XtenderMultiTools.Core.Models
{
    /// <summary>
    /// One tab of the graphs screen; the header is a translated title.
    /// </summary>
    public class TabControlItem
    {
        public string Header { get; set; }
    }
}
