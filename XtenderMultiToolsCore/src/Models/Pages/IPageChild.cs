namespace XtenderMultiTools.Core.Models.Pages
{
    /// <summary>
    /// Marks what a page shows: a question, the menu, the summary or the save text.
    /// </summary>
    public interface IPageChild
    {
    }
}
