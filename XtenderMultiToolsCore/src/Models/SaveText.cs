/*
 * Turns the setup wizard's answers into an exported configuration report and per-device parameter
 * files, or saves them as a reusable template, and exposes the result message for display. Export
 * writes the answers into fixed references of the shared DependenciesReader. It then runs every
 * parameter's function to build semicolon-separated report lines, and writes the report twice and
 * the device files once. The report pass sets the static RCC flag that the device-file pass then
 * reads, so the two must run in that order. Status text is kept as a function so that it can be
 * re-translated whenever the culture changes.
 */
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Input;
using XtenderMultiTools.BusinessLayer;
using static XtenderMultiTools.BusinessLayer.ACInSource;
using static XtenderMultiTools.BusinessLayer.Battery;
using static XtenderMultiTools.BusinessLayer.BatteryMonitorSystem;
using static XtenderMultiTools.Core.Models.Dependencies.RefType;
using XtenderMultiTools.Core.Interfaces;
using XtenderMultiTools.Core.Models.Dependencies;
using XtenderMultiTools.Core.Models.Pages;
using XtenderMultiTools.Core.Models.Settings;
using XtenderMultiTools.Core.Properties;
using XtenderMultiTools.Core.TranslationManager;
using XtenderMultiTools.Settings;
using Devices = XtenderMultiTools.BusinessLayer.Device.Devices;
using Mvx = MvvmCross.Mvx;

namespace XtenderMultiTools.Core.Models
{
    public class SaveText : MvxNotifyPropertyChanged, ICultureDependent, IPageChild
    {
        /// <summary>
        /// Subscribes to culture changes so that the bound texts refresh; Unload removes this
        /// handler again.
        /// </summary>
        public SaveText()
        {
            Translating.Manager.CultureChanged += CultureChanged;
        }

        /// <summary>
        /// Static and shared across instances: it is reset and then set during report generation,
        /// and read afterwards by CreateStuFiles to decide whether the RCC file is written.
        /// </summary>
        private static bool _isRCCPresent;

        /// <summary>
        /// Kept as a function rather than a string so that LogText re-evaluates the translations
        /// each time it is read, for example after a culture change.
        /// </summary>
        private Func<string> _logTextFunc;
        private bool _isExport;

        private bool _wasSaved = false;

        /// <summary>
        /// A new command is built on every read of the property. The steps run in a fixed order:
        /// pick a folder, load the answers into the reader, build the report, delete the old CSVs,
        /// write both report copies, and finally write the device files.
        /// </summary>
        public ICommand Export =>
            new Command(() =>
            {
                

                var fileHelper = Mvx.IoCProvider.Resolve<IFileHelper>();

                var folder = fileHelper.ChooseFileOrFolder(string.Empty,true);

                // A null folder means the chooser was cancelled, so nothing is written and the
                // status stays unchanged.
                if (folder == null)
                {
                    return;
                }

                var wizard = Mvx.IoCProvider.Resolve<XtenderWizardManager>();
                var reader = Mvx.IoCProvider.GetSingleton<DependenciesReader>();

                var answers = wizard.GetAllValues();

                // The answers must be written into the reader before the report is built, because
                // the parameter functions and the report lines read those reference values.
                SetWizardReferences(answers, reader);

                var csvString = ProcessReferencesAndCreateReport(answers, reader);

                var summaryText = SummaryText.GetFormatter();
                // The installation summary goes first, followed by the parameter lines and then
                // the version after a blank line.
                SummaryText.AddEntries(ref summaryText, wizard, "YOUR_INSTALLATION", true);

                csvString = summaryText.Text
                            + Environment.NewLine
                            + csvString
                            + Environment.NewLine + Environment.NewLine 
                            + Parameters.GetVersion();
                var now = DateTime.Now;

                var outputFolder = new DirectoryInfo(folder);

                //First delete all .csv files in the folder
                foreach (var file in outputFolder.GetFiles("*.csv").Where(p => p.Extension == ".csv").ToArray())
                {
                    // The first CSV that cannot be deleted stops the whole export. The status then
                    // shows that file's name, and no report or device file is written.
                    try
                    {
                        File.Delete(file.FullName);
                    }
                    catch (Exception)
                    {
                        IsExport = false;
                        // The lambda captures the file, and the error text is translated only when
                        // LogText is read.
                        LogTextFunc = () => string.Format(ErrorDeleteText, file.Name);
                        return;
                    }
                }
                //Create another report file in the Reports folder
                var reportPath = Path.Combine(fileHelper.GetPath("reports"),
                                        $"{now.Year:0000}-{now.Month:00}-{now.Day:00}_{now.Hour:00}.{now.Minute:00}.{now.Second:00}_Report.csv");
                // Both names are built from the same captured time, so the archived copy and the
                // copy in the chosen folder have identical zero-padded
                // year-month-day_hour.minute.second names.
                var reportFilePath = Path.Combine(folder,
                                        $"{now.Year:0000}-{now.Month:00}-{now.Day:00}_{now.Hour:00}.{now.Minute:00}.{now.Second:00}_Report.csv");
                // Only the archive path is created explicitly before writing; the copy in the
                // chosen folder is opened for writing directly.
                fileHelper.CreateFile(reportPath);
                using (var sw = fileHelper.WriteFile(reportPath, Encoding.UTF8))
                {
                    sw.Write(csvString.ToCharArray());
                }
                using (var sw = fileHelper.WriteFile(reportFilePath, Encoding.UTF8))
                {
                    sw.Write(csvString.ToCharArray());
                }

                LogTextFunc = () => $"{Utils.Translate("EXPORT_SAVED")}\n\n{Utils.Translate("EXPORT_EXPLANATION")}";
                IsExport = true;
                WasSaved = true;

                // Runs after the status is already set to success, and after the report pass has
                // updated the reader values and the RCC flag.
                CreateStuFiles(answers, reader, folder);
                
            });

        public ICommand SaveTemplate =>
            new Command(() =>
            {
                var fileHelper = Mvx.IoCProvider.Resolve<IFileHelper>();

                // Returns null when the dialog is cancelled, and in that case nothing is recorded
                // or saved.
                var path = fileHelper.SaveFile(null, Utils.Translate("TEMPLATE"), ".stuini");

                if (path == null)
                {
                    return;
                }

                var recentManager = Mvx.IoCProvider.Resolve<RecentTemplates>();

                // The path is added to the recent list before the settings are written.
                recentManager.AddRecentPath(path);

                var savedSection = Mvx.IoCProvider.Resolve<XtenderWizardManager>().SaveCurrentState();
                // The whole current wizard state is stored under the single "Wizard" section of
                // the chosen file.
                var sm = new SettingsManager(path) {["Wizard"] = savedSection};
                sm.SaveSettings();

                var fiInfo = new FileInfo(path);

                IsExport = false;
                WasSaved = true;

                LogTextFunc = () =>
                    string.Format(Utils.Translate("TEMPLATE_SAVED"),
                        fiInfo.Name.Remove(fiInfo.Name.Length - fiInfo.Extension.Length, fiInfo.Extension.Length),
                        path);
            });

        /// <summary>
        /// Both texts return translation keys rather than translated text, so translation is left
        /// to whatever binds them.
        /// </summary>
        public string SaveCurrentText => "EXPORT_TEXT";

        public string SaveTemplateText => "SAVE_TEMPLATE_TEXT";

        public string ErrorDeleteText => Utils.Translate("ERROR_DELETE");

        public bool WasSaved
        {
            get => _wasSaved;
            set => SetProperty(ref _wasSaved, value);
        }

        public Func<string> LogTextFunc
        {
            get => _logTextFunc;
            // Raises LogText as well, because LogText is derived from this function and has no
            // change event of its own.
            set
            {
                SetProperty(ref _logTextFunc, value);
                RaisePropertyChanged(nameof(LogText));
            }
        }

        /// <summary>
        /// Null while no save has happened, for example after ResetValues.
        /// </summary>
        public string LogText => LogTextFunc?.Invoke();

        public bool IsExport
        {
            get => _isExport;
            set => SetProperty(ref _isExport, value);
        }

        public byte[] SDCardImage => Resources.sd_card_solid;

        /// <summary>
        /// LogText is raised here so that the stored function is re-run under the new culture.
        /// </summary>
        public void CultureChanged()
        {
            RaisePropertyChanged(nameof(SaveCurrentText));
            RaisePropertyChanged(nameof(SaveTemplateText));
            RaisePropertyChanged(nameof(LogText));
            RaisePropertyChanged(nameof(ErrorDeleteText));
        }

        public void Unload()
        {
            Translating.Manager.CultureChanged -= CultureChanged;
        }

        /// <summary>
        /// Copies the wizard answers into fixed reader references, converting each answer to its
        /// numeric form. An answer that is null leaves its reference untouched; only 2000 is always
        /// reset to 0.
        /// </summary>
        public static void SetWizardReferences(CustomDictionary<string, string> wiz, DependenciesReader reader)
        {
            reader[2000].Value = 0;

            //References
            if (wiz["BATTERY_TECHNOLOGY"] is { } s)
            {
                // If parsing fails, the enum's default value is used and converted.
                Enum.TryParse(s, out Batteries battery);
                reader[2003].Value = FunctionValue.GetStuValue((int) battery);
            }

            if (wiz["BATTERY_NOMINAL_VOLTAGE"] is { } v)
            {
                // The voltage string is converted to an int before mapping, while most other
                // answers are stored as doubles.
                reader[2004].Value = FunctionValue.GetStuValueForVoltage(Utils.ToInt(v));
            }

            if (wiz["FLOATING_VOLTAGE"] is { } fv)
            {
                reader[2005].Value = Utils.ToDouble(fv);
            }

            if (wiz["ABSORPTION_PHASE_ALLOWED"] is { } apa)
            {
                // Yes/no answers are stored as an index, not as a raw boolean.
                reader[2006].Value = FunctionValue.GetIndexForBool(apa);
            }

            if (wiz["ABSORPTION_VOLTAGE"] is { } av)
            {
                reader[2007].Value = Utils.ToDouble(av);
            }

            if (wiz["ABSORPTION_DURATION"] is { } ad)
            {
                reader[2008].Value = Utils.ToDouble(ad);
            }

            if (wiz["EQUALIZATION_ALLOWED"] is { } ea)
            {
                reader[2009].Value = FunctionValue.GetIndexForBool(ea);
            }

            if (wiz["EQUALIZATION_VOLTAGE"] is { } ev)
            {
                reader[2010].Value = Utils.ToDouble(ev);
            }

            if (wiz["EQUALIZATION_DURATION"] is { } ed)
            {
                reader[2011].Value = Utils.ToDouble(ed);
            }

            if (wiz["WEEKS_BETWEEN_EQUALIZATION"] is { } wbe)
            {
                reader[2012].Value = Utils.ToInt(wbe);
            }

            if (wiz["BATTERY_VOLTAGE_PROTECTION"] is { } bvp)
            {
                reader[2013].Value = Utils.ToDouble(bvp);
            }

            if (wiz["BATTERY_CHARGE_CURRENT"] is { } bcc)
            {
                reader[2014].Value = Utils.ToDouble(bcc);
            }

            if (wiz["TEMPERATURE_COMPENSATION"] is { } tc)
            {
                reader[2015].Value = Utils.ToDouble(tc);
            }

            if (wiz["BATTERY_CAPACITY"] is { } bc)
            {
                reader[2016].Value = Utils.ToDouble(bc);
            }

            if (wiz["CONNECTED_TO_AC_IN"] is { } otaci)
            {
                // As with the battery, an unparsable source falls back to the enum's default
                // value.
                Enum.TryParse(otaci, out ACInSources acin);
                reader[2017].Value = FunctionValue.GetStuValue((int) acin);
            }


            if (wiz["GENSET_POWER_VALUE"] is { } gpv)
            {
                reader[2018].Value = Utils.ToDouble(gpv);
                // The genset power is stored twice, in W and multiplied by 1000, e.g. 5000 gives
                // 5000 and 5000000.
                reader[2019].Value = Utils.ToDouble(gpv) * 1000;
            }

            if (wiz["CIRCUIT_BREAKER_VALUE"] is { } acb)
            {
                reader[2020].Value = Utils.ToDouble(acb);
            }

            if (wiz["AC_COUPLING"] is { } ac)
            {
                reader[2021].Value = FunctionValue.GetIndexForBool(ac);
            }
        }

        /// <summary>
        /// Builds one CSV line of four quoted fields: device, user reference, localized
        /// description, and value with unit. The value is clamped to the reference's range and step
        /// before it is formatted.
        /// </summary>
        private static string GetReportLineForRef(Reference reference, CustomDictionary<string, string> answers)
        {
            var description = UserRefTranslations.ResourceManager.GetString(reference.UserRef + "_Desc",
                CultureInfo.CurrentCulture);
            var unit = UserRefTranslations.ResourceManager.GetString(reference.UserRef + "_Unit",
                CultureInfo.CurrentCulture);

            // The precision follows the step and is capped at two places; for example, a step of
            // 0.001 gives 3, which is reduced to 2.
            var decimalPlaces = Utils.GetDecimalPlaces((decimal) reference.Step);

            if (decimalPlaces > 2)
            {
                decimalPlaces = 2;
            }

            var value = Math.Round(Utils.InRange(reference.Value, reference.Min, reference.Max, reference.Step),
                decimalPlaces, MidpointRounding.AwayFromZero);

            string manipulatedStringValue;
            // In mode 1 the value is per cell and is scaled by half the nominal voltage. With 48 V
            // the factor is 24, so 2.3 becomes 55.2, and the min and max are scaled the same way
            // before clamping. The rounded per-cell value is not used in this branch.
            if (reference.Mode == 1)
            {
                var cellCount = int.Parse(answers["BATTERY_NOMINAL_VOLTAGE"]) / 2d;
                var descaledValue = reference.Value * cellCount;
                descaledValue = Math.Round(Utils.InRange(descaledValue, reference.Min * cellCount,
                        reference.Max * cellCount, reference.Step), decimalPlaces,
                    MidpointRounding.AwayFromZero);
                manipulatedStringValue = descaledValue.ToString(CultureInfo.CurrentCulture);
            }
            else
            {
                manipulatedStringValue = value.ToString(CultureInfo.CurrentCulture);
            }

            // The quotes embedded here split the value and the unit into two fields once the line
            // is wrapped, which gives "55.2";"V" style output.
            var unitText = manipulatedStringValue + "\";\"" + unit;

            // A unit containing '!' is a list of labels, and the value picks one label instead of
            // printing the number.
            if (unit?.Contains("!") == true)
            {
                var lineOfEnums = unit.Trim('!').Split("!");
                var valueToCheck = (int) reference.Value;
                if (reference.Type == (int) RefTypes.ARRAY || reference.Type == (int) RefTypes.ARRAY_OK_ARROWS)
                {
                    // Array types are treated as bit values, so the index is log2 of the value
                    // plus 1; for example, a value of 4 selects index 3.
                    unitText = lineOfEnums?[(int) Math.Log(valueToCheck, 2) + 1];
                }
                //Invert YES / NO for reversed reversed sentences
                else if (reference.Type == (int) RefTypes.FLAG_01 || reference.Type == (int) RefTypes.FLAG_01_OK_ARROWS)
                {
                    // For these user references the 0/1 value is swapped before the label is
                    // looked up, so 1 selects index 1 instead of index 2.
                    if (new[] {1124, 1125, 1126, 1127, 1128, 1461, 1617, 1618, 1619, 1620, 1621}.Contains(
                        reference.UserRef))
                    {
                        valueToCheck = valueToCheck == 1 ? 0 : 1;
                    }

                    unitText = lineOfEnums?[valueToCheck + 1];
                }
            }
            else if (reference.Type == (int) RefTypes.SIGNAL)
            {
                unitText = "S";
            }

            return $"\"{reference.Device}\";\"{reference.UserRef}\";\"{description}\";\"{unitText}\"";
        }

        /// <summary>
        /// Runs every parameter's function with the wizard answers and appends a line for each
        /// resulting value whose device is present. The callback handed to the function appends
        /// section lines in between.
        /// </summary>
        private static string ProcessReferencesAndCreateReport(CustomDictionary<string, string> answers,
            DependenciesReader reader)
        {
            var csvString = "";
            int currentTitle = -1;


            // Rules for device inclusion
            var xtInCSystem = Utils.ToInt(answers["XT_IN_SYSTEM_C"]) > 0;
            var vtInSystem = Utils.ToInt(answers["VT65_IN_SYSTEM"]) + Utils.ToInt(answers["VT80_IN_SYSTEM"]) +
                             Utils.ToInt(answers["VT40_IN_SYSTEM"]) > 0;
            var vsInSystem = Utils.ToInt(answers["VS70_IN_SYSTEM"]) + Utils.ToInt(answers["VS120_IN_SYSTEM"]) > 0;
            // A null answer and "NONE" both count as having no monitor.
            var bsmInSystem = answers["BATTERY_MONITOR_SYSTEM"] != null && answers["BATTERY_MONITOR_SYSTEM"] != "NONE";

            //Reset
            _isRCCPresent = false;

            //Get acin id
            int acInId = -1;
            // An unparsable or missing source leaves the enum's default, and acInId stays -1 when
            // no case matches.
            Enum.TryParse<ACInSources>(answers["CONNECTED_TO_AC_IN"], out var acInSource);
            switch (acInSource)
            {
                case ACInSources.NONE:
                    acInId = 0;
                    break;
                case ACInSources.GENSET:
                    acInId = 1;
                    break;
                case ACInSources.GRID:
                    acInId = 2;
                    break;
                case ACInSources.BOTH_THROUGH_SWITCH:
                    acInId = 3;
                    break;
                case ACInSources.GENSET_3:
                    acInId = 4;
                    break;
            }

            //Get battery id
            int batteryId = -1;
            Enum.TryParse<Batteries>(answers["BATTERY_TECHNOLOGY"], out var batteryTechnology);
            switch (batteryTechnology)
            {
                case Batteries.PB_FLOODED:
                    batteryId = 0;
                    break;
                case Batteries.PB_AGM:
                    batteryId = 1;
                    break;
                case Batteries.PB_GEL:
                    batteryId = 2;
                    break;
                case Batteries.LITHIUM_FER_PHOSPHATE:
                    batteryId = 3;
                    break;
                case Batteries.SPECIFIC_BATTERY:
                    batteryId = 5;
                    break;
                default:
                    batteryId = 4;
                    break;
            }

            //No battery technology chosen
            if (answers["BATTERY_TECHNOLOGY"] == null)
            {
                batteryId = 4;
            }

            //Get monitor id
            Enum.TryParse<BatteryMonitorSystems>(answers["BATTERY_MONITOR_SYSTEM"], out var batteryMonitorSystem);         


            foreach (var param in reader.Parameters)
            {
                // Condition 2 picks the function variant by battery type; every other condition
                // picks it by AC-in source.
                var functionId = param.Condition == 2 ? batteryId : acInId;
                var referenceId = param.UserRef;
                var reference = reader[referenceId];

                //get the correct value via the function based on Xtender's configuration
                var paramValue = param.Functions[functionId].InvokeFunction(answers, param, () =>
                {
                    //Add Battery title
                    string content = "";
                    // The counter is declared outside the loop, so it counts callback calls across
                    // the whole report. The nth call from any parameter takes case n, and calls
                    // past 9 add nothing.
                    switch (++currentTitle)
                    {
                        case 0:
                            // The section header is added only when a battery monitor is chosen.
                            if (answers["BATTERY_MONITOR_SYSTEM"] != BatteryMonitorSystems.NONE.ToString())
                            {
                                content = GetLabelContentByLanguage(reader, 183, CultureInfo.CurrentCulture);
                                break;
                            }
                            break;
                        //Add Battery exit
                        case 1:
                            content = GetLabelContentByLanguage(reader, 184, CultureInfo.CurrentCulture);
                            break;

                        //Add Numerics
                        case 2:
                        case 3:
                        case 4:
                            if (answers["BATTERY_MONITOR_SYSTEM"] != BatteryMonitorSystems.NONE.ToString())
                            {
                                // The reference is the one for the current loop iteration, so the
                                // line shows whatever value it holds at that moment.
                                content = GetReportLineForRef(reference, answers);
                            }
                            break;
                        //Add Exp Relay Xt.
                        case 5:
                            if (Utils.ToInt(answers["XT_IN_SYSTEM_C"]) > 0)
                                content = GetReportLineForRef(reference, answers);
                            break;

                        //Add AC In Source Amps and Volts
                        case 6:
                        case 7:
                            switch (answers["CONNECTED_TO_AC_IN"])
                            {
                                case nameof(ACInSources.GRID):
                                case nameof(ACInSources.BOTH_THROUGH_SWITCH):
                                    var voltage = false;
                                    //Automatically added in function
                                    if (referenceId == (voltage ? 2019 : 2018))
                                    {
                                        content = GetReportLineForRef(reference, answers);
                                    }

                                    break;
                            }
                            break;
                        //Add Father's Son config
                        case 8:
                            switch (answers["CONNECTED_TO_AC_IN"])
                            {
                                case nameof(ACInSources.GENSET):
                                    content = GetReportLineForRef(reference, answers);
                                    break;
                            }
                            break;
                        //Add Current limit
                        case 9:
                            content = GetReportLineForRef(reference, answers);
                            break;
                    }
                    // An empty result adds nothing. Otherwise commas are replaced with semicolons
                    // to match the CSV separator, and the line is set apart by newlines.
                    if (content == string.Empty) return;
                    content = Environment.NewLine + content.Replace(",", ";") + Environment.NewLine;
                    csvString += content;
                    });

                    //If the reference is invalid, we skip it (we don't write it)
                    if (referenceId == 0 || paramValue == null)
                    {
                        continue;
                    }

                    // The stored value is clamped so that the report and the later device files
                    // see a value within range.
                    reference.Value = Utils.InRange((double) paramValue, reference.Min, reference.Max, reference.Step);

                    // Case-insensitive parsing. A device name that does not parse is still
                    // written, while known devices are written only when they are in the system.
                    var isUnknownDevice = !Enum.TryParse(reference.Device, true, out Devices device);
                    // Seeing any RCC parameter marks RCC as present for CreateStuFiles; RCC lines
                    // are always written.
                    if (device == Devices.RCC)
                    {
                        _isRCCPresent = true;
                    }

                    if (isUnknownDevice
                        || (device == Devices.BSP && bsmInSystem)
                        || (device == Devices.VarioString && vsInSystem)
                        || (device == Devices.VarioTrack && vtInSystem)
                        || (device == Devices.Xtender && xtInCSystem)
                        || device == Devices.RCC)
                    {
                        csvString += GetReportLineForRef(reference, answers) + Environment.NewLine;
                    }
                }
            // Removes the leading and trailing CR/LF characters left by the header lines and the
            // last parameter line.
            csvString = csvString.Trim(Environment.NewLine.ToCharArray());
            return csvString;
        }

        /// <summary>
        /// Returns the label text for the culture's exact name, and any name not listed falls back
        /// to English. First throws if no label has the given reference.
        /// </summary>
        private static string GetLabelContentByLanguage(DependenciesReader reader, int reference, CultureInfo currentCulture)
        {
            string content = "";
            switch (currentCulture.Name)
            {
                    case "us-EN":
                        content = reader.RccLabels.First(lbl => lbl.Reference == reference).TextEN;
                        break;
                    case "fr-CH":
                        content = reader.RccLabels.First(lbl => lbl.Reference == reference).TextFR;
                        break;
                    case "de-DE":
                        content = reader.RccLabels.First(lbl => lbl.Reference == reference).TextDE;
                        break;
                    case "es-ES":
                        content = reader.RccLabels.First(lbl => lbl.Reference == reference).TextES;
                        break;
                    default:
                        content = reader.RccLabels.First(lbl => lbl.Reference == reference).TextEN;
                        break;
            }
            return content;
        }

        /// <summary>
        /// Recreates the per-device folders and writes one binary file for each device that is in
        /// the system. The file contents come from the reader after the report pass has stored the
        /// clamped values.
        /// </summary>
        private static void CreateStuFiles(CustomDictionary<string, string> answers, DependenciesReader reader,
            string outputFolder)
        {
            var xtInCSystem = Utils.ToInt(answers["XT_IN_SYSTEM_C"]) > 0;
            var vtInSystem = Utils.ToInt(answers["VT65_IN_SYSTEM"]) + Utils.ToInt(answers["VT80_IN_SYSTEM"]) +
                             Utils.ToInt(answers["VT40_IN_SYSTEM"]) > 0;
            var vsInSystem = Utils.ToInt(answers["VS70_IN_SYSTEM"]) + Utils.ToInt(answers["VS120_IN_SYSTEM"]) > 0;
            var bsmInSystem = answers["BATTERY_MONITOR_SYSTEM"] != null && answers["BATTERY_MONITOR_SYSTEM"] != "NONE";
            var fileHelper = Mvx.IoCProvider.Resolve<IFileHelper>();

            //Clean up directories
            var listOfFolders = new[] {"04", "05", "07", "08", "09"};
            foreach (var deviceFolder in listOfFolders)
            {
                var dirPath = Path.Combine(outputFolder, deviceFolder);
                fileHelper.DeleteDirectory(dirPath);
            }

            //Create .stu files
            var folderPath = "";
            // folderPath is shared across iterations. It is only used when saveFile is set, and
            // every case that sets saveFile also sets the folder, so a device name that is not
            // listed writes nothing.
            foreach (var device in ValvalixProductsInfos.DEVICES)
            {
                //Generate line content
                var fileContent = SaveReferences(reader, device);

                var saveFile = false;
                switch (device.Name)
                {
                        case "Xtender":
                            if (xtInCSystem)
                            {
                                saveFile = true;
                            }
                            folderPath = "04";
                            break;
                        case "BSP":
                            if (bsmInSystem)
                            {
                                saveFile = true;
                            }
                            folderPath = "05";
                            break;
                        case "VarioTrack":
                            if (vtInSystem)
                            {
                                saveFile = true;
                            }
                            folderPath = "07";
                            break;
                        case "RCC":
                            // Depends on the flag set during ProcessReferencesAndCreateReport in
                            // the same export.
                            if (_isRCCPresent)
                            {
                                saveFile = true;
                            }
                            folderPath = "08";
                            break;
                        case "VarioString":
                            if (vsInSystem)
                            {
                                saveFile = true;
                            }
                            folderPath = "09";
                            break;
                }

                if (saveFile)
                {
                    var completePath = Path.Combine(outputFolder, folderPath,device.GetFullFileName());
                    fileHelper.CreateFile(completePath);
                    using (var writer = fileHelper.WriteFile(completePath))
                    {
                        // The bytes go directly to the underlying stream, so they are written
                        // without text encoding.
                        writer.BaseStream.Write(fileContent, 0, fileContent.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the file content for one device from the reader's current reference values.
        /// </summary>
        private static byte[] SaveReferences(DependenciesReader reader, Device device)
        {
            var stuCreator = new StuContentCreator(reader);
            return stuCreator.GenerateFileContent(device).ToArray();
        }

        /// <summary>
        /// Clears the status so that the page shows nothing saved, and raises change events for the
        /// status, the log text and the saved flag.
        /// </summary>
        public void ResetValues()
        {
            IsExport = false;
            LogTextFunc = null;
            WasSaved = false;
        }
    }
}
