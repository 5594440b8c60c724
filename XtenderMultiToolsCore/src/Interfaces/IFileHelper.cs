/*
 * Puts file system work behind one resolvable service: choosing paths, opening text readers and
 * writers, reading bytes, creating and deleting files and directories, listing files and checking
 * that a path exists. SQLiteDatabaseManager resolves it through MvvmCross and calls FileExists to
 * decide whether a database has to be built again.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace XtenderMultiTools.Core.Interfaces
{
    public interface IFileHelper
    {
        string ChooseFileOrFolder(string basePath, bool isFolderPicker = false, Dictionary<string, string> filter = null);
        List<string> ChooseFiles(string basePath, Dictionary<string, string> filter = null);
        StreamReader ReadFile(string path, Encoding encoding = null);
        byte[] GetBytes(string path);
        StreamWriter WriteFile(string path, Encoding encoding = null);
        string GetPath(string filename);
        void CreateDirectory(string directoryName);
        void DeleteDirectory(string directoryName);
        void CreateFile(string filePath, bool overwrite = false, object content= null);
        void DeleteFile(string filePath);
        List<string> GetFiles(string path, string searchPattern);
        string SaveFile(string basePath, string baseName, string baseExtension);
        bool FileExists(string path);

    }
}
