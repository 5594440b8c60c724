/*
 * Lists the two states a folder entry can take: created or deleted.
 */
namespace XtenderMultiTools.Core.Models.Database.Parser
{
    public enum FolderStatus
    {
        Created = 0,
        Deleted = 1
    }
}
