/*
 * Wraps file-system access and Windows API Code Pack dialogs behind IFileHelper. The open dialogs
 * share CreateBaseFileDialog for their start folder and filters, and each dialog method returns
 * null when the user does not confirm. Default locations come from GetPath, which builds a
 * per-application folder under LocalApplicationData. Most create, delete and read helpers check
 * for existence first, so a missing target is skipped or yields null.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using XtenderMultiTools.Core.Interfaces;
using XtenderMultiTools.Core.Models;

namespace XtenderMultiTools.Wpf.Implementations
{
    public class FileHelper : IFileHelper
    {
        public string ChooseFileOrFolder(string basePath, bool isFolderPicker, Dictionary<string, string> filter = null)
        {
            // The dialog is disposed when the method returns, after FileName has been read; with
            // isFolderPicker true the result is a folder path.
            using var dialog = CreateBaseFileDialog(basePath, filter);

            dialog.IsFolderPicker = isFolderPicker;

            if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
                return dialog.FileName;

            return null;
        }

        public List<string> ChooseFiles(string basePath, Dictionary<string, string> filter = null)
        {
            using var dialog = CreateBaseFileDialog(basePath, filter);

            dialog.Multiselect = true;

            if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
                return dialog.FileNames.ToList();

            return null;
        }

        private CommonOpenFileDialog CreateBaseFileDialog(string basePath, Dictionary<string, string> filter = null)
        {
            var dialog = new CommonOpenFileDialog();

            // If setting InitialDirectory throws, the dialog starts in the application's data
            // folder, taken from GetPath with an empty file name.
            try
            {
                dialog.InitialDirectory = basePath;
            }
            catch (System.Exception)
            {
                dialog.InitialDirectory = GetPath(string.Empty);
            }

            CommonFileDialogStandardFilters.TextFiles.ShowExtensions = true;

            if (filter != null)
            {
                // Each key is the label shown and its value the extension list, for example "Text"
                // with "*.txt".
                foreach (var filterName in filter.Keys)
                {
                    dialog.Filters.Add(new CommonFileDialogFilter(filterName, filter[filterName]));
                }
            }

            return dialog;
        }

        public StreamReader ReadFile(string path, Encoding encoding = null)
        {
            // A missing file gives null. Otherwise the caller owns and must dispose the reader,
            // and Encoding.Default is used when no encoding is given.
            if (!FileExists(path))
                return null;

            if (encoding is null)
                encoding = Encoding.Default;

            return new StreamReader(path, encoding ?? Encoding.UTF8);
        }

        public byte[] GetBytes(string path)
        {
            if (!FileExists(path))
                return null;

            return File.ReadAllBytes(path);
        }

        public StreamWriter WriteFile(string path, Encoding encoding = null)
        {
            if (encoding is null)
                encoding = Encoding.Default;

            // append is false, so an existing file is truncated and overwritten.
            return new StreamWriter(path, false, encoding ?? Encoding.UTF8);
        }

        public string GetPath(string filename)
        {
            if (filename == null)
                filename = string.Empty;

            // The folder is the first dot-separated part of the calling assembly's name, so an
            // assembly named A.B with filename "x.ini" maps to LocalApplicationData\A\x.ini. The
            // calling assembly depends on who calls GetPath.
            return Path.Combine(
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
                Assembly.GetCallingAssembly().GetName().Name.Split('.')[0],
                filename
            );
        }

        public void CreateDirectory(string directoryPath)
        {
            var directory = new DirectoryInfo(directoryPath);

            if (!Directory.Exists(directory.FullName))
                Directory.CreateDirectory(directory.FullName);
        }

        public void DeleteDirectory(string directoryPath)
        {
            var directory = new DirectoryInfo(directoryPath);

            // Passing true deletes the directory recursively, contents included.
            if (Directory.Exists(directory.FullName))
                Directory.Delete(directory.FullName, true);
        }

        public void CreateFile(string filePath, bool overwrite = false, object content = null)
        {
            var file = new FileInfo(filePath);
            CreateDirectory(file.Directory?.FullName);
            var filename = file.FullName;

            // The parent directory is created first. An existing file is left untouched unless
            // overwrite is true.
            if (!overwrite && FileExists(filename))
                return;

            if (content is null)
            {
                File.Create(filename).Close();
                return;
            }

            if (content is string cs)
            {
                File.WriteAllText(filename, cs);
                return;
            }

            if (content is IEnumerable<byte> cib)
            {
                File.WriteAllBytes(filename, cib.ToArray());
                return;
            }

            // After this branch, content of any other type returns without creating a file.
            if (content is IEnumerable<string> cis)
            {
                File.WriteAllLines(filename, cis);
                return;
            }
        }

        public void DeleteFile(string filePath)
        {
            if (FileExists(filePath))
                File.Delete(filePath);
        }

        public List<string> GetFiles(string path, string searchPattern = null)
        {
            if (searchPattern is null)
                searchPattern = "*";

            // Creating the directory first makes a missing path yield an empty list. Only the top
            // level is listed.
            CreateDirectory(path);
            return Directory.GetFiles(path, searchPattern).ToList();
        }

        public string SaveFile(string basePath, string baseName, string baseExtension)
        {
            using var dialog = new CommonSaveFileDialog()
            {
                EnsurePathExists = true,
                EnsureFileExists = false,
                EnsureValidNames = true,

                DefaultDirectory = basePath,
                DefaultFileName = baseName,
                DefaultExtension = baseExtension,
            };
            // The save dialog offers a single *.stuini filter whose label comes from Translate.
            dialog.Filters.Add(new CommonFileDialogFilter("VALVALIX_TEMPLATE_FILE".Translate(), "*.stuini"));

            if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
                return dialog.FileName;

            return null;
        }

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }
    }
}
