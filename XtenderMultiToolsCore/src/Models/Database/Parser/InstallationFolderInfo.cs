/*
 * Pairs a folder's full path with its status and an installation id.
 */
namespace XtenderMultiTools.Core.Models.Database.Parser
{
    public class InstallationFolderInfo
    {
        public string FullPath { get; set; }
        public FolderStatus Status { get; set; }
        public int InstallationId { get; set; }
    }
}
