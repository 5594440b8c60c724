/*
 * Parses one logged CSV file held in memory into header lists, per-minute values, parameter and
 * info values, and id card lines. Parse must run before any result property is read. It picks the
 * delimiter, reads three header rows and checks and trims them in CheckAndCleanHeaders. It then
 * hands one CsvParser to ReadMinutes, ReadParamAndInfo and ReadIdCards in that order, each
 * starting where the previous one stopped. Index i of the name, number and group lists is read
 * together for data column i + 1 of each minute row.
 */
using CsvHelper;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using XtenderMultiTools.Core.Models.Database.Parser;

namespace XtenderMultiTools.Core.Models.Database
{
    public class ValvalixCsvParser : IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Raw file bytes, read twice by Parse: once to find the delimiter and once to parse.
        /// Dispose sets them to null.
        /// </summary>
        private byte[] _fileData;

        private string _fileDelimiter;

        /// <summary>
        /// Caps how many rows ReadMinutes consumes, counting rows whose first cell is not a date.
        /// Any rows past the cap are left for ReadParamAndInfo.
        /// </summary>
        private const int MaxLinesPerFile = 1440;

        #endregion

        #region Public Properties

        /// <summary>
        /// First 3 headers
        /// </summary>
        public List<string> HeadersInfoName { get; set; }


        /// <summary>
        /// 4 Header
        /// </summary>
        public List<int> HeadersInfoNumber { get; set; }

        /// <summary>
        /// 5 Header
        /// </summary>
        public List<string> HeadersInfoGroup { get; set; }

        /// <summary>
        /// V502, V501 etc...
        /// </summary>
        public string FileVersion { get; set; }

        /// <summary>
        /// All Headers from HeadersInfoNumber with ref values
        /// </summary>
        public List<InfoMinuteData> MinuteData { get; set; }

        /// <summary>
        /// ID:0 Header
        /// </summary>
        public Dictionary<int, List<InfoParamItem>> ParamInfoData { get; set; }

        /// <summary>
        /// ID:1 Header
        /// </summary>
        public List<string> IdCards { get; set; }

        /// <summary>
        /// True if last values in csv rows are empty
        /// </summary>
        public bool CsvRowEmpty { get; set; }

        /// <summary>
        /// Detect even if at least one Xt is off.
        /// Off = 11 or pvOff = 11 as values.
        /// </summary>
        public byte CsvXtOff { get; set; }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileData"></param>
        public ValvalixCsvParser(byte[] fileData)
        {
            _fileData = fileData;
        }


        #region IDisposable implementation

        public void Dispose()
        {
            // The lists are emptied in place, so a caller still holding MinuteData or another
            // result list sees it empty after Dispose. The null checks cover a parser that was
            // never run.
            MinuteData?.Clear();
            ParamInfoData?.Clear();
            IdCards?.Clear();
            HeadersInfoGroup?.Clear();
            HeadersInfoName?.Clear();
            HeadersInfoNumber?.Clear();

            _fileData = null;
        }

        #endregion

        #region Privates methodes

        public void Parse()
        {
            FindFileDelimiter();

            using (var stream = new StreamReader(new MemoryStream(_fileData), CodePagesEncodingProvider.Instance.GetEncoding(1252)))
            using (var parser = new CsvParser(stream))
            {
                parser.Configuration.Delimiter = _fileDelimiter;
                // Blank lines are kept so that ReadParamAndInfo can count them as the end of its
                // block.
                parser.Configuration.IgnoreBlankLines = false;

                HeadersInfoName = parser.Read()?.ToList();
                // Unlike the names and groups, this list is not trimmed in CheckAndCleanHeaders.
                HeadersInfoNumber = new List<int>();

                // Row 2 gives the numbers. Each non-blank cell loses its first character and the
                // rest is parsed as a base-10 Int16, so a cell whose text after that character is
                // "3028" yields 3028.
                var headInfoNumbers = parser.Read()?.ToList() ?? new List<string>();

                foreach (var headerRef in headInfoNumbers)
                {
                    if (string.IsNullOrWhiteSpace(headerRef))
                        continue;

                    // Cells that fail, such as non-digits or a value above 32767, are skipped with
                    // no placeholder, so every later number moves one index earlier.
                    try
                    {
                        //Convert to Short
                        var valueShort = Convert.ToInt16(headerRef.Remove(0, 1), 10);
                        HeadersInfoNumber.Add(valueShort);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }

                HeadersInfoGroup = parser.Read()?.ToList();

                // A bad header makes CheckAndCleanHeaders throw, and the file is not parsed
                // further.
                CheckAndCleanHeaders();

                // The three readers share the parser's position and must run in this order.
                // ReadParamAndInfo takes its timestamp from MinuteData, so at least one dated
                // minute row is needed or First throws.
                ReadMinutes(parser);
                ReadParamAndInfo(parser);
                ReadIdCards(parser);
            }
        }

        private void ReadIdCards(CsvParser parser)
        {
            IdCards = new List<string>();
            string[] row;
            // Consumes every row left after the param and info block, skips rows with no cells and
            // keeps only the first cell of each row.
            while ((row = parser.Read()) != null)
            {
                if (row.Length < 1)
                    continue;

                IdCards.Add(row[0]);
            }
        }

        private void ReadParamAndInfo(IParser parser)
        {
            ParamInfoData = new Dictionary<int, List<InfoParamItem>>();
            // Counts rows with no non-empty cells across the whole block and is never reset, so
            // two such rows, adjacent or not, end the block and hand the rest to ReadIdCards.
            var emptyLineCount = 0;

            while (true)
            {
                if (emptyLineCount == 2)
                    break;

                // Read one line
                var row = parser.Read()?.Where(f => !string.IsNullOrEmpty(f)).ToList();

                // Exit if data is null
                if (row == null)
                    break;
                // Empty cells were filtered out above, so a blank line and a line of only
                // delimiters both count here. The filter also shifts values: the k-th non-empty
                // value pairs with group k - 1, not with its original column.
                if (row.Count <= 0)
                {
                    emptyLineCount++;
                    continue;
                }

                var groupFirst = HeadersInfoGroup[0];

                for (var i = 1; i < row.Count; i++)
                {
                    var valueType = row[0].ElementAt(0) == 'P' ? InfoType.Param : InfoType.Info;

                    var preGroup = HeadersInfoGroup[i - 1];
                    // A Param row stops once the current value's group equals the first group
                    // again, after at least one value. With groups g1, g2, g1, values 1 and 2 are
                    // kept and the loop breaks at value 3. Info rows are read to their last cell.
                    if (i > 1 && preGroup == groupFirst && valueType == InfoType.Param)
                        break;
                    
                    double? value = null;
                    var ret = double.TryParse(row[i], NumberStyles.Any, CultureInfo.InvariantCulture, out var valueDouble);
                    if (ret) value = valueDouble;

                    // Create
                    var param = new InfoParamItem
                    {
                        InfoType = valueType,
                        DateTime = MinuteData.First().DateTime,
                        Group = HeadersInfoGroup[(i-1)],
                        Number = Convert.ToInt16(row[0].Remove(0, 1)),
                        Value = value,
                    };

                    // The key is the Int16 of the row's first cell after its first character, so
                    // repeated rows with the same number append to one list. A non-numeric first
                    // cell throws and ends Parse.
                    if (!ParamInfoData.ContainsKey(param.Number))
                        ParamInfoData.Add(param.Number, new List<InfoParamItem>());

                    ParamInfoData[param.Number].Add(param);
                }
            }
        }

        private void ReadMinutes(IParser parser)
        {
            var currentMinute = 0;
            CsvRowEmpty = false;
            CsvXtOff = 0;
            MinuteData = new List<InfoMinuteData>();

            // Holds the group names of up to three adjacent 3028 columns, starting at the first
            // one. Entry k pairs with initOff[k] in each row.
            var XtOffHeaders = new string[3];
            var initOffHeaderIdx = HeadersInfoNumber.FindIndex(a => a.Equals(3028));
            if(initOffHeaderIdx >= 0)
            {
                XtOffHeaders[0] = HeadersInfoGroup[initOffHeaderIdx];
                // Only a run of 3028 columns directly after the first one is taken; a 3028 column
                // elsewhere is ignored.
                if (initOffHeaderIdx + 1 < HeadersInfoNumber.Count && HeadersInfoNumber[initOffHeaderIdx + 1] == 3028)
                {
                    XtOffHeaders[1] = HeadersInfoGroup[initOffHeaderIdx + 1];
                    if (initOffHeaderIdx + 2 < HeadersInfoNumber.Count && HeadersInfoNumber[initOffHeaderIdx + 2] == 3028)
                    {
                        XtOffHeaders[2] = HeadersInfoGroup[initOffHeaderIdx + 2];
                    }
                }
            }

            while (currentMinute < MaxLinesPerFile)
            {
                // Reset for each row, so a 3101 value is zeroed only in the minute where its 3028
                // column reads 5 or 6.
                var initOff = new bool[3];

                // Read one line
                var row = parser.Read()?.ToList();

                // Exit if data is null
                if (row == null || !row.Any())
                    return;

                // Set by any row with fewer than three cells and never cleared while reading.
                if (row.Count < 3)
                    CsvRowEmpty = true;

                // Exit if DateTime is not parsable, increment currentMinute
                var isDateTime = DateTime.TryParseExact(row[0], "dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime);
                // Rows whose first cell is not a dd.MM.yyyy HH:mm date still use up one
                // MaxLinesPerFile slot.
                if (!isDateTime)
                {
                    currentMinute++;
                    continue;
                }
                if(!string.IsNullOrEmpty(XtOffHeaders[0]))
                { 
                    for (var i = 0; i < 3; i++)
                    {
                        // Column 0 holds the timestamp, so data column i is at row index i + 1.
                        // Only the adjacent 3028 columns found above are read.
                        if (row.Count <= initOffHeaderIdx + 1 + i || XtOffHeaders[i] == null)
                            break;

                        if (double.TryParse(row[initOffHeaderIdx + 1 + i], NumberStyles.Any, null, out double pvOff))
                        {
                            // CsvXtOff combines the codes seen over all rows. Starting from 0, a 5
                            // gives 5, a repeated 5 leaves it, and a different code gives 5 + 6 =
                            // 11, which then stays. It always ends as 0, 5, 6 or 11.
                            if (pvOff == 5 || pvOff == 6)
                            {
                                initOff[i] = true;
                                //checkse si un bit est différent ok sinon 11
                                if (CsvXtOff == 0 || (CsvXtOff != 11 && CsvXtOff != pvOff))
                                    CsvXtOff += (byte) pvOff;
                            }
                        }
                    }
                }
                for (var i = 0; i < HeadersInfoNumber.Count; i++)
                {
                    double? value = null;

                    // Missing trailing cells and cells that don't parse both give a null value.
                    if (i + 1 < row.Count)
                    {
                        var isValueNotEmpty = double.TryParse(row[i + 1], NumberStyles.Any, CultureInfo.InvariantCulture, out var valueDouble);
                        if (isValueNotEmpty)
                            value = valueDouble;
                    }

                    //Check Pv Off only on parameter 3101 "chPvPw" (Charge PV Power)
                    if (HeadersInfoNumber[i] == 3101)
                    {
                        // The 3101 value is zeroed when its group's first two characters equal the
                        // whole group of a 3028 column flagged in this row. A group shorter than
                        // two characters makes Substring throw.
                        var prefix = HeadersInfoGroup[i].Substring(0, 2);
                        var idx = Array.IndexOf(XtOffHeaders, prefix);
                        if (idx != -1 && initOff[idx])
                            value = 0;
                    }

                    // One item is added per header number for each dated row, e.g. 1440 rows over
                    // 50 numbers give 72000 items.
                    var data = new InfoMinuteData
                    {
                        DateTime = dateTime,
                        Group = HeadersInfoGroup[i],
                        Name = HeadersInfoName[i],
                        Number = HeadersInfoNumber[i],
                        Value = value
                    };

                    MinuteData.Add(data);
                }

                currentMinute++;
            }
        }

        private void FindFileDelimiter()
        {
            // Defaults to a comma. A semicolon anywhere in the first line switches the whole file
            // to semicolons.
            var delimiter = ",";

            using (var fileStream = new StreamReader(new MemoryStream(_fileData), Encoding.Default))
            {
                string line = fileStream.ReadLine();

                if (line != null && line.Contains(";"))
                {
                    delimiter = ";";
                }

                fileStream.DiscardBufferedData();
                fileStream.BaseStream.Seek(0, SeekOrigin.Begin);
                fileStream.BaseStream.Position = 0;
            }

            _fileDelimiter = delimiter;
        }

        private void CheckAndCleanHeaders()
        {
            // Check minimum requirements
            if (HeadersInfoGroup == null || HeadersInfoName == null || HeadersInfoNumber == null)
                throw new Exception("CheckAndCleanHeaders - Bad file scheme.");

            if (!HeadersInfoName.Any() || HeadersInfoName.Count > 255)
                throw new Exception($"CheckAndCleanHeaders - Bad file scheme, Headers count {HeadersInfoName.Count}.");

            // First cell is the firmware version
            var firstHeader = HeadersInfoName[0];

            //Fist header is the file version : v5xx, Xx if fw version is 5.0 or >
            var versionPrefix = firstHeader.ToLower().Substring(0, 1);
            // Parsing uses the current culture. "V502" gives 502 and passes, while "V4" gives 4
            // and is rejected. A first cell that doesn't start with v, or whose rest isn't
            // numeric, also passes.
            var res = double.TryParse(firstHeader.Substring(1), out double fvNum);

            if (versionPrefix == "v" && res && fvNum < 5.0)
                throw new Exception($"CheckAndCleanHeaders - Unsupported file version {firstHeader}.");

            FileVersion = HeadersInfoName[0];

            // Remove V500
            HeadersInfoName.RemoveAt(0);
            // Names and groups lose their first entry here and their last entry below; the numbers
            // stay as read.
            HeadersInfoGroup.RemoveAt(0);

            // Remove index for minutes
            HeadersInfoName.RemoveAt(HeadersInfoName.Count - 1);
            HeadersInfoGroup.RemoveAt(HeadersInfoGroup.Count - 1);

            // Replace empty HeadersInfoName
            for (var i = 1; i < HeadersInfoName.Count; i++)
            {
                // An empty name takes the previous one, so A, "", "" becomes A, A, A; index 0 is
                // never filled this way.
                if (HeadersInfoName[i].Length == 0)
                    HeadersInfoName[i] = HeadersInfoName[i - 1];
            }
        }

        #endregion
    }
}
