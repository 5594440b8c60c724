using MvvmCross.ViewModels;
using XtenderMultiTools.Core.Models.Pages;

namespace XtenderMultiTools.Core.Models
{
    /// <summary>
    /// The summary of the installation the wizard describes.
    /// </summary>
    public class SummaryText : MvxNotifyPropertyChanged, IPageChild
    {
        public struct Formatter
        {
            public string Text;
        }

        public string Text { get; private set; } = string.Empty;

        public static Formatter GetFormatter() => new Formatter { Text = string.Empty };

        public static void AddEntries(ref Formatter formatter, XtenderWizardManager wizard, string titleKey, bool isReport)
        {
            formatter.Text += Utils.Translate(titleKey);
        }
    }
}
