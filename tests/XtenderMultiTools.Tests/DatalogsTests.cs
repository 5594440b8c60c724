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

namespace XtenderMultiTools.Tests
{
    public class DatalogsTests : TestHost, IDisposable
    {
        private readonly string _site;

        public DatalogsTests()
        {
            _site = Path.Combine(DataHome, "site");
            Directory.CreateDirectory(_site);
        }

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
            var lines = new List<string>
            {
                "V502;Ubat min;Ubat max;Ubat;Pin;Pout;Min",
                ";I3090;I3091;I3092;I3119;I3101;",
                ";L1;L1;L1;L1;L1;",
            };
            for (var m = 0; m < 15; m++)
                lines.Add($"{day.AddMinutes(m):dd.MM.yyyy HH:mm};46.5;{vMax - m};50.5;{m};{100 + m};{m}");
            lines.AddRange(new[] { "", "P1108;46.3;46.3", $"I3081;{eIn}", $"I3083;{eOut}", $"I11007;{ePv}", "", "" });
            lines.AddRange(cards);
            var path = Path.Combine(_site, $"LG{day:yyMMdd}.CSV");
            File.WriteAllText(path, string.Join("\n", lines).Replace(";", sep));
            return path;
        }

        private static async Task<GraphsViewModel> ShowGraphsAsync()
        {
            await Host.StartAsync();
            ((MenuViewModel)Host.Shown).GoTo.Execute("GraphsViewModel");
            return (GraphsViewModel)Host.Shown;
        }

        private static void WaitFor(Func<bool> condition)
        {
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
            var files = new[]
            {
                WriteDay(new DateTime(2020, 6, 15), 52, 1, 4, 3),
                WriteDay(new DateTime(2020, 6, 16), 54, 2, 6, 5),
            };
            CommonFileDialog.Chooser = _ => files;
            var progress = new List<string>();
            vm.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(vm.LoadingText)) progress.Add(vm.LoadingText); };

            vm.LoadDatalogsCommand.Execute(null);
            WaitFor(() => vm.TotalDays == 7 && !vm.IsDataLoading);

            Assert.Equal(_site, vm.SelectedDatabaseName);
            Assert.True(File.Exists(_site + ".studb"));
            Assert.Equal(_site + ".studb", Mvx.IoCProvider.Resolve<RecentDatabases>().RecentDatabasesList[0]);
            Assert.Contains(progress, p => p.EndsWith(" : 1 / 2"));
            Assert.Equal(10, vm.ConsommationkWh);
            Assert.Equal(3, vm.GeneratorkWh);
            Assert.Equal(8, vm.SolarkWh);
            Assert.Equal(70, vm.PercentageDoughnut);
            Assert.Equal(5, vm.DayMissing);
            Assert.Equal(new[] { 52.0, 54.0 }, vm.AllSeries["BatVoltageMax"].Points.Where(p => p.Value != null).Select(p => p.Value.Value));
            Assert.Equal(new[] { new DateTime(2020, 6, 15), new DateTime(2020, 6, 16) }, vm.SpecDates.Where(d => d.StyleName == "Base").Select(d => d.Date));
        }
    }
}
