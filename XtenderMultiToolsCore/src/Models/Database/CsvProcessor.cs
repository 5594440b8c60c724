/*
 * Turns one parsed datalog CSV file into stored time-series rows for an installation. Process
 * opens that installation's SQLite database and starts a transaction. It then builds a list of
 * per-minute points from the parser's minute data and from daily parameter and info values, which
 * are repeated at every minute of their day. Id-card strings are split into fields and stored
 * unless a card with the same factory identifier exists. PostProcessing prunes old rows, then, for
 * each entry of a fixed table, combines chosen source numbers into a target track at 1-, 15- and
 * 120-minute resolution, and queues the results on a shared stack that AddItems inserts in one
 * pass. The file is recorded as parsed and the transaction committed only when every step finished
 * without an exception.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Dapper;
using Dapper.Contrib.Extensions;
using Microsoft.Data.Sqlite;
using Valvalix.Datalog.Tools.Enums;
using XtenderMultiTools.Core.Models.Database.Datalogs;
using XtenderMultiTools.Core.Models.Database.Parser;
using XtenderMultiTools.Core.Models.Websocket.Enum;

namespace XtenderMultiTools.Core.Models.Database
{
    /// <summary>
    /// One instance handles one file: the minute list, the point stack and the power estimates are
    /// instance state that Process builds up and does not clear.
    /// </summary>
    public class CsvProcessor
    {
        /// <summary>
        /// Source of every input read here: minute data, parameter and info data, header groups and
        /// numbers, file version and id-card strings.
        /// </summary>
        private ValvalixCsvParser _parser;

        /// <summary>
        /// Both the name stored in FileParsed and the text GetDate reads the file's date from;
        /// without a date Process stops before touching the database.
        /// </summary>
        private string _filename;

        /// <summary>
        /// Minute-resolution points of this file, filled by the minute and parameter/info steps and
        /// read by PostProcessing through GetDataPoints; these objects are not inserted themselves,
        /// only the aggregated copies SavePoints builds.
        /// </summary>
        private List<HighDataPoint> _datapoints = new();

        /// <summary>
        /// Key passed to SQLiteDatabaseManager to select the installation's database.
        /// </summary>
        private string _installName;

        /// <summary>
        /// Copied from the parser at construction; EnergyCalculated returns without changing
        /// anything unless this flag is set or _csvXtOff is non-zero.
        /// </summary>
        private bool _csvRowEmpty;

        /// <summary>
        /// A non-zero value also lets EnergyCalculated skip its size checks for AC-out totals, so
        /// those totals are replaced unconditionally.
        /// </summary>
        private byte _csvXtOff;

        /// <summary>
        /// Holds the aggregated points of every resolution until AddItems writes them. SavePoints
        /// pushes to it for each list entry.
        /// </summary>
        private ConcurrentStack<DataPoint> points = new ();

        /// <summary>
        /// Carries values between list entries in PostProcessing: each power entry stores its
        /// mean-times-24 estimate here, and each total energy entry stores whether it replaced its
        /// stored total, which decides whether the per-phase and per-device energy entries are
        /// replaced too.
        /// </summary>
        private PowerToEnergy _powerToEnergy = new PowerToEnergy();

        /// <summary>
        /// Defines the different types that can be present inside an id card.
        /// </summary>
        public enum DeviceType : byte
        {
            XT,
            VT,
            VS,
            XCOM,
            RCC,
            BSP
        }

        /// <summary>
        /// Specifies the number of minutes aggregated into one point
        /// for each resolution of the parsed csv data.
        /// </summary>
        public enum TimeHorizon
        {
            /// <summary>
            /// Enum.GetValues returns these in value order, so the loops in SavePoints and
            /// CleanPoints see High, then Medium, then Low.
            /// </summary>
            Low = 120,
            Medium = 15,
            High = 1,
        }

        /// <summary>
        /// Only stores its arguments; the two flags are copied now, while the parser's data
        /// collections are read later, during Process.
        /// </summary>
        public CsvProcessor(ValvalixCsvParser parser, string installName, string filename)
        {
            _parser = parser;
            _installName = installName;
            _filename = filename;
            _csvRowEmpty = parser.CsvRowEmpty;
            _csvXtOff = parser.CsvXtOff;
        }

        /// <summary>
        /// Returns true only after all four steps, the FileParsed insert and the commit succeed.
        /// The steps are created in list order, and because the first three contain no await on an
        /// unfinished task they run to completion as they are created; PostProcessing therefore
        /// starts with _datapoints complete and this file's id cards already inserted, both of
        /// which it reads.
        /// </summary>
        public bool Process()
        {
            // When GetDate yields null the file is rejected before the database is opened.
            DateTime? fileDateTime = _filename.GetDate();

            if (fileDateTime == null)
            {
                return false;
            }

            // Any exception from here until the try block, whether getting the database, opening
            // it or beginning the transaction, reaches the caller instead of becoming a false
            // result.
            var dbConn = SQLiteDatabaseManager.Instance.TryGet<SQLiteDatalogsDatabase>(_installName);

            dbConn.Connection.Open();

            var transaction = dbConn.Connection.BeginTransaction();

            dbConn.Transaction = transaction;

            // Task.WaitAll wraps a step's exception in an AggregateException, which the catch
            // below turns into false; the transaction is then never committed and the connection
            // is closed in finally.
            try
            {
                // Write the high res data in the DB
                Task.WaitAll(
                    new List<Task>
                    {
                        ProcessDailyMinutesDataAsync(),
                        ProcessParamAndInfoDataAsync(),
                        ProcessDeviceIdCardsAsync(dbConn),
                        PostProcessing(dbConn),
                    }.ToArray()
                );

                // Recorded after PostProcessing, so the newest-file lookup there sees only files
                // parsed earlier, not this one.
                dbConn.Connection.Insert(new FileParsed { FileName = _filename, FileDate = fileDateTime.Value });

                // Reached only when every step and the FileParsed insert returned without an
                // exception.
                transaction.Commit();
                return true;
            }
            catch (Exception e)
            {
                // The exception itself is discarded; callers only see false.
                return false;
            }
            finally
            {
                // Runs on success and on failure, closing the connection opened above.
                dbConn.Connection?.Close();
            }
        }

        /// <summary>
        /// Copies each minute sample from the parser into _datapoints unchanged, keeping its
        /// number, time, value and group; it runs synchronously, as its only await is on an already
        /// finished task.
        /// </summary>
        private async Task<bool> ProcessDailyMinutesDataAsync()
        {
            foreach (var info in _parser.MinuteData)
            {
                _datapoints.Add(new HighDataPoint
                {
                    ReferenceNumber = info.Number,
                    Timestamp = info.DateTime,
                    Value = info.Value,
                    Group = info.Group,
                });
            }

            return await Task.FromResult(true);
        }

        /// <summary>
        /// Turns daily parameter and info values into minute points so PostProcessing can aggregate
        /// them like measured data: each selected entry is repeated at every minute of the 24 hours
        /// starting at its timestamp, so one entry adds 1440 points with the same value, number and
        /// group.
        /// </summary>
        private async Task<bool> ProcessParamAndInfoDataAsync()
        {
            // True when the first info header group contains an L; together with the version
            // parsed below it decides whether periodic values of the four numbers in excePeriodic
            // are kept.
            var hasNewFileVersion = _parser.HeadersInfoGroup[0].Contains("L");
            // The first character of FileVersion is skipped before parsing; if parsing fails ver
            // stays 0, which counts as older than 7.2.
            double.TryParse(_parser.FileVersion.Substring(1), NumberStyles.Any, CultureInfo.InvariantCulture, out var ver);
            // Position of number 3092 among the info headers; entries of numbers 3081 and 3083
            // take their group from the header groups at this position plus the entry index.
            int batVoltageAvgIndex = _parser.HeadersInfoNumber.IndexOf(3092);
            foreach (var item in _parser.ParamInfoData)
            {
                // A key with no entries adds nothing.
                if (item.Value.Count > 0)
                {
                    var firstInfo = item.Value.FirstOrDefault();
                    if (firstInfo != null)
                    {
                        // These four numbers are the only periodic values kept, and they always
                        // get group L1, the group the first four list entries in PostProcessing
                        // read.
                        int[] excePeriodic = new[]
                        {
                            1108, 1140, 1156, 1164
                        };

                        // Index of the last entry; for non-periodic values every entry is
                        // expanded, entry i getting group i+1 unless a rule below overrides it.
                        var itemCount = item.Value.Count() - 1;

                        if (firstInfo.InfoType == InfoEnums.INFO_PERIODIC)
                        {
                            // C# binds && tighter than ||, so a periodic value is skipped when its
                            // key is not one of the four numbers, or when the file has neither an
                            // L header group nor a version of at least 7.2. Example: key 1140 in a
                            // file with version 7.1 and no L group is skipped; the same key with
                            // version 7.2 is kept.
                            if (!excePeriodic.Contains(item.Key) || !hasNewFileVersion && ver < 7.2)
                            {
                                continue;
                            }

                            // Only the first entry of a kept periodic value is expanded.
                            itemCount = 0;
                        }

                        for (int i = 0; i <= itemCount; i++)
                        {
                            var info = item.Value[i];
                            // Default group is the 1-based entry index as text: the third entry
                            // gets "3".
                            var group = $"{i + 1}";
                            if (excePeriodic.Contains(item.Key))
                            {
                                group = "L1";
                            }
                            else if (info.Number is 3081 or 3083)
                            {
                                // Example: if 3092 is at header index 4, the second entry (i = 1)
                                // of a 3081 value takes the group at header index 5.
                                group = _parser.HeadersInfoGroup[batVoltageAvgIndex + i];
                            }

                            var time = info.DateTime;
                            var nextTime = time.AddDays(1);
                            // Half-open range: a value stamped at midnight yields points from
                            // 00:00 to 23:59, 1440 in all; the following midnight is not included.
                            for (; time < nextTime; time = time.AddMinutes(1))
                            {
                                _datapoints.Add(new HighDataPoint
                                {
                                    ReferenceNumber = info.Number,
                                    Timestamp = time,
                                    Value = info.Value,
                                    Group = group,
                                });
                            }
                        }
                    }
                }
            }

            return await Task.FromResult(true);
        }

        /// <summary>
        /// Splits each id-card string into fields, picks the device kind from the field count, and
        /// inserts the card unless a stored card already has its factory identifier.
        /// </summary>
        private async Task<bool> ProcessDeviceIdCardsAsync(SQLiteDatabase dbConn)
        {
            // String.Split tries the separators at each position, so the separators that start
            // with a space consume that space. Example: "g:n Soft:s Cmd:c Pwr:p Params:a FID:f"
            // splits into the seven fields g, n, s, c, p, a, f and is treated as XT; a colon
            // inside any field adds a field and changes the kind.
            string[] delimStr = { ":", " Soft:", " Cmd:", " Pwr:", " Params:", " FID:" };

            foreach (var it in _parser.IdCards)
            {
                DeviceIdCard idCard;
                string[] result = it.Split(delimStr, StringSplitOptions.None);

                // Strings whose field count has no kind are skipped without an error.
                var deviceType = GetDeviceType(result.Length);
                if (deviceType == null)
                {
                    continue;
                }

                // Null here means the kind has no field mapping; such a card is skipped like an
                // unknown length.
                idCard = CreateDeviceIdCard(deviceType.Value, result);

                if (idCard == null)
                {
                    continue;
                }

                // All stored cards are read again for every string, and the card is inserted only
                // when none shares its factory identifier, so parsing further files from the same
                // devices adds no duplicate cards.
                if (
                    dbConn.Connection.GetAll<DeviceIdCard>()
                        .All(d => d.FactoryIdentifier != idCard.FactoryIdentifier)
                )
                {
                    dbConn.Connection.Insert(idCard);
                }
            }

            return await Task.FromResult(true);
        }

        /// <summary>
        /// Prunes old rows, aggregates _datapoints into target tracks at three resolutions and
        /// queues them for AddItems. The age limits are measured back from the newer of this file's
        /// date and the newest already parsed file's date.
        /// </summary>
        private async Task<bool> PostProcessing(SQLiteDatabase dbConn)
        {
            var fileDateTime = _filename.GetDate();

            if (fileDateTime == null)
            {
                // A missing date ends post-processing with true, having cleaned, aggregated and
                // queued nothing.
                return await Task.FromResult(true);
            }

            var dbLastFileDate = dbConn.Connection.GetAll<FileParsed>().OrderByDescending(p => p.FileDate).Select(r => r.FileDate).FirstOrDefault();
            // An empty table yields default(DateTime), mapped to MinValue; in that case, or when
            // the stored newest date is older, this file's date becomes the reference.
            dbLastFileDate = dbLastFileDate == default ? DateTime.MinValue : dbLastFileDate;
            if (dbLastFileDate == DateTime.MinValue || dbLastFileDate < fileDateTime.Value)
            {
                dbLastFileDate = fileDateTime.Value;
            }

            // Example: with a reference 100 days after this file's date, the file is older than
            // the 30-day high limit but newer than the 180-day and 1460-day limits, so SavePoints
            // writes only its medium and low points.
            var highLimitDateTime = dbLastFileDate.AddDays(-30);
            var mediumLimitDateTime = dbLastFileDate.AddDays(-180);
            var lowLimitDateTime = dbLastFileDate.AddDays(-1460);

            // Runs before this file's points are queued, so only rows from earlier runs are pruned
            // here.
            CleanPoints(dbConn, highLimitDateTime, mediumLimitDateTime, lowLimitDateTime);

            // Each entry names the source numbers to read, an optional group rule, how values
            // combine and the target track. Groups null reads every group; one element filters on
            // that group; two elements mean prefix and count and produce count tracks, WriteTrack
            // plus 0, 1 and so on, each reading the prefix plus its 1-based index. Example: {"L",
            // "3"} writes three tracks reading L1, L2 and L3. The battery min, average and max
            // entries may have ReadNumber replaced during aggregation, depending on hasBsp.
            var listToFill = new List<RefsAndGroups>
            {
                // Battery voltages
                new RefsAndGroups
                {
                    // These four entries read the numbers expanded from periodic values, which
                    // carry group L1.
                    ReadNumber = new[] { 1108 },
                    Groups = new[] { "L1", },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.BatVoltageLVD
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 1140 },
                    Groups = new[] { "L1", },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.BatVoltageFloating
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 1156 },
                    Groups = new[] { "L1", },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.BatVoltageAbsorption
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 1164 },
                    Groups = new[] { "L1", },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.BatVoltageEgalisation
                },
                // Battery voltage min
                new RefsAndGroups
                {
                    ReadNumber = new[] { 7030, 3090, 11039, 15054 },
                    DatalogAggregationType = DatalogAggregationType.Min,
                    WriteTrack = DatalogTracks.BatVoltageMin
                },
                // Battery voltage avg
                new RefsAndGroups
                {
                    ReadNumber = new[] { 7030, 3092, 11039, 15054 },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.BatVoltageAvg
                },
                // Battery voltage max
                new RefsAndGroups
                {
                    ReadNumber = new[] { 7030, 3091, 11039, 15054 },
                    DatalogAggregationType = DatalogAggregationType.Max,
                    WriteTrack = DatalogTracks.BatVoltageMax
                },
                // Power in/out
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3119 },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.PowerActiveACin
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3101 },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.PowerActiveACout
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3097 },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.PowerACoutMax
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 9018, 17999 },
                    Groups = new[] { "ALL" },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.PowerPv
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3081 },
                    DatalogAggregationType = DatalogAggregationType.OnePointSum,
                    WriteTrack = DatalogTracks.EnergyACin
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3083 },
                    DatalogAggregationType = DatalogAggregationType.OnePointSum,
                    WriteTrack = DatalogTracks.EnergyACout
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 11007, 15017 },
                    DatalogAggregationType = DatalogAggregationType.OnePointSum,
                    WriteTrack = DatalogTracks.EnergyPv
                },
                // BSP
                new RefsAndGroups
                {
                    ReadNumber = new[] { 7031 },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.BspCurrent
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 7032 },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.BspSoc
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 7033 },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.BatTemperature
                },
                // L1 groups
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3119 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.PowerActiveACinL1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3101 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.PowerActiveACoutL1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3097 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.PowerACoutMaxL1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3081 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.OnePointSum,
                    WriteTrack = DatalogTracks.EnergyACinL1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3083 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.OnePointSum,
                    WriteTrack = DatalogTracks.EnergyACoutL1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3113 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.VoltageACinL1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3122 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.AverageWithNull,
                    WriteTrack = DatalogTracks.FrequencyACinL1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3116 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.CurrentACinL1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3110 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.AverageWithNull,
                    WriteTrack = DatalogTracks.FrequencyACoutL1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3086 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.Relays,
                    WriteTrack = DatalogTracks.RemoteEntryL1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3054 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.Relays,
                    WriteTrack = DatalogTracks.RelAux1L1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3055 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.Relays,
                    WriteTrack = DatalogTracks.RelAux2L1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 3020 },
                    Groups = new[] { "L", "3" },
                    DatalogAggregationType = DatalogAggregationType.Relays,
                    WriteTrack = DatalogTracks.RelTransferL1
                },
                // VT1 values
                new RefsAndGroups
                {
                    ReadNumber = new[] { 11043 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.VT1PvPower
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 11041 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.VT1PvVoltage
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 11007 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.OnePointSum,
                    WriteTrack = DatalogTracks.VT1PvEnergy
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 11039 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.VT1BatVoltage
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 11061 },
                    Groups = new[] { "", "1" },
                    DatalogAggregationType = DatalogAggregationType.Relays,
                    WriteTrack = DatalogTracks.VT1RelAux1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 11062 },
                    Groups = new[] { "", "1" },
                    DatalogAggregationType = DatalogAggregationType.Relays,
                    WriteTrack = DatalogTracks.VT1RelAux2
                },
                // VS1 values
                new RefsAndGroups
                {
                    ReadNumber = new[] { 15061 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.VS1PvPower
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 15062 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.VS1s1PvPower
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 15063 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.Sum,
                    WriteTrack = DatalogTracks.VS1s2PvPower
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 15058 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.VS1PvVoltage
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 15059 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.VS1s1PvVoltage
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 15060 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.VS1s2PvVoltage
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 15017 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.OnePointSum,
                    WriteTrack = DatalogTracks.VS1PvEnergy
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 15054 },
                    Groups = new[] { "", "15" },
                    DatalogAggregationType = DatalogAggregationType.Average,
                    WriteTrack = DatalogTracks.VS1BatVoltage
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 15088 },
                    Groups = new[] { "", "1" },
                    DatalogAggregationType = DatalogAggregationType.Relays,
                    WriteTrack = DatalogTracks.VS1RelAux1
                },
                new RefsAndGroups
                {
                    ReadNumber = new[] { 15089 },
                    Groups = new[] { "", "1" },
                    DatalogAggregationType = DatalogAggregationType.Relays,
                    WriteTrack = DatalogTracks.VS1RelAux2
                },
            };

            // True when any stored id card's length maps to BSP; the id-card step has already
            // inserted this file's cards, so they count too.
            var hasBsp = dbConn.Connection.GetAll<DeviceIdCard>().Any(d => GetDeviceType(d.GetLength()) == DeviceType.BSP);
            // The list entries are aggregated one at a time, in list order, so each power estimate
            // and each total's replacement flag is set before the energy entries that read it.
            listToFill.ForEach(item =>
            {
                var aggregatedHighPoints = new Dictionary<DateTime, double?>();
                var aggregatedMediumPoints = new Dictionary<DateTime, double?>();
                var aggregatedLowPoints = new Dictionary<DateTime, double?>();
                // value and valueCount accumulate the current 15-minute window, value2 and
                // valueCount2 the current 120-minute window; both are fed the same per-minute
                // results.
                var value = (double?) 0;
                var valueCount = 0;
                var value2 = (double?) 0;
                var valueCount2 = 0;
                // One track unless Groups has two elements.
                var numberOfTracks = 1;
                string group = null;
                var referenceNumber = item.WriteTrack;
                if (item.Groups != null)
                {
                    if (item.Groups.Length > 1)
                    {
                        // The second Groups element is a track count; int.Parse throws on anything
                        // else, which makes Process return false.
                        numberOfTracks = int.Parse(item.Groups[1]);
                    }
                    else
                    {
                        // A single element is used as a fixed group filter for the one track.
                        group = item.Groups[0];
                    }
                }
                for (int i = 0; i < numberOfTracks; i++)
                {
                    // The dictionaries and accumulators are shared by all tracks of one entry, so
                    // each track starts empty.
                    aggregatedHighPoints.Clear();
                    aggregatedMediumPoints.Clear();
                    aggregatedLowPoints.Clear();
                    value = 0;
                    valueCount = 0;
                    value2 = 0;
                    valueCount2 = 0;
                    if (numberOfTracks > 1)
                    {
                        // Example: for Groups {"", "15"} and i = 4 the group is "5" and the track
                        // is WriteTrack + 4, so the enum must list the later tracks directly after
                        // WriteTrack.
                        group = $"{item.Groups[0]}{i + 1}";
                        referenceNumber = item.WriteTrack + i;
                    }
                    // Without minute data, no track of any entry is aggregated or saved.
                    if (_datapoints != null && _datapoints.Any())
                    {
                        // The span covers every point in _datapoints, not only the ones this entry
                        // reads, so all tracks share the same range and window alignment.
                        var minDate = _datapoints.Min(s => s.Timestamp);
                        var maxDate = _datapoints.Max(s => s.Timestamp);
                        if (item.DatalogAggregationType == DatalogAggregationType.OnePointSum)
                        {
                            // A one-point sum aggregates only the first minute of the span, so its
                            // high resolution holds a single point.
                            maxDate = minDate;
                        }
                        if (item.WriteTrack == DatalogTracks.BatVoltageAvg)
                        {
                            // item is the lambda's copy of the struct, so changing ReadNumber here
                            // affects only this list entry. With a BSP present, the battery
                            // average comes only from 7030; otherwise it is combined from the
                            // other devices.
                            item.ReadNumber = hasBsp ? new[] { 7030 } : new[] { 3092, 11039, 15054 };
                        }
                        else if (item.WriteTrack == DatalogTracks.BatVoltageMin && hasBsp == false)
                        {
                            // Without a BSP, min and max drop 7030; with one they keep all four
                            // listed numbers, unlike the average, which then reads only 7030.
                            item.ReadNumber = new[] { 3090, 11039, 15054 };
                        }
                        else if (item.WriteTrack == DatalogTracks.BatVoltageMax && hasBsp == false)
                        {
                            item.ReadNumber = new[] { 3091, 11039, 15054 };
                        }
                        else if (item.WriteTrack == DatalogTracks.BspCurrent || item.WriteTrack == DatalogTracks.BspSoc)
                        {
                            // Without a BSP these two tracks are skipped: the dictionaries were
                            // just cleared, so SavePoints pushes nothing.
                            if (hasBsp == false)
                            {
                                SavePoints(fileDateTime.Value, highLimitDateTime, mediumLimitDateTime, lowLimitDateTime, aggregatedHighPoints, aggregatedMediumPoints, aggregatedLowPoints, referenceNumber, dbConn, group);
                                continue;
                            }
                        }
                        // Points of this entry's numbers and group within the span, oldest first.
                        var resultSelection = GetDataPoints(item.ReadNumber, minDate, maxDate, group).ToList();

                        if (!resultSelection.Any())
                        {
                            // With no matching points this track writes nothing, and a power track
                            // leaves its estimate in _powerToEnergy as it was.
                            continue;
                        }
                        // Minute of the day counted from 1, so windows close on clock boundaries.
                        // Example: a span starting at 06:07 gives cnt 368; at 06:14 cnt reaches
                        // 375, a multiple of 15, and a medium point keyed 06:00 is written from
                        // the eight minutes 06:07 to 06:14.
                        int cnt = (minDate.Hour * 60) + minDate.Minute + 1;
                        // Every minute is visited, including minutes without points; minutes after
                        // the last closed window produce no medium or low point, except for
                        // one-point sums, which are closed after the loop.
                        while (minDate <= maxDate)
                        {
                            // Minutes with no points give 0 for Sum and OnePointSum and null for
                            // the other kinds, since LINQ sums of nullable values start at 0 while
                            // Average, Min and Max of an empty nullable sequence return null.
                            var resultAggregationOnTime = ApplyAggregationType(resultSelection.Where(f => f.Timestamp == minDate), item.DatalogAggregationType);
                            // Each minute is visited once, so the key is always new here.
                            if (!aggregatedHighPoints.ContainsKey(minDate))
                            {
                                // High points are rounded to two decimals; null minutes are stored
                                // as null.
                                var roundedValue = resultAggregationOnTime != null ? Math.Round(resultAggregationOnTime.Value, 2) : resultAggregationOnTime;
                                aggregatedHighPoints.Add(minDate, roundedValue);
                            }

                            // Null minutes are left out of both accumulators and their counts, so
                            // an averaging window divides only by minutes that had a value.
                            if (resultAggregationOnTime != null)
                            {
                                ApplyAggregationType(resultAggregationOnTime.Value, ref value, ref valueCount, item.DatalogAggregationType);
                                ApplyAggregationType(resultAggregationOnTime.Value, ref value2, ref valueCount2, item.DatalogAggregationType);
                            }

                            if (cnt % (int)TimeHorizon.Medium == 0)
                            {
                                // Example: a Sum entry whose minute totals are 10 for all 15
                                // minutes closes with value 150 and count 15, giving 10, the mean
                                // of the minute sums.
                                CalcAggregationType(ref value, valueCount, item.DatalogAggregationType);
                                // Keyed by the window's first minute: the closing minute minus 14.
                                aggregatedMediumPoints.Add(minDate.AddMinutes(-(int)(TimeHorizon.Medium - 1)), value);
                                // Reset for next 15min
                                value = 0;
                                valueCount = 0;
                            }

                            if (cnt % (int)TimeHorizon.Low == 0)
                            {
                                // Same as the medium window with 120 minutes: closing at 01:59,
                                // where cnt is 120, writes a point keyed 00:00.
                                CalcAggregationType(ref value2, valueCount2, item.DatalogAggregationType);
                                aggregatedLowPoints.Add(minDate.AddMinutes(-(int)(TimeHorizon.Low - 1)), value2);
                                // Reset for next 120min
                                value2 = 0;
                                valueCount2 = 0;
                            }

                            minDate = minDate.AddMinutes(1);
                            // cnt is never reset; windows stay aligned across midnight because
                            // 1440 is a multiple of both 15 and 120.
                            cnt++;
                        }

                        if (item.DatalogAggregationType == DatalogAggregationType.OnePointSum)
                        {
                            CalcAggregationType(ref value, valueCount, item.DatalogAggregationType);
                            // minDate has already moved one minute past the single aggregated
                            // minute, so minus one gives that minute back and the medium and low
                            // points share the high point's key.
                            aggregatedMediumPoints.Add(minDate.AddMinutes(-1), value);
                            CalcAggregationType(ref value2, valueCount2, item.DatalogAggregationType);
                            aggregatedLowPoints.Add(minDate.AddMinutes(-1), value2);
                        }

                        if (aggregatedHighPoints.Count() > 0)
                        {
                            // Power tracks store the mean of their minute values times 24; energy
                            // tracks may have their single value replaced by that estimate.
                            // Example: 1440 minutes averaging 2.5 give 2.5 × 24 = 60. Null minutes
                            // add nothing to the sum but still count in the divisor.
                            switch (referenceNumber)
                            {
                                case DatalogTracks.PowerActiveACin:
                                    _powerToEnergy.EnergyACin = Math.Round((double)aggregatedHighPoints.Sum(a => a.Value) / aggregatedHighPoints.Count() * 24, 3);
                                    break;
                                case DatalogTracks.EnergyACin:
                                    // The result is kept so the per-phase AC-in energy entries
                                    // later in the list are replaced only when the total was.
                                    _powerToEnergy.EnergyACinCalc = EnergyCalculated(aggregatedHighPoints, aggregatedMediumPoints, aggregatedLowPoints, _powerToEnergy.EnergyACin, isSumValue: true);
                                    break;
                                case DatalogTracks.PowerActiveACout:
                                    _powerToEnergy.EnergyACout = Math.Round((double)aggregatedHighPoints.Sum(a => a.Value) / aggregatedHighPoints.Count() * 24, 3);
                                    break;
                                case DatalogTracks.EnergyACout:
                                    // isACout lets a non-zero _csvXtOff skip the size checks
                                    // inside EnergyCalculated.
                                    _powerToEnergy.EnergyACoutCalc = EnergyCalculated(aggregatedHighPoints, aggregatedMediumPoints, aggregatedLowPoints, _powerToEnergy.EnergyACout, isSumValue: true, isACout: true);
                                    break;
                                case DatalogTracks.PowerPv:
                                    _powerToEnergy.EnergyPv = Math.Round((double)aggregatedHighPoints.Sum(a => a.Value) / aggregatedHighPoints.Count() * 24, 3);
                                    break;
                                case DatalogTracks.EnergyPv:
                                    _powerToEnergy.EnergyPvCalc = EnergyCalculated(aggregatedHighPoints, aggregatedMediumPoints, aggregatedLowPoints, _powerToEnergy.EnergyPv, isSumValue: true);
                                    break;
                                case DatalogTracks.PowerActiveACinL1:
                                case DatalogTracks.PowerActiveACinL2:
                                case DatalogTracks.PowerActiveACinL3:
                                    // Index 0 to 2 for L1 to L3, which needs the enum to list
                                    // those three tracks in a row.
                                    _powerToEnergy.EnergyACinL[referenceNumber - DatalogTracks.PowerActiveACinL1] = Math.Round((double)aggregatedHighPoints.Sum(a => a.Value) / aggregatedHighPoints.Count() * 24, 3);
                                    break;
                                case DatalogTracks.EnergyACinL1:
                                case DatalogTracks.EnergyACinL2:
                                case DatalogTracks.EnergyACinL3:
                                    if (_powerToEnergy.EnergyACinCalc)
                                    {
                                        // The return value is ignored; only the replacement of the
                                        // phase's value matters, and it happens without the size
                                        // checks because isSumValue is false.
                                        EnergyCalculated(aggregatedHighPoints, aggregatedMediumPoints, aggregatedLowPoints, _powerToEnergy.EnergyACinL[referenceNumber - DatalogTracks.EnergyACinL1]);
                                    }
                                    break;
                                case DatalogTracks.PowerActiveACoutL1:
                                case DatalogTracks.PowerActiveACoutL2:
                                case DatalogTracks.PowerActiveACoutL3:
                                    _powerToEnergy.EnergyACoutL[referenceNumber - DatalogTracks.PowerActiveACoutL1] = Math.Round((double)aggregatedHighPoints.Sum(a => a.Value) / aggregatedHighPoints.Count() * 24, 3);
                                    break;
                                case DatalogTracks.EnergyACoutL1:
                                case DatalogTracks.EnergyACoutL2:
                                case DatalogTracks.EnergyACoutL3:
                                    if (_powerToEnergy.EnergyACoutCalc)
                                    {
                                        EnergyCalculated(aggregatedHighPoints, aggregatedMediumPoints, aggregatedLowPoints, _powerToEnergy.EnergyACoutL[referenceNumber - DatalogTracks.EnergyACoutL1], isACout: true);
                                    }

                                    break;
                                case DatalogTracks.VT1PvPower:
                                case DatalogTracks.VT2PvPower:
                                case DatalogTracks.VT3PvPower:
                                case DatalogTracks.VT4PvPower:
                                case DatalogTracks.VT5PvPower:
                                case DatalogTracks.VT6PvPower:
                                case DatalogTracks.VT7PvPower:
                                case DatalogTracks.VT8PvPower:
                                case DatalogTracks.VT9PvPower:
                                case DatalogTracks.VT10PvPower:
                                case DatalogTracks.VT11PvPower:
                                case DatalogTracks.VT12PvPower:
                                case DatalogTracks.VT13PvPower:
                                case DatalogTracks.VT14PvPower:
                                case DatalogTracks.VT15PvPower:
                                    _powerToEnergy.EnergyPvVT[referenceNumber - DatalogTracks.VT1PvPower] = Math.Round((double)aggregatedHighPoints.Sum(a => a.Value) / aggregatedHighPoints.Count() * 24, 3);
                                    break;
                                case DatalogTracks.VT1PvEnergy:
                                case DatalogTracks.VT2PvEnergy:
                                case DatalogTracks.VT3PvEnergy:
                                case DatalogTracks.VT4PvEnergy:
                                case DatalogTracks.VT5PvEnergy:
                                case DatalogTracks.VT6PvEnergy:
                                case DatalogTracks.VT7PvEnergy:
                                case DatalogTracks.VT8PvEnergy:
                                case DatalogTracks.VT9PvEnergy:
                                case DatalogTracks.VT10PvEnergy:
                                case DatalogTracks.VT11PvEnergy:
                                case DatalogTracks.VT12PvEnergy:
                                case DatalogTracks.VT13PvEnergy:
                                case DatalogTracks.VT14PvEnergy:
                                case DatalogTracks.VT15PvEnergy:
                                    // Every VT and VS device follows the total PV flag, so
                                    // per-device energies are replaced only when the total PV
                                    // energy was.
                                    if (_powerToEnergy.EnergyPvCalc)
                                    {
                                        EnergyCalculated(aggregatedHighPoints, aggregatedMediumPoints, aggregatedLowPoints, _powerToEnergy.EnergyPvVT[referenceNumber - DatalogTracks.VT1PvEnergy]);
                                    }
                                    break;
                                case DatalogTracks.VS1PvPower:
                                case DatalogTracks.VS2PvPower:
                                case DatalogTracks.VS3PvPower:
                                case DatalogTracks.VS4PvPower:
                                case DatalogTracks.VS5PvPower:
                                case DatalogTracks.VS6PvPower:
                                case DatalogTracks.VS7PvPower:
                                case DatalogTracks.VS8PvPower:
                                case DatalogTracks.VS9PvPower:
                                case DatalogTracks.VS10PvPower:
                                case DatalogTracks.VS11PvPower:
                                case DatalogTracks.VS12PvPower:
                                case DatalogTracks.VS13PvPower:
                                case DatalogTracks.VS14PvPower:
                                case DatalogTracks.VS15PvPower:
                                    _powerToEnergy.EnergyPvVS[referenceNumber - DatalogTracks.VS1PvPower] = Math.Round((double)aggregatedHighPoints.Sum(a => a.Value) / aggregatedHighPoints.Count() * 24, 3);
                                    break;
                                case DatalogTracks.VS1PvEnergy:
                                case DatalogTracks.VS2PvEnergy:
                                case DatalogTracks.VS3PvEnergy:
                                case DatalogTracks.VS4PvEnergy:
                                case DatalogTracks.VS5PvEnergy:
                                case DatalogTracks.VS6PvEnergy:
                                case DatalogTracks.VS7PvEnergy:
                                case DatalogTracks.VS8PvEnergy:
                                case DatalogTracks.VS9PvEnergy:
                                case DatalogTracks.VS10PvEnergy:
                                case DatalogTracks.VS11PvEnergy:
                                case DatalogTracks.VS12PvEnergy:
                                case DatalogTracks.VS13PvEnergy:
                                case DatalogTracks.VS14PvEnergy:
                                case DatalogTracks.VS15PvEnergy:
                                    if (_powerToEnergy.EnergyPvCalc)
                                    {
                                        EnergyCalculated(aggregatedHighPoints, aggregatedMediumPoints, aggregatedLowPoints, _powerToEnergy.EnergyPvVS[referenceNumber - DatalogTracks.VS1PvEnergy]);
                                    }
                                    break;
                            }

                            // Queued only; nothing is inserted until AddItems runs after all
                            // entries.
                            SavePoints(fileDateTime.Value, highLimitDateTime, mediumLimitDateTime, lowLimitDateTime, aggregatedHighPoints, aggregatedMediumPoints, aggregatedLowPoints, referenceNumber, dbConn, group);
                        }
                    }
                }
            });

            // Inserts everything SavePoints queued for all entries, in one pass.
            await AddItems(dbConn);
            return await Task.FromResult(true);
        }

        /// <summary>
        /// Turns the three dictionaries into rows of the matching type and pushes them onto points.
        /// A resolution is skipped when this file's date is older than that resolution's limit, so
        /// older files add only coarser data; the test uses the file date, not each point's time.
        /// </summary>
        private void SavePoints(DateTime fileDateTime, DateTime highDateTime, DateTime mediumDateTime, DateTime lowDateTime, Dictionary<DateTime, double?> aggregatedHighPoints, Dictionary<DateTime, double?> aggregatedMediumPoints, Dictionary<DateTime, double?> aggregatedLowPoints, DatalogTracks referenceNumber, SQLiteDatabase dbConn, string group)
        {
            // Each case assigns both the dictionary and the row type before they are used below.
            var horizonTypes = (TimeHorizon[])Enum.GetValues(typeof(TimeHorizon));
            Dictionary<DateTime, double?> currentPoints = null;
            var currentType = typeof(DataPoint);

            foreach (var horizon in horizonTypes)
            {
                switch (horizon)
                {
                    case TimeHorizon.High:
                        if (fileDateTime < highDateTime)
                        {
                            // continue here moves on to the next resolution, not just out of the
                            // switch.
                            continue;
                        }
                        currentPoints = aggregatedHighPoints;
                        currentType = typeof(HighDataPoint);
                        break;
                    case TimeHorizon.Medium:
                        if (fileDateTime < mediumDateTime)
                        {
                            continue;
                        }
                        currentPoints = aggregatedMediumPoints;
                        currentType = typeof(MediumDataPoint);
                        break;
                    case TimeHorizon.Low:
                        if (fileDateTime < lowDateTime)
                        {
                            continue;
                        }
                        currentPoints = aggregatedLowPoints;
                        currentType = typeof(LowDataPoint);
                        break;
                }

                if (currentPoints != null && currentPoints.Any())
                {
                    foreach (var ap in currentPoints)
                    {
                        // Creates the row through its public parameterless constructor; each of
                        // the three row types needs one and must derive from DataPoint for the
                        // cast.
                        var point = currentType.GetConstructor(Type.EmptyTypes)
                            .Invoke(null) as DataPoint;
                        // The target track's enum value is stored as the reference number, so rows
                        // are keyed by track rather than by source number.
                        point.ReferenceNumber = (int)referenceNumber;
                        point.Timestamp = ap.Key;
                        point.Value = ap.Value;
                        point.Group = group;
                        points.Push(point);
                    }
                }
            }
        }

        /// <summary>
        /// Reads every point queued for this file from the stack and inserts each row type into its
        /// own table with Dapper.Contrib; the ordered query is lazy and is evaluated again for each
        /// of the three inserts.
        /// </summary>
        private async Task AddItems(SQLiteDatabase dbConn)
        {
            // Rows are inserted sorted by track and then by time, regardless of the order they were
            // pushed in.
            var orderedPoints = points.OrderBy(i => i.ReferenceNumber).ThenBy(i => i.Timestamp);

            // High rows go first, then medium, then low; an exception in any insert propagates up
            // to Process.
            await dbConn.Connection.InsertAsync(orderedPoints.Where(i => i.GetType() == typeof(HighDataPoint)).Cast<HighDataPoint>());
            await dbConn.Connection.InsertAsync(orderedPoints.Where(i => i.GetType() == typeof(MediumDataPoint)).Cast<MediumDataPoint>());
            await dbConn.Connection.InsertAsync(orderedPoints.Where(i => i.GetType() == typeof(LowDataPoint)).Cast<LowDataPoint>());
        }

        /// <summary>
        /// Filters _datapoints by source numbers, group and inclusive time range, sorted by time. A
        /// group starting with L matches on a point's first two group characters, so "L1" also
        /// matches "L12", and each point's group must then be at least two characters long or
        /// Substring throws. Other groups, such as "ALL" or "3", must match exactly.
        /// </summary>
        private IEnumerable<HighDataPoint> GetDataPoints(int[] allRef, DateTime? start = null, DateTime? end = null, string group = null)
        {
            var result = _datapoints.Where(p => allRef.Contains(p.ReferenceNumber));
            if (group != null)
            {
                if (group.Substring(0, 1) == "L")
                {
                    result = result.Where(f => f.Group.Substring(0, 2) == group);
                }
                else
                {
                    result = result.Where(f => f.Group == group);
                }
            }

            // The time filter applies only when both bounds are given; with either one missing,
            // all times are kept.
            if (start != null && end != null)
            {
                result = result.Where(f => f.Timestamp >= start && f.Timestamp <= end);
            }

            return result.OrderBy(o => o.Timestamp);
        }

        /// <summary>
        /// Decides whether the single value of a one-point-sum track is replaced by a power-based
        /// estimate, and if so writes it into the first entry of each resolution. It does nothing
        /// unless the row-empty flag is set or _csvXtOff is non-zero. For totals (isSumValue) it
        /// keeps the stored value when the estimate is smaller in magnitude, below 5, or within 10
        /// percent; AC-out totals skip those checks when _csvXtOff is non-zero.
        /// </summary>
        private bool EnergyCalculated(Dictionary<DateTime, double?> resultHigh, Dictionary<DateTime, double?> resultMedium, Dictionary<DateTime, double?> resultLow, double calcEnergy, bool isSumValue = false, bool isACout = false)
        {
            if (!_csvRowEmpty && _csvXtOff == 0)
            {
                return false;
            }

            // The first high point holds the track's only minute; it must be non-null, which a
            // one-point sum ensures because empty minutes sum to 0.
            var storedTotal = resultHigh.First().Value.Value;
            if (!isACout || _csvXtOff == 0)
            {
                if (isSumValue)
                {
                    if (Math.Abs(calcEnergy) < Math.Abs(storedTotal) || Math.Abs(calcEnergy) < 5)
                    {
                        return false;
                    }
                }
            }

            // Example: stored 40 and estimate 50 give 25, so the estimate is written; stored 48
            // gives about 4.2 and the stored total is kept. A stored total of 0 with an estimate
            // of 5 or more makes the difference infinite rather than NaN, so the estimate is
            // written.
            var percentDifference = Math.Abs(100 / storedTotal * (calcEnergy - storedTotal));
            if (!isACout || _csvXtOff == 0)
            {
                if (isSumValue)
                {
                    if (double.IsNaN(percentDifference) || percentDifference < 10)
                    {
                        return false;
                    }
                }
            }

            // Overwrites the first entry of each dictionary; resultMedium and resultLow must be
            // non-empty, which one-point sums ensure by adding their point after the minute loop.
            resultHigh[resultHigh.First().Key] = calcEnergy;
            resultMedium[resultMedium.First().Key] = calcEnergy;
            resultLow[resultLow.First().Key] = calcEnergy;

            return true;
        }

        /// <summary>
        /// This is a struct, so each list entry's lambda receives its own copy.
        /// </summary>
        internal struct RefsAndGroups
        {
            /// <summary>
            /// Source numbers read together; points of all of them at the same minute are combined
            /// into one value.
            /// </summary>
            public int[] ReadNumber { get; set; }

            /// <summary>
            /// Null, one fixed group, or a prefix and a track count, expanded by PostProcessing.
            /// </summary>
            public string[] Groups { get; set; }

            public DatalogAggregationType DatalogAggregationType { get; set; }

            /// <summary>
            /// Target track, stored as each row's reference number; with a track count, the first
            /// of consecutive tracks.
            /// </summary>
            public DatalogTracks WriteTrack { get; set; }

        }

        /// <summary>
        /// How values combine, first across points in one minute and then across minutes in a
        /// window. Max, Min and Average work as named at both steps; Sum adds within a minute and
        /// averages the minute sums over a window; OnePointSum keeps only the first minute; Relays
        /// reduces each minute to 0, 1 or 0.5; AverageWithNull turns a zero average into null.
        /// </summary>
        public enum DatalogAggregationType
        {
            Max,
            Min,
            Average,
            Sum,
            OnePointSum,
            Relays,
            AverageWithNull,
        }

        /// <summary>
        /// Reduces the points of one minute to a single value, or null when the minute has nothing
        /// to report.
        /// </summary>
        private double? ApplyAggregationType(IEnumerable<HighDataPoint> points, DatalogAggregationType type)
        {
            switch (type)
            {
                case DatalogAggregationType.Average:
                    return points.Average(a => a.Value);
                case DatalogAggregationType.Max:
                    return points.Max(a => a.Value);
                case DatalogAggregationType.Min:
                    return points.Min(a => a.Value);
                case DatalogAggregationType.Sum:
                    return points.Sum(a => a.Value);
                case DatalogAggregationType.OnePointSum:
                    return points.Sum(a => a.Value);
                case DatalogAggregationType.Relays:
                    // Highest value across the minute's points, truncated to int: 0 stays 0, 1
                    // stays 1, and 2 or more becomes 0.5. Example: readings 0 and 3 give a maximum
                    // of 3 and thus 0.5.
                    var answ = points.Max(a => a.Value);
                    if (!answ.HasValue)
                    {
                        return null;
                    }
                    var intAnsw = (int)answ;

                    return intAnsw < 2 ? intAnsw & 1 : 0.5;
                case DatalogAggregationType.AverageWithNull:
                    // An empty minute also yields null here, because Average of no nullable values
                    // is null and null != 0 returns it unchanged.
                    var avg = points.Average(a => a.Value);
                    if (avg != 0)
                    {
                        return avg;
                    }
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Folds one non-null minute value into a window accumulator; count tells
        /// CalcAggregationType whether any value arrived and, for Average, Sum and AverageWithNull,
        /// what to divide by.
        /// </summary>
        private void ApplyAggregationType(double point, ref double? value, ref int count, DatalogAggregationType type)
        {
            switch (type)
            {
                case DatalogAggregationType.Average:
                case DatalogAggregationType.Sum:
                case DatalogAggregationType.AverageWithNull:
                    value += point;
                    count++;
                    break;
                case DatalogAggregationType.Max:
                    // The first value seeds the accumulator, since its starting 0 would otherwise
                    // beat negative values for Max and positive values for Min; count stays 1, so
                    // no division follows.
                    if (count == 0)
                    {
                        value = point;
                        count = 1;
                        break;
                    }
                    if (point > value)
                    {
                        value = point;
                    }
                    count = 1;
                    break;
                case DatalogAggregationType.Min:
                    if (count == 0)
                    {
                        value = point;
                        count = 1;
                        break;
                    }
                    if (point < value)
                    {
                        value = point;
                    }
                    count = 1;
                    break;
                case DatalogAggregationType.OnePointSum:
                    // Adds like Sum but keeps count at 1, so CalcAggregationType returns the plain
                    // total instead of a mean.
                    value += point;
                    count = 1;
                    break;
                case DatalogAggregationType.Relays:
                    // 0.5 sticks within a window: once seen, later 0 or 1 values do not replace
                    // it; otherwise the latest value wins. Example: minutes 1, 0.5, 0 give 0.5;
                    // minutes 1, 0 give 0.
                    if (point == 0.5)
                    {
                        value = point;
                    }
                    else if (value != 0.5)
                    {
                        value = point;
                    }
                    count = 1;
                    break;
            }
        }

        /// <summary>
        /// Turns an accumulator into the window's stored value: the mean for Average, Sum and
        /// AverageWithNull, the held value for every other kind, rounded to two decimals.
        /// </summary>
        private void CalcAggregationType(ref double? value, int count, DatalogAggregationType type)
        {
            if (count == 0)
            {
                // A window with no values is stored as null rather than 0.
                value = null;
                return;
            }

            switch (type)
            {
                case DatalogAggregationType.Average:
                case DatalogAggregationType.Sum:
                case DatalogAggregationType.AverageWithNull:
                    value /= count;
                    break;
                case DatalogAggregationType.Max:
                    break;
                case DatalogAggregationType.Min:
                    break;
            }

            // value is non-null here: every window starts at 0 and only non-null minutes are added
            // to it.
            value = Math.Round((double)value, 2);
        }

        /// <summary>
        /// Deletes rows older than each resolution's limit. Across the three passes every table is
        /// pruned once, each with its own limit: HighDataPoints with the 30-day one,
        /// MediumDataPoints with the 180-day one and LowDataPoints with the 1460-day one.
        /// </summary>
        private void CleanPoints(SQLiteDatabase dbConn, DateTime highDateTime, DateTime mediumDateTime, DateTime lowDateTime)
        {
            // Any failure stops the remaining deletes and is swallowed, so post-processing
            // continues as if pruning had completed.
            try
            {
                var horizonTypes = (TimeHorizon[])Enum.GetValues(typeof(TimeHorizon));
                string tableName = "";
                var limitDateTime = highDateTime;
                foreach (var horizon in horizonTypes)
                {
                    switch (horizon)
                    {
                        case TimeHorizon.High:
                            tableName = nameof(HighDataPoint) + "s";
                            limitDateTime = highDateTime;
                            break;
                        case TimeHorizon.Low:
                            tableName = nameof(MediumDataPoint) + "s";
                            limitDateTime = mediumDateTime;
                            break;
                        case TimeHorizon.Medium:
                            tableName = nameof(LowDataPoint) + "s";
                            limitDateTime = lowDateTime;
                            break;
                    }

                    // Removes rows strictly older than the limit, so a row stamped exactly at the
                    // limit stays; the table name comes from nameof and only the timestamp is
                    // passed as a parameter.
                    dbConn.Connection.Execute($"DELETE FROM {tableName} WHERE Timestamp < @Timestamp", new
                    {
                        Timestamp = limitDateTime
                    });
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Maps a field count to a device kind: 7 fields give XT, 6 give BSP, 5 give XCOM; any
        /// other count gives null and the card is skipped.
        /// </summary>
        private static DeviceType? GetDeviceType(int length)
        {
            return length switch
            {
                7 => DeviceType.XT,
                6 => DeviceType.BSP,
                5 => DeviceType.XCOM,
                _ => null
            };
        }

        /// <summary>
        /// Maps split fields to card properties by position. XT, VT and VS read seven fields; XCOM
        /// and RCC read five and leave the power version and parameter count empty; BSP reads six,
        /// taking the parameter count from the fifth field and the identifier from the sixth. The
        /// list must hold at least as many fields as the kind reads.
        /// </summary>
        private static DeviceIdCard CreateDeviceIdCard(DeviceType device, IReadOnlyList<string> result)
        {
            return device switch
            {
                DeviceType.XT or DeviceType.VT or DeviceType.VS => new DeviceIdCard
                {
                    Group = result[0], DeviceName = result[1], SoftVersion = result[2],
                    HardCmdVersion = result[3], HardPwrVersion = result[4],
                    ParamAmount = result[5], FactoryIdentifier = result[6]
                },
                DeviceType.XCOM or DeviceType.RCC => new DeviceIdCard
                {
                    Group = result[0], DeviceName = result[1], SoftVersion = result[2],
                    HardCmdVersion = result[3], HardPwrVersion = "",
                    ParamAmount = "", FactoryIdentifier = result[4]
                },
                DeviceType.BSP => new DeviceIdCard
                {
                    Group = result[0], DeviceName = result[1], SoftVersion = result[2],
                    HardCmdVersion = result[3], HardPwrVersion = "",
                    ParamAmount = result[4], FactoryIdentifier = result[5]
                },
                _ => null
            };
        }
    }
}
