using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross;
using MvvmCross.ViewModels;
using XtenderMultiTools.Core.Models.MetaData;
using XtenderMultiTools.Core.Models.Pages;

namespace XtenderMultiTools.Core.Models
{
    /// <summary>
    /// The summary of the installation the wizard describes: the devices, the battery, the grid and
    /// the AC source that are answered, each on its own line.
    /// </summary>
    public class SummaryText : MvxNotifyPropertyChanged, IPageChild
    {
        /// <summary>
        /// Collects the lines. For the report, each line is one quoted field of the csv file.
        /// </summary>
        public struct Formatter
        {
            public string Text;

            internal bool IsReport;

            internal void AddLine(string line)
            {
                if (IsReport)
                    line = "\"" + line.Replace("\"", "\"\"") + "\"";
                Text += (string.IsNullOrEmpty(Text) ? string.Empty : Environment.NewLine) + line;
            }
        }

        /// <summary>
        /// The page's text, built from the answers and in the current language on every read.
        /// </summary>
        public string Text
        {
            get
            {
                var formatter = GetFormatter();
                AddEntries(ref formatter, Mvx.IoCProvider.Resolve<XtenderWizardManager>(), "INSTALLATION_MADE_OF", false);
                return formatter.Text;
            }
        }

        public static Formatter GetFormatter() => new Formatter { Text = string.Empty };

        /// <summary>
        /// Adds the title, then a line for each part of the installation whose question is visible
        /// and answered. The page ends with the request to check it; the report (isReport) quotes
        /// every line instead.
        /// </summary>
        public static void AddEntries(ref Formatter formatter, XtenderWizardManager wizard, string titleKey, bool isReport)
        {
            formatter.IsReport = isReport;
            formatter.AddLine(Utils.Translate(titleKey) + ":");

            string Value(string key) => wizard[key, false]?.FinalAnswer;

            // "3 Xtenders XTH 8000-48 with 3 phases"
            var xtCount = Utils.ToInt(Value(Questions.XT_IN_SYSTEM_C));
            if (Value(Questions.XT_IN_SYSTEM) == Select.YES && Value(Questions.XT_IN_SYSTEM_T) is { } model && xtCount > 0)
            {
                var line = $"{xtCount} {Utils.Translate(Units.XTENDER)}{(xtCount > 1 ? Utils.Translate("SUMMARY_PLURAL") : string.Empty)} {model}";
                var phases = Utils.ToInt(Value(Questions.PHASES_IN_SYSTEM)?.Split('_').Last());
                if (phases > 1)
                    line += $" {Utils.Translate("WITH")} {phases} {Utils.Translate("SUMMARY_PHASES")}";
                formatter.AddLine(line);
            }

            // "2 VT65, 1 VS120": the unit of each count is the charger's name.
            var chargers = new List<string>();
            foreach (var key in new[] { Questions.VT40_IN_SYSTEM, Questions.VT65_IN_SYSTEM, Questions.VT80_IN_SYSTEM, Questions.VS70_IN_SYSTEM, Questions.VS120_IN_SYSTEM })
            {
                var answer = wizard[key, false];
                var count = Utils.ToInt(answer?.FinalAnswer);
                if (count > 0)
                    chargers.Add($"{count} {Utils.Translate(answer.Unit)}");
            }
            if (chargers.Count > 0)
                formatter.AddLine(string.Join(", ", chargers));

            // "Battery 48 V, Lead-acid AGM, 200 Ah", the capacity as the page shows it.
            if (Value(Questions.BATTERY_NOMINAL_VOLTAGE) is { } voltage)
            {
                var parts = new List<string> { $"{Utils.Translate("BATTERY")} {voltage} {Utils.Translate(Units.VOLT)}" };
                if (Value(Questions.BATTERY_TECHNOLOGY) is { } technology)
                    parts.Add(Utils.Translate(technology));
                var capacity = wizard[Questions.BATTERY_CAPACITY, false];
                if (capacity?.FinalAnswer != null && capacity.FinalAnswerRenderer is { } shown)
                    parts.Add($"{shown} {Utils.Translate(capacity.Unit)}");
                formatter.AddLine(string.Join(", ", parts));
            }

            foreach (var key in new[] { Questions.BATTERY_MONITOR_SYSTEM, Questions.NOMINAL_VOLTAGE_FREQUENCY, Questions.CONNECTED_TO_AC_IN })
            {
                if (Value(key) is { } choice)
                    formatter.AddLine($"{Utils.Translate(key)}: {Utils.Translate(choice)}");
            }

            if (!isReport)
                formatter.AddLine(Utils.Translate("VERIFY_YOUR_INSTALLATION"));
        }
    }
}
