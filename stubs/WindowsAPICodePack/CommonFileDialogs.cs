// Stand-in for the Windows API Code Pack shell dialogs (Windows only, not served here), so that the
// project's own FileHelper runs here. No window is shown: the chosen path comes from the caller,
// through Chooser (a test sets it), or else from a line typed on the console; nothing is fixed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None,
        Ok,
        Cancel
    }

    public class CommonFileDialogFilter
    {
        public CommonFileDialogFilter(string displayName, string extensionList)
        {
            DisplayName = displayName;
            Extensions = extensionList;
        }

        public string DisplayName { get; set; }
        public string Extensions { get; set; }
        public bool ShowExtensions { get; set; }
    }

    public static class CommonFileDialogStandardFilters
    {
        public static CommonFileDialogFilter TextFiles { get; } = new CommonFileDialogFilter("Text Files", "*.txt");
    }

    public abstract class CommonFileDialog : IDisposable
    {
        /// <summary>Gives the paths chosen in a dialog, none for a cancel. Null: they are read from the console.</summary>
        public static Func<CommonFileDialog, IList<string>> Chooser { get; set; }

        private IList<string> _chosen = new List<string>();

        public string InitialDirectory { get; set; }
        public string DefaultDirectory { get; set; }
        public string DefaultFileName { get; set; }
        public List<CommonFileDialogFilter> Filters { get; } = new List<CommonFileDialogFilter>();
        public string FileName => _chosen.FirstOrDefault();
        public IEnumerable<string> FileNames => _chosen;

        public CommonFileDialogResult ShowDialog()
        {
            _chosen = (Chooser ?? ReadFromConsole)(this) ?? new List<string>();
            return _chosen.Count > 0 ? CommonFileDialogResult.Ok : CommonFileDialogResult.Cancel;
        }

        /// <summary>No native dialog is held here, so there is nothing to release.</summary>
        public void Dispose()
        {
        }

        private static IList<string> ReadFromConsole(CommonFileDialog dialog)
        {
            var filters = string.Join(", ", dialog.Filters.Select(f => $"{f.DisplayName} ({f.Extensions})"));
            Console.Write($"{dialog.GetType().Name} {filters} - path(s), ';' between them, empty to cancel: ");
            var line = Console.ReadLine();
            return string.IsNullOrWhiteSpace(line) ? null : line.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        }
    }

    public class CommonOpenFileDialog : CommonFileDialog
    {
        public bool IsFolderPicker { get; set; }
        public bool Multiselect { get; set; }
    }

    public class CommonSaveFileDialog : CommonFileDialog
    {
        public bool EnsurePathExists { get; set; }
        public bool EnsureFileExists { get; set; }
        public bool EnsureValidNames { get; set; }
        public string DefaultExtension { get; set; }
    }
}
