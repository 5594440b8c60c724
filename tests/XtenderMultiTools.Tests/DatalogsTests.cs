/*
 * Runs the datalog import and display end to end, against a host started anew and a site folder in
 * the test's data home. WriteDay writes the day files as text. They are then either imported
 * through GraphsViewModel's commands, with CommonFileDialog.Chooser giving the user's pick, or
 * handed straight to ValvalixCsvParser and CsvProcessor by Process. The commands finish in the
 * background, so the tests poll with WaitFor before asserting. Results are read back both from the
 * view model and from the site's .studb SQLite file through Query and Value, which open a
 * connection of their own on each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Data.Sqlite;
using Microsoft.WindowsAPICodePack.Dialogs;
using MvvmCross;
using Xunit;
using XtenderMultiTools.Core.Models.Database;
using XtenderMultiTools.Core.Models.Database.Parser;
using XtenderMultiTools.Core.Models.Settings;
using XtenderMultiTools.Core.ViewModels;
using XtenderMultiTools.Start;
using Valvalix.Datalog.Tools.Enums;

namespace XtenderMultiTools.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor and Dispose run around every
    /// single test.
    /// </summary>
    public class DatalogsTests : TestHost, IDisposable
    {
        /// <summary>
        /// Folder that holds the day files; the database is the file named by this path with .studb
        /// appended, as Query opens it.
        /// </summary>
        private readonly string _site;

        public DatalogsTests()
        {
            _site = Path.Combine(DataHome, "site");
            Directory.CreateDirectory(_site);
        }

        /// <summary>
        /// The chooser is static and would otherwise carry over into the next test. The database
        /// files stay in use until the manager's connections are closed and the SQLite pools are
        /// cleared, and only after that is TestHost's own Dispose called.
        /// </summary>
        void IDisposable.Dispose()
        {
            CommonFileDialog.Chooser = null;
            SQLiteDatabaseManager.Instance.Manager.Values.ToList().ForEach(db => db.Connection.Close());
            SqliteConnection.ClearAllPools();
            Dispose();
        }

        /// <summary>
        /// A day file as ValvalixCsvParser reads it: names, references and groups, 15 minute rows, a
        /// blank line, parameter and info rows, two blank lines, identity cards.
        /// </summary>
        private string WriteDay(DateTime day, double vMax, double eIn, double eOut, double ePv, string sep = ";", params string[] cards)
        {
            // cards comes after sep, so a caller that passes cards must also give sep, as
            // TheProcessorStoresEachDeviceCardOnce does.
            var lines = new List<string>
            {
                "V502;Ubat min;Ubat max;Ubat;Pin;Pout;Min",
                ";I3090;I3091;I3092;I3119;I3101;",
                ";L1;L1;L1;L1;L1;",
            };
            // Row m gives min 46.5, max vMax − m, average 50.5, input power m, output power 100 +
            // m and m in the last column, so the day's highest voltage is vMax, reached at 00:00.
            for (var m = 0; m < 15; m++)
                lines.Add($"{day.AddMinutes(m):dd.MM.yyyy HH:mm};46.5;{vMax - m};50.5;{m};{100 + m};{m}");
            // eIn, eOut and ePv become the I3081, I3083 and I11007 info values, which the graph
            // test reads back as generator, consumption and solar energy.
            lines.AddRange(new[] { "", "P1108;46.3;46.3", $"I3081;{eIn}", $"I3083;{eOut}", $"I11007;{ePv}", "", "" });
            lines.AddRange(cards);
            // The name is what FilesParsed records, for example LG200615.CSV for 15 June 2020.
            var path = Path.Combine(_site, $"LG{day:yyMMdd}.CSV");
            // The lines are joined first and only then is ';' swapped for sep, so a comma file
            // keeps dotted decimals such as 46.5.
            File.WriteAllText(path, string.Join("\n", lines).Replace(";", sep));
            return path;
        }

        private static async Task<GraphsViewModel> ShowGraphsAsync()
        {
            // Host.StartAsync resets the IoC container, so each test gets a new navigation service
            // whose only shown entry is the start MenuViewModel.
            await Host.StartAsync();
            ((MenuViewModel)Host.Shown).GoTo.Execute("GraphsViewModel");
            // GoTo adds the graphs view model to the end of Shown, and Host.Shown takes that
            // newest entry.
            return (GraphsViewModel)Host.Shown;
        }

        private static void WaitFor(Func<bool> condition)
        {
            // The state is polled every 20 ms for up to 30 seconds; running out of time fails the
            // test instead of hanging it.
            var end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(20);
            }
        }

        [Fact]
        public async Task LoadDatalogsImportsTheChosenFilesAndShowsTheLastWeek()
        {
            var vm = await ShowGraphsAsync();
            // The daily highest voltages are the vMax arguments: 50, 52 and 54.
            var files = new[]
            {
                WriteDay(new DateTime(2020, 6, 14), 50, 1, 1, 1),
                WriteDay(new DateTime(2020, 6, 15), 52, 1, 4, 3),
                WriteDay(new DateTime(2020, 6, 16), 54, 2, 6, 0),
            };
            // An empty file is skipped.
            File.WriteAllText(files[0], "");
            // The open dialog answers with all three paths, as if the user had picked them.
            CommonFileDialog.Chooser = _ => files;
            var progress = new List<string>();
            // Each LoadingText value is captured as it is raised, because a poll could miss the
            // short-lived progress texts.
            vm.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(vm.LoadingText)) progress.Add(vm.LoadingText); };

            vm.LoadDatalogsCommand.Execute(null);
            WaitFor(() => vm.TotalDays == 7 && !vm.IsDataLoading);

            // The database is the folder's path plus .studb, and it becomes the first recent
            // database.
            Assert.Equal(_site, vm.SelectedDatabaseName);
            Assert.True(File.Exists(_site + ".studb"));
            Assert.Equal(_site + ".studb", Mvx.IoCProvider.Resolve<RecentDatabases>().RecentDatabasesList[0]);
            // The count covers all three chosen files, the empty one included, so the progress
            // shows 1 / 3 at some point.
            Assert.Contains(progress, p => p.EndsWith(" : 1 / 3"));
            // The emptied 14 June file leaves no FilesParsed row; only the two real days are
            // recorded.
            Assert.Equal(new[] { "LG200615.CSV", "LG200616.CSV" }, Query<string>("SELECT FileName FROM FilesParsed ORDER BY FileName"));
            // Totals over the two days: consumption 4 + 6 from I3083, generator 1 + 2 from I3081,
            // solar 3 + 0 from I11007.
            Assert.Equal(10, vm.ConsommationkWh);
            Assert.Equal(3, vm.GeneratorkWh);
            Assert.Equal(3, vm.SolarkWh);
            Assert.Equal(70, vm.PercentageDoughnut);
            // Seven days are shown, two of them hold data, so five are missing.
            Assert.Equal(5, vm.DayMissing);
            // Each day has one non-null max voltage point, its reading at minute 0.
            Assert.Equal(new[] { 52.0, 54.0 }, vm.AllSeries["BatVoltageMax"].Points.Where(p => p.Value != null).Select(p => p.Value.Value));
            Assert.Equal(new[] { new DateTime(2020, 6, 15), new DateTime(2020, 6, 16) }, vm.SpecDates.Where(d => d.StyleName == "Base").Select(d => d.Date));

            vm.ChangeRangeCommand.Execute("day");
            WaitFor(() => vm.TotalDays == 1 && !vm.IsDataLoading);

            // The day range shows 16 June alone: consumption 6, and 15 minute points that start at
            // its vMax of 54.
            Assert.Equal(6, vm.ConsommationkWh);
            // No solar energy that day: the grid's 2 of 6 kWh leave no solar share.
            Assert.Equal(0, vm.PercentageDoughnut);
            Assert.Equal(54, vm.AllSeries["BatVoltageMax"].Points.Where(p => p.Value != null).Select(p => p.Value).First());
            Assert.Equal(15, vm.AllSeries["BatVoltageMax"].Points.Count(p => p.Value != null));
        }

        [Fact]
        public async Task CancelStopsTheImportAfterTheCurrentFile()
        {
            var vm = await ShowGraphsAsync();
            var files = new[]
            {
                WriteDay(new DateTime(2020, 6, 15), 52, 1, 4, 3),
                WriteDay(new DateTime(2020, 6, 16), 54, 2, 6, 5),
            };
            CommonFileDialog.Chooser = _ => files;
            // Cancel is requested as soon as the progress reads 0 of 2, before the first file
            // counts as done.
            vm.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(vm.LoadingText) && vm.LoadingText.EndsWith(" : 0 / 2")) vm.CancelCommand.Execute(null); };

            vm.LoadDatalogsCommand.Execute(null);
            WaitFor(() => vm.TotalDays == 7 && !vm.IsDataLoading);

            // The file in progress still completes: its consumption of 4 is shown and only
            // LG200615.CSV is recorded.
            Assert.False(vm.IsImportingCSV);
            Assert.Equal(4, vm.ConsommationkWh);
            Assert.Equal(new[] { "LG200615.CSV" }, Query<string>("SELECT FileName FROM FilesParsed"));
        }

        [Fact]
        public async Task AnExistingDatabaseOpensFromTheRecentListAndFromTheDialog()
        {
            await Host.StartAsync();
            // The database is built directly by CsvProcessor, without the view model, so the loads
            // below only read it.
            Process(WriteDay(new DateTime(2020, 6, 15), 52, 1, 4, 3));

            // Navigating with the database path is what the recent-databases menu does.
            await Host.Navigation.Navigate<GraphsViewModel, string>(_site + ".studb");
            var vm = (GraphsViewModel)Host.Shown;
            WaitFor(() => vm.TotalDays == 7 && !vm.IsDataLoading);
            Assert.Equal(4, vm.ConsommationkWh);

            ((MenuViewModel)Host.Navigation.Shown[0]).GoTo.Execute("GraphsViewModel");
            // Shown[0] is still the start menu; its GoTo adds a second graphs view model, which is
            // now the newest.
            vm = (GraphsViewModel)Host.Shown;
            // This time the open dialog answers with the existing .studb file.
            CommonFileDialog.Chooser = _ => new[] { _site + ".studb" };
            vm.OpenDatalogsCommand.Execute(null);
            WaitFor(() => vm.TotalDays == 7 && !vm.IsDataLoading);
            Assert.Equal(4, vm.ConsommationkWh);
            // The path is listed once, although the database was opened twice.
            Assert.Equal(new[] { _site + ".studb" }, Mvx.IoCProvider.Resolve<RecentDatabases>().RecentDatabasesList);

            // A load cut off by the manager closing its databases ends, and the next one loads.
            vm.ChangeRangeCommand.Execute("day");
            SQLiteDatabaseManager.Instance.Close();
            WaitFor(() => !vm.IsDataLoading);
            vm.ChangeRangeCommand.Execute("day");
            WaitFor(() => vm.TotalDays == 1 && !vm.IsDataLoading);
        }

        [Theory]
        [InlineData(";")]
        [InlineData(",")]
        public void TheParserReadsMinuteParameterInfoAndCardRows(string sep)
        {
            // The columns are Ubat, then Off (I3028) for L1 and L2, then Pv (I3101) for L1 and L2.
            // The second data row has no date and the third stops after its first value.
            var text = string.Join("\n",
                "V502;Ubat;Off;Off;Pv;Pv;Min",
                ";I3090;I3028;I3028;I3101;I3101;",
                ";L1;L1;L2;L1;L2;",
                "15.06.2020 00:00;48.1;5;0;900;800;0",
                "no date;1;1;1;1;1;1",
                "15.06.2020 00:02;48.3",
                "",
                "P1108;46.3;46.2",
                "I3083;4;5",
                "",
                "",
                "L1:XTM Soft:1 Cmd:2 Pwr:3 Params:4 FID:0x11").Replace(";", sep);
            // The parser takes raw bytes; ASCII is enough because the text holds no other
            // characters.
            var parser = new ValvalixCsvParser(Encoding.ASCII.GetBytes(text));

            parser.Parse();

            // There are five values for each kept row. For 00:00 they are 48.1, 5, 0, 0 and 800,
            // where the L1 I3101 reading of 900 is expected as 0 and the L2 one keeps 800. The
            // undated row adds nothing, and the 00:02 row gives 48.3 and four nulls.
            Assert.Equal(new double?[] { 48.1, 5, 0, 0, 800, 48.3, null, null, null, null }, parser.MinuteData.Select(m => m.Value));
            Assert.Equal(new DateTime(2020, 6, 15, 0, 2, 0), parser.MinuteData.Last().DateTime);
            Assert.True(parser.CsvRowEmpty);
            // 5 is the value in the L1 Off column.
            Assert.Equal(5, parser.CsvXtOff);
            // Only the first value after P1108 is kept, while both values of the I3083 info row
            // are; info entries carry the file's day at midnight.
            Assert.Equal(new double?[] { 46.3 }, parser.ParamInfoData[1108].Select(p => p.Value));
            Assert.Equal(InfoType.Param, parser.ParamInfoData[1108][0].InfoType);
            Assert.Equal(new double?[] { 4, 5 }, parser.ParamInfoData[3083].Select(p => p.Value));
            Assert.Equal(InfoType.Info, parser.ParamInfoData[3083][0].InfoType);
            Assert.Equal(new DateTime(2020, 6, 15), parser.ParamInfoData[3083][0].DateTime);
            // The line after the two blank lines is kept whole as an identity card.
            Assert.Equal(new[] { "L1:XTM Soft:1 Cmd:2 Pwr:3 Params:4 FID:0x11" }, parser.IdCards);
        }

        [Fact]
        public void TheParserReadsOnlyTheOffColumnsWhereverTheyStand()
        {
            // Off stands last in the first file, and between Ubat and an L2 Pv column in the
            // second.
            var last = new ValvalixCsvParser(Encoding.ASCII.GetBytes("V502;Ubat;Pv;Off;Min\n;I3090;I3101;I3028;\n;L1;L1;L1;\n15.06.2020 00:00;48.1;900;5;0"));
            var beforePv = new ValvalixCsvParser(Encoding.ASCII.GetBytes("V502;Ubat;Off;Pv;Min\n;I3090;I3028;I3101;\n;L1;L1;L2;\n15.06.2020 00:00;48.1;0;6;0"));

            last.Parse();
            beforePv.Parse();

            // CsvXtOff follows the Off value wherever it stands: 5, then 0. The L1 Pv reading of
            // 900 is expected as 0, while the L2 one keeps 6.
            Assert.Equal(5, last.CsvXtOff);
            Assert.Equal(new double?[] { 48.1, 0, 5 }, last.MinuteData.Select(m => m.Value));
            Assert.Equal(0, beforePv.CsvXtOff);
            Assert.Equal(new double?[] { 48.1, 0, 6 }, beforePv.MinuteData.Select(m => m.Value));
        }

        [Fact]
        public async Task TheProcessorAggregatesEachTable()
        {
            await Host.StartAsync();
            var day = new DateTime(2020, 6, 15);

            Process(WriteDay(day, 52, 1, 4, 3));

            // High holds minute rows: at 00:03 the max is 52 − 3.
            Assert.Equal(49, Value("High", DatalogTracks.BatVoltageMax, day.AddMinutes(3)));
            // Medium and Low hold one row per day: max 52, min 46.5, average 50.5, and output
            // power 100 to 114, which averages 107.
            Assert.Equal(52, Value("Medium", DatalogTracks.BatVoltageMax, day));
            Assert.Equal(46.5, Value("Medium", DatalogTracks.BatVoltageMin, day));
            Assert.Equal(50.5, Value("Medium", DatalogTracks.BatVoltageAvg, day));
            Assert.Equal(107, Value("Medium", DatalogTracks.PowerActiveACout, day));
            Assert.Equal(52, Value("Low", DatalogTracks.BatVoltageMax, day));
            // The LVD value comes from the P1108 parameter row.
            Assert.Equal(46.3, Value("Low", DatalogTracks.BatVoltageLVD, day));
            // The I3083 energy of 4 appears exactly once in each table.
            foreach (var table in new[] { "High", "Medium", "Low" })
                Assert.Equal(new double?[] { 4 }, Query<double?>($"SELECT Value FROM {table}DataPoints WHERE ReferenceNumber = @Track", new { Track = (int)DatalogTracks.EnergyACout }));
        }

        [Fact]
        public async Task AnIncompleteFileTakesItsEnergyTotalsFromThePower()
        {
            await Host.StartAsync();
            var day = new DateTime(2020, 6, 15);
            var path = WriteDay(day, 52, 1, 4, 3);
            var lines = File.ReadAllLines(path);
            for (var m = 0; m < 14; m++)
                lines[3 + m] = lines[3 + m].Replace($";50.5;{m};", $";50.5;{m * 1440};");
            lines[17] = $"{day.AddMinutes(14):dd.MM.yyyy HH:mm};46.5";
            File.WriteAllLines(path, lines);

            Process(path);

            // Input power 0 to 13 × 1440 over the day's 1440 minutes: 91 × 24 = 2184, for the total and L1.
            Assert.Equal(2184, Value("High", DatalogTracks.EnergyACin, day));
            // Both totals are 2184 rather than the file's I3081 value of 1, so they come from the
            // power readings.
            Assert.Equal(2184, Value("High", DatalogTracks.EnergyACinL1, day));
        }

        [Fact]
        public async Task TheProcessorKeepsEachTableForItsRetention()
        {
            await Host.StartAsync();
            var day = new DateTime(2020, 6, 15);

            Process(WriteDay(day, 52, 1, 4, 3));
            Process(WriteDay(day.AddDays(31), 52, 1, 4, 3));
            Process(WriteDay(day.AddDays(-200), 52, 1, 4, 3));

            // Once a file 31 days newer exists, the first day's High row is gone while Medium
            // keeps it.
            Assert.Null(Value("High", DatalogTracks.EnergyACout, day));
            Assert.Equal(4, Value("Medium", DatalogTracks.EnergyACout, day));
            Assert.Equal(4, Value("High", DatalogTracks.EnergyACout, day.AddDays(31)));
            // The file 231 days older than the newest one is kept by Low alone.
            Assert.Null(Value("Medium", DatalogTracks.EnergyACout, day.AddDays(-200)));
            Assert.Equal(4, Value("Low", DatalogTracks.EnergyACout, day.AddDays(-200)));
        }

        [Fact]
        public async Task TheProcessorStoresEachDeviceCardOnce()
        {
            await Host.StartAsync();
            var cards = new[]
            {
                "L1:XTM 4000-48 Soft:1.6 Cmd:V3 Pwr:V2 Params:1.6 FID:0x11",
                "BSP:BSP-500 Soft:1.6 Cmd:V1 Params:1.6 FID:0x22",
                "XCOM:Xcom-232i Soft:1.6 Cmd:V1 FID:0x33",
                "VT1:VT-80 Soft:1.6 FID:0x44",
            };

            // The same four cards go into two days' files.
            Process(WriteDay(new DateTime(2020, 6, 15), 52, 1, 4, 3, ";", cards));
            Process(WriteDay(new DateTime(2020, 6, 16), 52, 1, 4, 3, ";", cards));

            // Three cards are stored, each once despite the two files, and the VT1 card is not
            // stored. A missing field comes back as empty text, because SQLite's || would turn a
            // NULL field into a NULL result.
            Assert.Equal(new[] { "L1|XTM 4000-48|V2|1.6|0x11", "BSP|BSP-500||1.6|0x22", "XCOM|Xcom-232i|||0x33" },
                Query<string>("SELECT [Group] || '|' || DeviceName || '|' || HardPwrVersion || '|' || ParamAmount || '|' || FactoryIdentifier FROM DeviceIdCards ORDER BY Id"));
            // With a BSP the battery average comes from the BSP alone, which this file does not hold.
            Assert.Empty(Query<double?>("SELECT Value FROM HighDataPoints WHERE ReferenceNumber = @Track", new { Track = (int)DatalogTracks.BatVoltageAvg }));
        }

        private void Process(string path)
        {
            // The file is read and parsed as the import does, then CsvProcessor writes it into the
            // site's database under its file name; a false result fails the test.
            var parser = new ValvalixCsvParser(File.ReadAllBytes(path));
            parser.Parse();
            Assert.True(new CsvProcessor(parser, _site, Path.GetFileName(path)).Process());
        }

        private List<T> Query<T>(string sql, object param = null)
        {
            // A new connection for each query, disposed on return, so the checks never share a
            // connection with the code under test.
            using var connection = new SqliteConnection($"Data Source={_site}.studb");
            return connection.Query<T>(sql, param).ToList();
        }

        private double? Value(string table, DatalogTracks track, DateTime timestamp)
        {
            // SingleOrDefault gives null when no row matches, and throws when one timestamp holds
            // two rows, so duplicates fail the test too.
            return Query<double?>($"SELECT Value FROM {table}DataPoints WHERE ReferenceNumber = @Track AND Timestamp = @Timestamp",
                new { Track = (int)track, Timestamp = timestamp }).SingleOrDefault();
        }
    }
}
