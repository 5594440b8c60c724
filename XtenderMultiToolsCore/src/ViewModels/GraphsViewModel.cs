/*
 * Drives a datalog chart screen. It imports CSV datalog files into a SQLite database keyed by
 * their folder, opens existing .studb databases, and loads the data points of a chosen date and
 * time window into the named series the charts bind to, along with energy totals and a doughnut
 * percentage. Setting SelectedDatabaseName resets SelectedDateId, and that setter calls GetData.
 * GetData recomputes the window through ChangeRange, picks a table, then fetches rows in the
 * background and hands them to UpdateSeries. IsDataLoading is the shared guard: while it is set,
 * the GetData calls fired by the date and time setters return at once.
 */
using MvvmCross;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Timers;
using System.Diagnostics;
using System.Windows.Input;
using Timer = System.Timers.Timer;


using XtenderMultiTools.Core.Interfaces;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.Models.Database;
using XtenderMultiTools.Core.Models.Database.Datalogs;
using XtenderMultiTools.Core.TranslationManager;
using static XtenderMultiTools.Core.TranslationManager.Translating;

using Valvalix.Datalog.Tools.Enums;

using Dapper;

using MvvmCross.UI;
using System.Collections.Specialized;
using XtenderMultiTools.Core.Models.Settings;

namespace XtenderMultiTools.Core.ViewModels
{
    public class GraphsViewModel : MvxViewModel<string>, ICultureDependent
    {
        #region Private
        /// <summary>
        /// Shared by every instance. The first and last entries of each list bound the default
        /// full-day window, used by the field initializers below and again by ChangeRange.
        /// </summary>
        private static readonly List<int> _hoursList = Utils.GetRangeInt(0, 23);
        private static readonly List<int> _minutesList = Utils.GetRangeInt(0, 59);

        /// <summary>
        /// Rebuilt by AddSpecDates on each load: today, then one entry per parsed file date.
        /// </summary>
        private MvxObservableCollection<DateWithStyle> _specDates = new MvxObservableCollection<DateWithStyle>();
        /// <summary>
        /// Only the date part of these two fields is read back. The SelectedDateFrom and
        /// SelectedDateTo getters replace the time with the selected hour and minute.
        /// </summary>
        private DateTime _selectedDateFrom = DateTime.Today;
        private DateTime _selectedDateTo = DateTime.Today;
        private int _selectedHourFrom = _hoursList.First();
        private int _selectedMinuteFrom = _minutesList.First();
        private int _selectedHourTo = _hoursList.Last();
        private int _selectedMinuteTo = _minutesList.Last();
        private string _loadingText = Utils.Translate("LOADING_DATA");
        private string _savePathText = Utils.Translate("SAVE_PATH");
        private MvxObservableCollection<TabControlItem> _tabControlItems = new MvxObservableCollection<TabControlItem>();
        private string _selectedDatabaseName;
        /// <summary>
        /// Index into RangeItems and into ConvertIdToRange; 1 maps to the week range.
        /// </summary>
        private int _selectedDateId = 1;
        private bool _fullscreenVisibility;
        private object _fullscreenContent;
        /// <summary>
        /// Guard shared by GetData, the import task and CancelOrEndAction. A load started while it
        /// is set returns without doing anything.
        /// </summary>
        private bool _isDataLoading = false;
        private bool _isFolderEmpty = false;
        private bool _isImportingCSV;
        private string _remainingTimeText;
        private IEnumerable<DateTime> _allDates;
        private DateTime _maxDate;
        private DateTime _minDate;
        /// <summary>
        /// Replaced at the start of each import. CancelCommand cancels the current one, and the
        /// import loop checks it after each file.
        /// </summary>
        private CancellationTokenSource _cts;
        private bool _splitChart = false;
        private readonly IChartHelper _chartHelper;
        /// <summary>
        /// Holds the doughnut entries. PercentageDoughnut writes the first two, and DataDoughnut
        /// copies them for binding.
        /// </summary>
        DoughnutChartViewModel doughnutValue = new DoughnutChartViewModel();
        /// <summary>
        /// Energy totals start at zero and are recomputed by UpdateSeries on each load.
        /// </summary>
        private double? _consommationkWh = 0;

        private double? _solarkWh = 0;

        private double? _generatorkWh = 0;

        private double _percentageDoughnut;

        private int _dayMissing;

        private int _totalDays;
        #endregion

        #region Public
        #region Series
        /// <summary>
        /// Filled once by AddSeries in the constructor and keyed by track name. UpdateSeries
        /// replaces each entry's Points on every load.
        /// </summary>
        public ObservableDictionary<string, Data> AllSeries { get; set; } = new ObservableDictionary<string, Data>();
        #endregion

        #region Commands
        /// <summary>
        /// Chart actions are forwarded to the IChartHelper resolved in the constructor. Each read
        /// of these properties builds a new Command.
        /// </summary>
        public ICommand PrintCommand => new Command((param) => _chartHelper.Print(param));
        public ICommand ExportCommand => new Command((param) => _chartHelper.Export(param));
        public ICommand FullscreenCommand => new Command((param) => _chartHelper.Fullscreen(param));
        public ICommand UpdateCommand => new Command((param) => _chartHelper.Update(param));
        public ICommand MouseMoveCommand => new Command((param) => _chartHelper.MouseMove(param));
        public ICommand CalendarOpenedCommand => new Command((param) => _chartHelper.CalendarOpened(param));
        /// <summary>
        /// Used to change the range in the DatePicker
        /// </summary>
        public ICommand ChangeRangeCommand => new Command((param) =>
        {
            // Expects one of the words ConvertIdToRange returns ("day", "week", "month", "year").
            // A parameter that is not a string does nothing.
            string range = param as string;
            if (range == null) return;
            GetData(range);
        });

        /// <summary>
        /// Go to import data page
        /// </summary>
        public ICommand LoadDatalogsCommand => new Command(() =>
        {            
            //Reset of cancellation token
            _cts = new CancellationTokenSource();
            // Captured once, so the worker task and its loop keep watching this import's source
            // even if a later import replaces _cts.
            var token = _cts.Token;

            Dictionary<string, string> filters = new Dictionary<string, string>
            {
                { Utils.Translate("CSV_FILES_TEXT"), ".csv" }
            };
            var fileHelper = Mvx.IoCProvider.Resolve<IFileHelper>();
            var files = fileHelper.ChooseFiles("", filters);
            // Cancelling the dialog or choosing nothing returns before any loading flag is set.
            if (files == null || files.Count == 0) return;

            IsDataLoading = true;
            IsImportingCSV = true;

            // Only the first file decides the database. Its folder's full path is the key, so
            // every chosen file goes into that folder's database, and the path added to the recent
            // list is that key plus ".studb".
            FileInfo info = new FileInfo(files.ElementAt(0));
            DirectoryInfo dirInfo = new DirectoryInfo(info.DirectoryName);
            var databaseName = dirInfo.FullName;
            // TryGet returns the database registered under the folder key. Its connection is
            // closed here, and GetData opens it again when the finished import is loaded.
            var conn = SQLiteDatabaseManager.Instance.TryGet<SQLiteDatalogsDatabase>(databaseName).Connection;
            conn.Close();
            var fullPath = databaseName + ".studb";

            Mvx.IoCProvider.Resolve<RecentDatabases>().AddRecentPath(fullPath);

            // The import runs on a worker task. The loading, remaining-time and path texts are set
            // from that task and from the timer's callbacks.
            Task.Factory.StartNew(() =>
            {
                int count = 0;
                int nbrFile = files.Count;
                if(nbrFile <= 0)
                {
                    IsFolderEmpty = true;
                    Thread.Sleep(3000);
                    IsDataLoading = false;
                    return;
                }
                IsFolderEmpty = false;
                //Reset time timer
                var time = TimeSpan.MinValue;
                // Holds one duration in milliseconds per finished file. Each addition raises
                // CollectionChanged, which recomputes the estimate.
                MvxObservableCollection<long> times = new MvxObservableCollection<long>();

                // Ticks every second to count the estimate down between file completions.
                Timer timer = new Timer(1000);

                //Declare actions
                Action updateRemainingTime = () =>
                {
                    RemainingTimeText = Utils.Translate("REMAINING_TIME") + " : " +
                        Utils.ToDynamicString(time);
                };
                // Shows the remaining-time text immediately, before the first tick.
                updateRemainingTime();

                ElapsedEventHandler elapsedAction = (sender, e) => 
                { 
                    if(time > TimeSpan.Zero) 
                        time = time.Subtract(new TimeSpan(0, 0, 1)); 
                    updateRemainingTime(); 
                };
                NotifyCollectionChangedEventHandler collectionChangedAction = (sender, e) => 
                {
                    // Files left is nbrFile minus count. Because count is incremented before the
                    // duration is added, after the 2nd of 5 files the mean is multiplied by 3.
                    // Example: durations of 1200 and 800 ms average 1000 ms, giving 3 s.
                    time = TimeAverage(times, (nbrFile - count));
                };
                Action updateLoadingText = () =>
                {
                    // Shows the number of files finished so far, so the first file reads "0 / n".
                    LoadingText = string.Format("{0} : {1} / {2}", Utils.Translate("LOADING_DATA"), count, nbrFile);
                };
                Action updateSavePathText = () =>
                {
                    SavePathText = Utils.Translate("SAVE_PATH") + " " + fullPath;
                };
                updateSavePathText();

                // While importing, a language change rebuilds all three texts in the new language,
                // keeping the current counter, estimate and path.
                CultureChangedEventHandler cultureChanged = () =>
                {
                    updateRemainingTime();
                    updateSavePathText();
                    updateLoadingText();
                };

                // Single exit path for both completion and cancellation. It detaches the three
                // handlers and disposes the timer, then resets the screen and selects the database
                // through CancelOrEndAction.
                Action endImport = () =>
                {
                    Manager.CultureChanged -= cultureChanged;
                    timer.Elapsed -= elapsedAction;
                    timer.Dispose();
                    times.CollectionChanged -= collectionChangedAction;
                    CancelOrEndAction(databaseName);
                };

                //Assign dependencies
                Manager.CultureChanged += cultureChanged;
                // Handlers are attached before the timer starts and the loop begins, so the first
                // tick and the first measured file already update the texts.
                times.CollectionChanged += collectionChangedAction;
                timer.Elapsed += elapsedAction;
                timer.Start();
                    
                //Import everything
                foreach (var file in files)
                {
                    

                    updateLoadingText();


                    // Times only this file, from before reading to after processing.
                    Stopwatch sw = new Stopwatch();

                    sw.Start();
                    try
                    {
                        FileInfo fileInfo = new FileInfo(file);
                        StreamReader stream = fileHelper.ReadFile(file, Encoding.UTF8);
                        // The whole file is read as UTF-8 text and converted back to UTF-8 bytes,
                        // the form the parser takes.
                        ValvalixCsvParser csvParser = new ValvalixCsvParser(Encoding.UTF8.GetBytes(stream.ReadToEnd()));
                        stream.Close();
                        csvParser.Parse();
                        // Writes the parsed content into the database named by the folder key,
                        // passing the file's name.
                        CsvProcessor csvProcessor = new CsvProcessor(csvParser, databaseName, fileInfo.Name);
                        csvProcessor.Process();
                    }
                    catch (Exception)
                    {
                        // A file that cannot be read or parsed is skipped, as one that cannot be
                        // stored is, and the import goes on with the next.
                    }
                    // Counted even when the file failed, so the counter and the files-left figure
                    // advance either way.
                    count++;
                    //Do not measure and not count until it is totally cancel
                    if (token.IsCancellationRequested)
                    {
                        // Cancellation takes effect only between files. The file in progress is
                        // finished first, and its duration is not added.
                        endImport.Invoke();
                        return;
                    }
                    sw.Stop();

                    //Update list of execution time to
                    //get them and predict the remaining time
                    times.Add(sw.ElapsedMilliseconds);
                }
                //and finally open it
                endImport.Invoke();
            }, token);
        });

        /// <summary>
        /// Lets the user pick an existing .studb file. StartWithDb ignores a blank or null path.
        /// </summary>
        public ICommand OpenDatalogsCommand => new Command(() =>
        {
            var filters = new Dictionary<string, string>
            {
                { Utils.Translate("DATABASE_FILE_TEXT"), ".studb" }
            };

            var fileHelper = Mvx.IoCProvider.Resolve<IFileHelper>();
            var path = fileHelper.ChooseFileOrFolder("", false, filters);
            StartWithDb(path);
        });
        public ICommand CancelCommand => new Command(() =>
        {
            // Only requests cancellation. The import loop sees it after the current file and then
            // runs its end action.
            _cts.Cancel();
        });
        #endregion

        #region Setters and Getters
        #region DataLogs
        /// <summary>
        /// List of available hour in drop-down (range from 0 to 23) with 
        /// an integer
        /// </summary>
        public List<int> HoursList => _hoursList;
        /// <summary>
        /// List of available minute in drop-down (range from 0 to 59) with 
        /// an integer
        /// </summary>
        public List<int> MinutesList => _minutesList;
        /// <summary>
        /// Raw bytes of the export, print and zoom resources, exposed for binding.
        /// </summary>
        public byte[] Export => Properties.Resources.export;
        public byte[] Print => Properties.Resources.print;
        public byte[] Zoom => Properties.Resources.zoom;
        /// <summary>
        /// List of available dates in picker
        /// </summary>
        public MvxObservableCollection<DateWithStyle> SpecDates
        {
            get
            {
                return _specDates;
            }
            set
            {
                SetProperty(ref _specDates, value);
            }
        }
        /// <summary>
        /// Date of the datepicker FROM + minute and hour from the TimePicker FROM
        /// </summary>
        public DateTime SelectedDateFrom
        {
            get
            {
                //Return same DateTime with the time of the selected time
                return new DateTime(_selectedDateFrom.Year, _selectedDateFrom.Month, _selectedDateFrom.Day, this.SelectedHourFrom, this.SelectedMinuteFrom, 0);
            }
            set
            {
                //If the value is DateTime.MinValue then it means that the Date picker has reset the value
                //Hack because Statics ressources cannot be updated with the DatePicker value ans the minimum value must be updated
                if (value == DateTime.MinValue)
                {
                    //Get the old value
                    DateTime oldValue = _selectedDateFrom.Date;
                    //Set the value to the reset val to update the static ressources
                    SetProperty(ref _selectedDateFrom, value);
                    //Set the value to the old value
                    SetProperty(ref _selectedDateFrom, oldValue);
                }
                else
                {
                    //If the new value is different
                    bool hasChange = _selectedDateFrom != value;
                    // Only a real change reloads. The stored value may carry a time, which the
                    // getter discards.
                    SetProperty(ref _selectedDateFrom, value);
                    if (hasChange) GetData();
                }
            }
        }
        /// <summary>
        /// Date of the datepicker TO + minute and hour from the TimePicker TO
        /// </summary>
        public DateTime SelectedDateTo
        {
            get
            {
                //Return same DateTime with the time of the selected time
                return new DateTime(_selectedDateTo.Year, _selectedDateTo.Month, _selectedDateTo.Day, this.SelectedHourTo, this.SelectedMinuteTo, 0);
            }
            set
            {
                //If the value is DateTime.MinValue then it means that the Date picker has reset the value
                //Hack because Statics ressources cannot be updated with the DatePicker value ans the minimum value must be updated
                if (value == DateTime.MinValue)
                {
                    //Get the old value
                    DateTime oldValue = _selectedDateTo.Date;
                    //Set the value to the reset val to update the static ressources
                    SetProperty(ref _selectedDateTo, value);
                    //Set the value to the old value
                    SetProperty(ref _selectedDateTo, oldValue);
                }
                else
                {
                    //If the new value is different
                    bool hasChange = _selectedDateTo != value;
                    SetProperty(ref _selectedDateTo, value);
                    if (hasChange) GetData();
                }
            }
        }
        /// <summary>
        /// Time of the TimePicker FROM (hour) and update the SelectedDateFrom
        /// </summary>
        public int SelectedHourFrom
        {
            get
            {
                return _selectedHourFrom;
            }
            set
            {
                bool hasChange = (_selectedHourFrom != value);
                // Compared before SetProperty so the reload runs only on a real change.
                // SelectedDateFrom is then raised so bindings read the date combined with the new
                // hour.
                SetProperty(ref _selectedHourFrom, value);
                if (hasChange)
                {
                    GetData();
                    //If an update is needed
                    RaisePropertyChanged(nameof(SelectedDateFrom));
                }
            }
        }
        /// <summary>
        /// Time of the TimePicker FROM (minute) and update the SelectedDateFrom
        /// </summary>
        public int SelectedMinuteFrom
        {
            get
            {
                return _selectedMinuteFrom;
            }
            set
            {
                bool hasChange = (_selectedMinuteFrom != value);
                // Same pattern as the hour: reload on a real change, then raise SelectedDateFrom,
                // whose getter combines the date with this minute.
                SetProperty(ref _selectedMinuteFrom, value);
                if (hasChange)
                {
                    //If an update is needed
                    if (hasChange)
                    {
                        GetData();
                        RaisePropertyChanged(nameof(SelectedDateFrom));
                    }
                }
            }
        }
        /// <summary>
        /// Time of the TimePicker TO (hour) and update the SelectedDateTo
        /// </summary>
        public int SelectedHourTo
        {
            get
            {
                return _selectedHourTo;
            }
            set
            {
                bool hasChange = (_selectedHourTo != value);
                // Reloads on a real change and raises SelectedDateTo, whose getter combines the
                // stored date with this hour.
                SetProperty(ref _selectedHourTo, value);
                //If an update is needed
                if (hasChange)
                {
                    GetData();
                    RaisePropertyChanged(nameof(SelectedDateTo));
                }
            }
        }
        /// <summary>
        /// Time of the TimePicker TO (minute) and update the SelectedDateTo
        /// </summary>
        public int SelectedMinuteTo
        {
            get
            {
                return _selectedMinuteTo;
            }
            set
            {
                bool hasChange = (_selectedMinuteTo != value);
                // Reloads on a real change and raises SelectedDateTo so bindings see the new end
                // minute.
                SetProperty(ref _selectedMinuteTo, value);
                //If an update is needed
                if (hasChange)
                {
                    GetData();
                    RaisePropertyChanged(nameof(SelectedDateTo));
                }
            }
        }

        public double? ConsommationkWh 
        { 
            get
            { 
                return _consommationkWh;
            }
            set
            {
                // A null or negative total is ignored. The lifted comparison null >= 0 is false,
                // so the negation returns early.
                if (!(value >= 0))
                    return;
                if (value != _consommationkWh)
                    {
                        _consommationkWh = value;
                        SetProperty(ref _consommationkWh, value);
                        RaisePropertyChanged(nameof(ConsommationkWh));
                    }
            }
        }

        public double? SolarkWh 
        {
            get
            { 
                return _solarkWh;
            }
            set
            {
                // Same rule as ConsommationkWh: null or negative values leave the previous total
                // in place.
                if (!(value >= 0))
                    return;
                if (value != _solarkWh)
                    {
                        _solarkWh = value;
                        SetProperty(ref _solarkWh, value);
                        RaisePropertyChanged(nameof(SolarkWh));
                    }
            }
        }

        public double? GeneratorkWh
        {
            get
            {
                return _generatorkWh;
            }
            set
            {
                // Unlike the other two totals, any value is accepted here, including null and
                // negatives.
                if (value != _generatorkWh)
                {
                    _generatorkWh = value;
                    SetProperty(ref _generatorkWh, value);
                    RaisePropertyChanged(nameof(GeneratorkWh));
                }
            }
        }

        public string ExportTitle => Utils.Translate("EXPORT_TITLE_PDF");
        public string PrintTitle => Utils.Translate("PRINT_TITLE");
        public string FullscreenTitle => Utils.Translate("FULLSCREEN_TITLE");

        public double PercentageDoughnut
        {
            get
            {
                return _percentageDoughnut;
            }
            set
            {
                // Negative or unchanged values are ignored. The first doughnut entry gets the
                // percentage and the second gets the rest, floored at zero: 75 gives 75 and 25,
                // and 101 gives 101 and 0. DataDoughnut is then raised so the view takes a fresh
                // copy.
                if (value >= 0 && value != _percentageDoughnut)
                {
                    SetProperty(ref _percentageDoughnut, value);
                    doughnutValue.Data[0].Percentage = _percentageDoughnut;
                    doughnutValue.Data[1].Percentage = (_percentageDoughnut > 100) ? 0 : 100 - _percentageDoughnut;
                    RaisePropertyChanged(nameof(DataDoughnut));
                    RaisePropertyChanged(nameof(PercentageDoughnut));

                }
            }
        }

        public int DayMissing
        {
            get
            {
                return _dayMissing;
            }
            set
            {
                // Only non-negative values that differ from the current count are stored.
                if (value != _dayMissing && value >= 0)
                {
                    SetProperty(ref _dayMissing, value);
                    _dayMissing = value;
                    RaisePropertyChanged(nameof(_dayMissing));
                }
            }
        }

        public int TotalDays
        {
            get
            {
                return _totalDays;
            }
            set
            {
                SetProperty(ref _totalDays, value);
                if (value != _totalDays && value >= 0)
                {
                    _totalDays = value;
                    RaisePropertyChanged(nameof(_totalDays));
                }
            }
        }

        /// <summary>
        /// Name for the SQLite database
        /// </summary>
        public string SelectedDatabaseName
        {
            get
            {
                return _selectedDatabaseName;
            }
            set
            {
                // Compared before SetProperty. Assigning SelectedDateId 1 goes through its setter,
                // which has no equality check, so a new database always loads the week range, even
                // when the id was already 1.
                bool hasChange = _selectedDatabaseName != value;
                SetProperty(ref _selectedDatabaseName, value);
                if (hasChange)
                {
                    //Set wanted range to day
                    SelectedDateId = 1;
                }
            }
        }
        /// <summary>
        /// String for the currently selected Date range
        /// </summary>
        public string SelectedDateRange
        {
            get
            {
                // SelectedDateId must be 0 to 3 here. RangeItems lists its labels in the same
                // order as ConvertIdToRange.
                return RangeItems[SelectedDateId];
            }
        }
        /// <summary>
        /// Date range Id - Value : [0-3] - Get data using ChangeRange and GetData
        /// </summary>
        public int SelectedDateId
        {
            get
            {
                return _selectedDateId;
            }
            set
            {
                // -1 leaves the id and the window as they are and only makes bindings re-read the
                // label. Any other id is stored and loads its range. An id outside 0 to 3 converts
                // to an empty range, so GetData reloads the current window unchanged.
                if (value == -1)
                    RaisePropertyChanged(nameof(SelectedDateRange));
                else
                {
                    SetProperty(ref _selectedDateId, value);
                    GetData(ConvertIdToRange(_selectedDateId));
                }
            }
        }
        #endregion

        #region Graph
        /// <summary>
        /// Data displayed on the doughnut chart
        /// </summary>
        public MvxObservableCollection<DoughnutChartModel> DataDoughnut => new MvxObservableCollection<DoughnutChartModel>(doughnutValue.Data);
        /// <summary>
        /// List of available charts title
        /// </summary>
        public MvxObservableCollection<string> GraphTitles => new MvxObservableCollection<string>(new List<string>
        {
            "GRAPH_SYS_POW_BAT_SOC",
            "GRAPH_SYS_ENERGY",
            "GRAPH_BAT_VOLT_SOC",
            "GRAPH_BAT_CURR_SOC",
            "GRAPH_XT_POW_FREQ_ACOUT",
            "GRAPH_XT_ENERGY",
            "GRAPH_XT_VOLT_FREQ_ACIN",
            "GRAPH_XT_CURR_RELAY",
            "GRAPH_XT_AUX_CONTACTS",
            "GRAPH_XT_REM_ENTRY",
            "GRAPH_VT_POWER",
            "GRAPH_VT_VOLT",
            "GRAPH_VT_ENERGY",
            "GRAPH_VT_BATTERY",
            "GRAPH_VT_AUX_CONTACTS",
            "GRAPH_VS_POWER",
            "GRAPH_VS_VOLT",
            "GRAPH_VS_ENERGY",
            "GRAPH_VS_BATTERY",
            "GRAPH_VS_AUX_CONTACTS",
            "GRAPH_SYS_SOL_CONS"
        });
        /// <summary>
        /// List of available charts title
        /// </summary>
        public MvxObservableCollection<string> GraphText => new MvxObservableCollection<string>(new List<string>
        {
            "G_SOLAR_PER",
            "G_CONS_S",
            "G_GRID_GEN_S",
            "G_SOLAR_S",
            "DAYS",
            "MISSING"
        });
        /// <summary>
        /// List of available datalog title displayed on the top
        /// </summary>
        public MvxObservableCollection<string> RangeItems => new MvxObservableCollection<string>(new List<string>
        {
            Utils.Translate("R_DAY"),
            Utils.Translate("R_WEEK"),
            Utils.Translate("R_MONTH"),
            Utils.Translate("R_YEAR")
        });
        /// <summary>
        /// Explaining text about what happening during the importation
        /// </summary>
        public string LoadingText
        {
            get
            {
                return _loadingText;
            }
            set
            {
                SetProperty(ref _loadingText, value);
            }
        }
        /// <summary>
        /// Remaining among of time from the importation
        /// </summary>
        public string RemainingTimeText
        {
            get
            {
                return _remainingTimeText;
            }
            set
            {
                SetProperty(ref _remainingTimeText, value);
            }
        }
        /// <summary>
        /// Explaining text about the save path
        /// </summary>
        public string SavePathText
        {
			get
			{
                return _savePathText;
			}
            set
            {
                SetProperty(ref _savePathText, value);
            }
        }
        /// <summary>
        /// Cancel text
        /// </summary>
        public string CancelText => "CANCEL";
        /// <summary>
        /// Import text
        /// </summary>
        public string LoadDatalogsText => "LOAD_DATALOGS";
        /// <summary>
        /// Open text
        /// </summary>
        public string OpenDatalogsText => "OPEN_DATALOGS";

        /// <summary>
        /// Returned as a key, like the other button texts above.
        /// </summary>
        public string NoFileText => "NO_FILE";
        #endregion

        #region Fullscreen
        /// <summary>
        /// Visibility of the background for fullscreen
        /// </summary>
        public bool FullscreenVisibility
        {
            get
            {
                return _fullscreenVisibility;
            }
            set
            {
                SetProperty(ref _fullscreenVisibility, value);
            }
        }
        /// <summary>
        /// Content displayed on full screen
        /// </summary>
        public object FullscreenContent
        {
            get
            {
                return _fullscreenContent;
            }
            set
            {
                SetProperty(ref _fullscreenContent, value);
            }
        }
        /// <summary>
        /// Whether data is being loaded
        /// </summary>
        public bool IsDataLoading
        {
            get
            {
                return _isDataLoading;
            }
            set
            {
                SetProperty(ref _isDataLoading, value);
            }
        }

        public bool IsFolderEmpty
        {
            get
            {
                return _isFolderEmpty;
            }
            set
            {
                SetProperty(ref _isFolderEmpty, value);
            }
        }
        /// <summary>
        /// Whether the csv is being imported
        /// </summary>
        public bool IsImportingCSV
        {
            get
            {
                return _isImportingCSV;
            }
            set
            {
                SetProperty(ref _isImportingCSV, value);
            }
        }
        #endregion

        #region Misc
        /// <summary>
        /// Distinct days found in the LowDataPoints table, set by ChangeRange together with MinDate
        /// and MaxDate.
        /// </summary>
        public IEnumerable<DateTime> AllDates
        {
            get
            {
                return _allDates;
            }
            set
            {
                SetProperty(ref _allDates, value);
            }
        }
        public DateTime MaxDate
        {
            get
            {
                return _maxDate;
            }
            set
            {
                SetProperty(ref _maxDate, value);
            }
        }
        public DateTime MinDate
        {
            get
            {
                return _minDate;
            }
            set
            {
                SetProperty(ref _minDate, value);
            }
        }
        public MvxObservableCollection<TabControlItem> TabControlItems
        {
            get
            {
                return _tabControlItems;
            }
            set
            {
                SetProperty(ref _tabControlItems, value);
            }
        }
        /// <summary>
        /// Display series in separated graph
        /// </summary>
        public bool SplitChart
        {
            get
            {
                return _splitChart;
            }
            set
            {
                SetProperty(ref _splitChart, value);
            }
        }

        public int SplitIconSize => 30;
        #endregion
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// AddSeries runs once here, so AllSeries is complete before any load. The subscription to
        /// Manager.CultureChanged keeps this instance referenced until Unload removes it.
        /// </summary>
        public GraphsViewModel()
        {
            TabControlItems.Clear();
            TabControlItems.Add(new TabControlItem { Header = "TAB_SYSTEM" });
            TabControlItems.Add(new TabControlItem { Header = "TAB_XTENDER" });
            TabControlItems.Add(new TabControlItem { Header = "TAB_VARIOTRACK" });
            TabControlItems.Add(new TabControlItem { Header = "TAB_VARIOSTRING" });
            AddSeries();
            Manager.CultureChanged += CultureChanged;
            _chartHelper = Mvx.IoCProvider.Resolve<IChartHelper>();
        }
        #endregion

        #region Public methods

        #region Load Data
        /// <summary>
        /// Loads the window for the selected database. It returns at once with no database or while
        /// a load runs. Otherwise it sets IsDataLoading, applies the range if one is given,
        /// refreshes SpecDates, picks a table and starts the fetch. IsDataLoading stays set until
        /// the fetch's finally block clears it.
        /// </summary>
        void GetData(string range = "")
        {
            if (string.IsNullOrWhiteSpace(SelectedDatabaseName))
                return;

            //Do not update if data are already loading
            if (IsDataLoading)
                return;

            //Start data loading
            IsDataLoading = true;

            var conn = SQLiteDatabaseManager.Instance.TryGet<SQLiteDatalogsDatabase>(SelectedDatabaseName);
            // Opened here. The fetch checks the state again and returns without data if the
            // connection was closed in between.
            conn.Connection.Open();
            // With "MIN" and the type name HighDataPoint, this becomes "SELECT MIN(Timestamp) FROM
            // HighDataPoints". Table names are the type name plus "s".
            const string maxMinSql = "SELECT {0}(Timestamp) FROM {1}s";

            // Tried in this order, and the first type whose condition holds is used. If neither of
            // the first two qualifies, LowDataPoint is used, because currentTable keeps the last
            // type visited.
            var mapping = new Type[]
            {
                typeof(HighDataPoint),
                typeof(MediumDataPoint),
                typeof(LowDataPoint)
            };

            Type currentTable = null;

            if (!string.IsNullOrEmpty(range))
                ChangeRange(range);

            // Runs after ChangeRange, against the same database, so the calendar highlights match
            // the database being loaded.
            AddSpecDates();

            foreach (var type in mapping)
            {
                currentTable = type;
                string min = string.Format(maxMinSql, "MIN", currentTable.Name);
                string max = string.Format(maxMinSql, "MAX", currentTable.Name);
                DateTime? minRange = conn.Connection.QuerySingle<DateTime?>(min);
                DateTime? maxRange = conn.Connection.QuerySingle<DateTime?>(max);

                //Nothing in the table
                if (minRange.HasValue && maxRange.HasValue)
                {
                    // Both spans count whole days. Example: a week window from day D-6 00:00 to
                    // day D 23:59 gives 6, and logs spanning 20 days give 20. HighDataPoint then
                    // fails (6 is not below 5), and MediumDataPoint is chosen (6 is below 30, 20
                    // is within 180). An empty table never stops the loop.
                    int dateRange = (this.SelectedDateTo - this.SelectedDateFrom).Days;
                    int datalogRange = maxRange.Value.Subtract(minRange.Value).Days;

                    if (
                        (type.Name == "HighDataPoint" && dateRange < 5 && datalogRange <= 30)
                        ||
                        (type.Name == "MediumDataPoint" && dateRange < 30 && datalogRange <= 180)
                        )
                        break;
                }
            }
            // Fetches the chosen table on a worker thread and passes the rows inside the window to
            // UpdateSeries. Its finally block always unhooks the cancel handler and clears
            // IsDataLoading, whether the fetch completes, is cancelled or throws.
            async Task FetchData()
            {
                //Add cancellable task K.I.S.S
                CancellationTokenSource tokenSource = new CancellationTokenSource();

                //We must cancel dataloading if the client changes the instance !
                void CancelDataLoading()
                {
                    tokenSource.Cancel();
                }

                // Closing a database through the manager cancels the running query. The handler is
                // removed again in finally.
                SQLiteDatabaseManager.Instance.Closing += CancelDataLoading;

                //Cancellable task
                try
                {
                    await Task.Run(async () =>
                    {
                        //Check if database is still connect
                        if (conn.Connection.State != System.Data.ConnectionState.Open)
                        {
                            return;
                        }
                        //Do the query asynconously !
                        CommandDefinition commandDefinition = new CommandDefinition(
                            $"SELECT * FROM {currentTable.Name}s", cancellationToken: tokenSource.Token, flags: CommandFlags.Buffered);

                        List<DataPoint> res = (await conn.Connection.QueryAsync<DataPoint>(commandDefinition))
                            ?.Where(x => x.Timestamp >= SelectedDateFrom && x.Timestamp <= SelectedDateTo)
                            .ToList() ?? new List<DataPoint>();

                        // Runs on the worker thread, so the series, totals and percentage are
                        // updated from there.
                        UpdateSeries(res);
                    }, tokenSource.Token);
                }
                finally
                {
                    // A cancelled query ends the loading too, so the next GetData can load again.
                    SQLiteDatabaseManager.Instance.Closing -= CancelDataLoading;
                    IsDataLoading = false;
                }
            }
            // Starts the fetch without awaiting it, so GetData returns while the load goes on.
            _ = MvxNotifyTask.Create(FetchData);
        }

        /// <summary>
        /// Builds the list of (label, track, count) entries and registers each as a series. Xtender
        /// entries use count 3, giving three series per track. The VT and VS blocks are generated
        /// from base tracks and rely on the consecutive enum values that follow each base.
        /// </summary>
        void AddSeries()
        {
            var series = new List<Tuple<string, DatalogTracks, int>>()
            {
                //System overall
                new Tuple<string, DatalogTracks, int>("G_GRID_GEN", DatalogTracks.PowerActiveACin, 1),
                new Tuple<string, DatalogTracks, int>("G_CONS", DatalogTracks.PowerActiveACout, 1),
                new Tuple<string, DatalogTracks, int>("G_CONS_MAX", DatalogTracks.PowerACoutMax, 1),
                new Tuple<string, DatalogTracks, int>("G_SOLAR", DatalogTracks.PowerPv, 1),
                new Tuple<string, DatalogTracks, int>("G_SOC", DatalogTracks.BspSoc, 1),
                new Tuple<string, DatalogTracks, int>("G_GRID_GEN_S", DatalogTracks.EnergyACin, 1),
                new Tuple<string, DatalogTracks, int>("G_CONS_S", DatalogTracks.EnergyACout, 1),
                new Tuple<string, DatalogTracks, int>("G_SOLAR_S", DatalogTracks.EnergyPv, 1),

                //Battery
                new Tuple<string, DatalogTracks, int>("G_MIN", DatalogTracks.BatVoltageMin, 1),
                new Tuple<string, DatalogTracks, int>("G_AVG", DatalogTracks.BatVoltageAvg, 1),
                new Tuple<string, DatalogTracks, int>("G_MAX", DatalogTracks.BatVoltageMax, 1),
                new Tuple<string, DatalogTracks, int>("G_LVD", DatalogTracks.BatVoltageLVD, 1),
                new Tuple<string, DatalogTracks, int>("G_FLOAT", DatalogTracks.BatVoltageFloating, 1),
                new Tuple<string, DatalogTracks, int>("G_ABS", DatalogTracks.BatVoltageAbsorption, 1),
                new Tuple<string, DatalogTracks, int>("G_EQU", DatalogTracks.BatVoltageEgalisation, 1),
                new Tuple<string, DatalogTracks, int>("G_CURR", DatalogTracks.BspCurrent, 1),
                new Tuple<string, DatalogTracks, int>("G_TEMP", DatalogTracks.BatTemperature, 1),

                //Xtender
                new Tuple<string, DatalogTracks, int>("G_GRID_GEN", DatalogTracks.PowerActiveACinL1, 3),
                new Tuple<string, DatalogTracks, int>("G_CONS", DatalogTracks.PowerActiveACoutL1, 3),
                new Tuple<string, DatalogTracks, int>("G_CONS_MAX", DatalogTracks.PowerACoutMaxL1, 3),
                new Tuple<string, DatalogTracks, int>("G_FREQ_ACOUT", DatalogTracks.FrequencyACoutL1, 3),
                new Tuple<string, DatalogTracks, int>("G_GRID_GEN_S", DatalogTracks.EnergyACinL1, 3),
                new Tuple<string, DatalogTracks, int>("G_CONS_S", DatalogTracks.EnergyACoutL1, 3),
                new Tuple<string, DatalogTracks, int>("G_VOLT", DatalogTracks.VoltageACinL1, 3),
                new Tuple<string, DatalogTracks, int>("G_FREQ_IN", DatalogTracks.FrequencyACinL1, 3),
                new Tuple<string, DatalogTracks, int>("G_CURR_IN", DatalogTracks.CurrentACinL1, 3),
                new Tuple<string, DatalogTracks, int>("G_REL_TRANS", DatalogTracks.RelTransferL1, 3),
                new Tuple<string, DatalogTracks, int>("G_REL_AUX1", DatalogTracks.RelAux1L1, 3),
                new Tuple<string, DatalogTracks, int>("G_REL_AUX2", DatalogTracks.RelAux2L1, 3),
                new Tuple<string, DatalogTracks, int>("G_REMOTE_ENTRY", DatalogTracks.RemoteEntryL1, 3),

                //VT
            };
            int[] values =
            {
                (int)DatalogTracks.VT1PvPower,
                (int)DatalogTracks.VT1PvVoltage,
                (int)DatalogTracks.VT1PvEnergy,
                (int)DatalogTracks.VT1BatVoltage
            };
            // For each of the four VT base tracks, adds 15 series labelled VT1 to VT15, on the
            // base value and the next 14 enum values.
            for (int x = 0; x < 4; x++)
            {
                int currentValue = values[x];
                for (int i = 1; i <= 15; i++)
                {
                    series.Add(new Tuple<string, DatalogTracks, int>("VT" + i.ToString(), (DatalogTracks)currentValue, 1));
                    currentValue++;
                }
            }
            series.Add(new Tuple<string, DatalogTracks, int>("G_VT1_AUX1", DatalogTracks.VT1RelAux1, 1));
            series.Add(new Tuple<string, DatalogTracks, int>("G_VT1_AUX2", DatalogTracks.VT1RelAux2, 1));
            int value = (int)DatalogTracks.VS1PvPower;
            int value2 = (int)DatalogTracks.VS1s1PvPower;
            int value3 = (int)DatalogTracks.VS1s2PvPower;
            int n = 0;
            // Runs 30 passes. After pass 15, the bases switch to the voltage tracks and i
            // restarts; n prevents a second switch. Each pass adds a main, an s1 and an s2 series,
            // so 90 entries come out.
            for (int i = 1; i <= 15; i++)
            {
                series.Add(new Tuple<string, DatalogTracks, int>("VS" + i.ToString(), (DatalogTracks)value, 1));
                series.Add(new Tuple<string, DatalogTracks, int>("VS" + i.ToString() + "s1", (DatalogTracks)value2, 1));
                series.Add(new Tuple<string, DatalogTracks, int>("VS" + i.ToString() + "s2", (DatalogTracks)value3, 1));
                value++;
                value2++;
                value3++;

                if (i == 15 && n == 0)
                {
                    value = (int)DatalogTracks.VS1PvVoltage;
                    value2 = (int)DatalogTracks.VS1s1PvVoltage;
                    value3 = (int)DatalogTracks.VS1s2PvVoltage;
                    i = 0;
                    n++;
                }
            }
            value = (int)DatalogTracks.VS1PvEnergy;
            n = 0;
            // Same restart pattern: 15 energy tracks, then 15 battery voltage tracks, all labelled
            // VS1 to VS15.
            for (int i = 1; i <= 15; i++)
            {
                series.Add(new Tuple<string, DatalogTracks, int>("VS" + i.ToString(), (DatalogTracks)value, 1));
                value++;
                if (i == 15 && n == 0)
                {
                    value = (int)DatalogTracks.VS1BatVoltage;
                    i = 0;
                    n++;
                }
            }
            series.Add(new Tuple<string, DatalogTracks, int>("G_VS1_REL_AUX1", DatalogTracks.VS1RelAux1, 1));
            series.Add(new Tuple<string, DatalogTracks, int>("G_VS1_REL_AUX2", DatalogTracks.VS1RelAux2, 1));

            // Registered in list order, so each track gets its series key from AddSerie.
            for (int i = 0; i < series.Count; ++i)
            {
                AddSerie(series.ElementAt(i).Item2, series.ElementAt(i).Item1, series.ElementAt(i).Item3);
            }
        }

        /// <summary>
        /// With count 1, the series is keyed by the track name and references the track's value. A
        /// larger count adds one series per group. Example: count 3 on track value t gives keys
        /// Name-1 to Name-3, references t, t+1 and t+2, and GroupNumber 1 to 3.
        /// </summary>
        void AddSerie(DatalogTracks track, string refName, int count = 1)
        {
            string name = track.ToString();

            if (count == 1)
            {
                AllSeries.Add(name, new Data()
                {
                    ReferenceNumber = ((int)track),
                    Name = refName
                });
                return;
            }
            for (int i = 0; i < count; i++)
            {
                AllSeries.Add($"{name}-{i + 1}", new Data()
                {
                    ReferenceNumber = ((int)track + i),
                    Name = refName,
                    GroupNumber = i + 1
                });
            }
        }

        /// <summary>
        /// Splits the fetched rows among the series by reference number. It then derives the day
        /// counts, the three energy totals and the doughnut percentage from the three system energy
        /// series.
        /// </summary>
        void UpdateSeries(List<DataPoint> res)
        {
            // Inclusive count of calendar days: a day window gives 0 + 1 = 1, and a week window
            // gives 6 + 1 = 7.
            int nbrOfDays = SelectedDateTo.Subtract(SelectedDateFrom).Days + 1;  

            int daysMissing = 0;

            // A To that falls two or more days before From, or a window under 24 hours that
            // crosses midnight, counts as zero days.
            if (nbrOfDays < 0 || (SelectedDateTo.Subtract(SelectedDateFrom).Days == 0 && SelectedDateTo.Day != SelectedDateFrom.Day))
            {
                nbrOfDays = 0;
            }
            // Every series is replaced, so a series with no matching rows ends up with an empty
            // list.
            foreach (var Serie in AllSeries)
            {
                var currPoints = res
                    .Where(x => x.ReferenceNumber == Serie.Value.ReferenceNumber)
                    .OrderBy(x => x.Timestamp)
                    .ToList();

                Serie.Value.Points = currPoints;
                
            }

            // These keys are the names of the count-1 system energy tracks registered by
            // AddSeries.
            AllSeries.Where(s => s.Key == "EnergyACout" || s.Key == "EnergyACin" || s.Key == "EnergyPv").ToList().ForEach(Serie =>
            {
                //To get the nbr of days has info from Serie.Points
                int daysWithData = Serie.Value.Points.Select(x => x.Timestamp.Date).Distinct().Count();
                // daysMissing first holds the largest number of distinct days found in any of the
                // three series. It becomes the missing count further down.
                if (daysWithData > daysMissing)
                {
                    daysMissing = daysWithData;
                }

                switch (Serie.Key)
                {
                    case "EnergyACout":
                        // The sum of the point values inside the window, rounded to two decimals.
                        ConsommationkWh = Math.Round((double)Serie.Value.Points.Where(point => point.Timestamp >= SelectedDateFrom && point.Timestamp <= SelectedDateTo).Select(point => point.Value).Sum()
, 2);
                        break;
                    case "EnergyACin":
                        GeneratorkWh = Math.Round((double)Serie.Value.Points.Where(point => point.Timestamp >= SelectedDateFrom && point.Timestamp <= SelectedDateTo).Select(point => point.Value).Sum()
, 2);
                        break;
                    case "EnergyPv":
                        SolarkWh = Math.Round((double)Serie.Value.Points.Where(point => point.Timestamp >= SelectedDateFrom && point.Timestamp <= SelectedDateTo).Select(point => point.Value).Sum()
, 2);
                        break;
                }
            });

            // Example: a 7-day window whose best series has data on 5 days gives 2 missing days.
            // More data days than window days clamps to 0.
            daysMissing = nbrOfDays - daysMissing;
            if (daysMissing < 0)
            {
                daysMissing = 0;
            }
            DayMissing = daysMissing;
            TotalDays = nbrOfDays;
            try
            {
                // Nullable comparisons are false when either side is null. Every range sets a new
                // percentage.
                if (SolarkWh > 0 && ConsommationkWh > 0)
                {
                    if (GeneratorkWh < ConsommationkWh)
                    {
                        // The share of consumption not covered by grid or generator, truncated to
                        // an integer. Example: consumption 20 and grid 5 give 100 * 15 / 20 = 75.
                        PercentageDoughnut = (int)((100 * (ConsommationkWh - GeneratorkWh)) / ConsommationkWh);
                    }
                    else
                    {
                        // The grid or generator gave all that was consumed.
                        PercentageDoughnut = 0;
                    }
                }
                else
                {
                    // Without both solar and consumption, any grid or generator energy gives 0,
                    // and otherwise 101. PercentageDoughnut accepts 101 and shows it with a second
                    // segment of 0.
                    if (GeneratorkWh > 0)
                    {
                        PercentageDoughnut = 0;
                    }
                    else
                    {
                        PercentageDoughnut = 101;
                    }
                }
            }
            catch
            {
                // Any failure while computing the percentage shows 0.
                PercentageDoughnut = 0;
            }
        }

        /// <summary>
        /// Maps the ids used by SelectedDateId to the words ChangeRange switches on. Any other id
        /// gives an empty string, which GetData treats as no range change.
        /// </summary>
        public string ConvertIdToRange(int id)
        {
			switch (id)
			{
                case 0:
                    return "day";
                case 1:
                    return "week";
                case 2:
                    return "month";
                case 3:
                    return "year";
                default:
                    return "";
			}
        }

        #endregion

        #region Misc functors
        /// <summary>
        /// Raises the translated properties so bindings read them again. LoadingText is a stored
        /// string, so it is rebuilt directly.
        /// </summary>
        void CultureChanged()
        {
            RaisePropertyChanged(nameof(GraphTitles));
            RaisePropertyChanged(nameof(RangeItems));
            RaisePropertyChanged(nameof(SavePathText));
            RaisePropertyChanged(nameof(CancelText));
            RaisePropertyChanged(nameof(LoadDatalogsText));
            RaisePropertyChanged(nameof(OpenDatalogsText));
            RaisePropertyChanged(nameof(SelectedDateRange));
            RaisePropertyChanged(nameof(DataDoughnut));
            RaisePropertyChanged(nameof(GraphText));
            RaisePropertyChanged(nameof(FullscreenTitle));
            RaisePropertyChanged(nameof(PrintTitle));
            RaisePropertyChanged(nameof(ExportTitle));

            LoadingText = Utils.Translate("LOADING_DATA");
        }
        /// <summary>
        /// Detaches from Manager.CultureChanged, which the constructor subscribed. Without this
        /// call, the manager keeps invoking this instance.
        /// </summary>
        public void Unload()
        {
            Manager.CultureChanged -= CultureChanged;
        }

		#endregion

		#endregion
		#region Private methods

		#region Update dates and hours
		/// <summary>
		/// Sets the window from the newest logged day back by the given range, always as whole
		/// days. It returns without changes when no database is selected or LowDataPoints is empty.
		/// GetData calls it while IsDataLoading is set, so the reloads triggered by the setters
		/// return early.
		/// </summary>
		void ChangeRange(string range)
        {
            if (string.IsNullOrWhiteSpace(SelectedDatabaseName))
                return;

            var conn = SQLiteDatabaseManager.Instance.TryGet<SQLiteDatalogsDatabase>(SelectedDatabaseName);
            var numDataPointTable = conn.Connection.QueryFirst<int>("SELECT COUNT(*) FROM LowDataPoints");
            if (numDataPointTable == 0)
                return;
            // The newest timestamp is read first. AllDates holds distinct dates without time, so
            // MinDate and MaxDate are the midnights of the first and last logged days.
            var latestTimestamp = conn.Connection.Query<DateTime>("SELECT MAX(Timestamp) FROM LowDataPoints");
            AllDates = conn.Connection.Query<DateTime>("SELECT DISTINCT(DATE(Timestamp)) FROM LowDataPoints;");
            MinDate = AllDates.Min();
            MaxDate = AllDates.Max();

            // The newest timestamp is replaced by MaxDate whenever any day exists. The getter then
            // adds the selected end time.
            SelectedDateTo = latestTimestamp.First();
            //if new range
            if(AllDates.Count() > 0)
                SelectedDateTo = MaxDate;

            switch (range)
            {
                case "day":
                    SelectedDateFrom = SelectedDateTo;
                    break;
                case "week":
                    // Going back 6 days gives a 7-day inclusive window ending on the newest day.
                    // Month and year go back one calendar month or year from that day. An unknown
                    // range word leaves the start date unchanged.
                    SelectedDateFrom = SelectedDateTo.AddDays(-6);
                    break;
                case "month":
                    SelectedDateFrom = SelectedDateTo.AddMonths(-1);
                    break;
                case "year":
                    SelectedDateFrom = SelectedDateTo.AddYears(-1);
                    break;
            }

            // Resetting the times to the ends of the lists makes the window cover whole days from
            // the start day to the end day.
            SelectedHourTo = _hoursList.Last();
            SelectedMinuteTo = _minutesList.Last();
            SelectedHourFrom = _hoursList.First();
            SelectedMinuteFrom = _minutesList.First();
        }

        /// <summary>
        /// Rebuilds the highlighted calendar days: today first, then each FileDate from FilesParsed
        /// that parses. Blank or unparsable entries are skipped, and duplicates are kept.
        /// </summary>
        void AddSpecDates()
        {
            var conn = SQLiteDatabaseManager.Instance.TryGet<SQLiteDatalogsDatabase>(SelectedDatabaseName);
            var allFileDate = conn.Connection.Query<string>("SELECT FileDate FROM FilesParsed");

            SpecDates.Clear();
            SpecDates.Add(new DateWithStyle
            {
                Date = DateTime.Today,
                StyleName = "Today"
            });
            foreach (var dateStr in allFileDate)
            {
                if (!string.IsNullOrWhiteSpace(dateStr))
                {
                    var date = Utils.ParseSQLiteDateTime(dateStr);
                    if (date != null)
                        SpecDates.Add(new DateWithStyle
                        {
                            Date = date.Value,
                            StyleName = "Base"
                        });
                }
            }
        }
        #endregion

        #region Csv / Database misc functors

        /// <summary>
        /// Clears the import flags and texts, then selects the database. IsDataLoading is cleared
        /// first so the GetData reached through SelectedDatabaseName is not blocked. If the same
        /// name is already selected, no reload happens.
        /// </summary>
        void CancelOrEndAction(string selectedDb)
        {
            IsDataLoading = false;
            IsImportingCSV = false;
            LoadingText = Utils.Translate("LOADING_DATA");
            SavePathText = Utils.Translate("SAVE_PATH");
            RemainingTimeText = string.Empty;
            SelectedDatabaseName = selectedDb;
        }

        /// <summary>
        /// A blank path does nothing. Otherwise the path is added to the recent list, and the six
        /// characters of ".studb" are removed from its end, giving the same folder-path key form
        /// that the import uses.
        /// </summary>
        void StartWithDb(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return;

            Mvx.IoCProvider.Resolve<RecentDatabases>().AddRecentPath(path);
            SelectedDatabaseName = path.Remove(path.Length - ".studb".Length);
        }


        /// <summary>
        /// Estimates the time left as the mean duration of the finished files times the files left.
        /// A null or empty list gives TimeSpan.MinValue, the no-estimate value. Integer division
        /// truncates the mean: 1000 and 1001 ms give 1000.
        /// </summary>
        TimeSpan TimeAverage(IEnumerable<long> durationsMs, int filesLeft)
        {
            if (durationsMs == null || durationsMs.Count() == 0)
                return TimeSpan.MinValue;
            long average = 0;
            foreach (var ms in durationsMs)
            {
                average += ms;
            }
            average /= durationsMs.Count();

            return TimeSpan.FromMilliseconds(average * filesLeft);
        }
        #endregion
        /// <summary>
        /// The navigation parameter is a database file path, handled like one chosen through
        /// OpenDatalogsCommand. A blank parameter leaves no database selected.
        /// </summary>
        public override void Prepare(string parameter)
        {
            StartWithDb(parameter);
        }
        #endregion
    }
}
