using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using XtenderMultiTools.Core.TranslationManager;

namespace XtenderMultiTools.Core.Models
{
    public static class Utils
    {
        /// <summary>
        /// Reads a number written with a '.' or a ',' as decimal separator; null or text that does not
        /// parse gives 0.
        /// </summary>
        public static double ToDouble(this string s)
        {
            return double.TryParse(s?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0;
        }

        /// <summary>
        /// Null or text that does not parse gives 0.
        /// </summary>
        public static int ToInt(this string s)
        {
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : 0;
        }

        /// <summary>
        /// Snaps the value to the nearest multiple of step (none when step is 0), then clamps it
        /// to min..max (both included). With round, the binary rest is rounded away: the result
        /// keeps no more decimals than step, min and max have, e.g. 2.4 × 24 within 37.92..72 with
        /// step 0.1 gives 57.6 and not 57.600000000000001. Without it the caller rounds.
        /// </summary>
        public static double InRange(double value, double min, double max, double step, bool round = false)
        {
            if (step > 0)
                value = Math.Round(value / step, MidpointRounding.AwayFromZero) * step;
            value = Math.Max(min, Math.Min(max, value));
            if (round && step > 0)
            {
                var decimals = new[] { step, min, max }.Max(bound => GetDecimalPlaces((decimal)bound));
                value = Math.Round(value, Math.Min(15, decimals), MidpointRounding.AwayFromZero);
            }
            return value;
        }

        /// <summary>
        /// The whole numbers from..to, both included, as text.
        /// </summary>
        public static List<string> GetRange(int from, int to)
        {
            return GetRangeInt(from, to).ConvertAll(i => i.ToString());
        }

        /// <summary>
        /// The whole numbers from..to, both included.
        /// </summary>
        public static List<int> GetRangeInt(int from, int to)
        {
            return to < from ? new List<int>() : Enumerable.Range(from, to - from + 1).ToList();
        }

        public static string Translate(this string key)
        {
            return Translating.Manager.GetString(key);
        }

        /// <summary>
        /// A duration as its largest units, e.g. "1 h 05 min" or "42 s"; TimeSpan.MinValue means that
        /// no estimate is known yet and gives "...".
        /// </summary>
        public static string ToDynamicString(TimeSpan time)
        {
            if (time == TimeSpan.MinValue)
                return "...";
            if (time.TotalHours >= 1)
                return $"{(int)time.TotalHours} h {time.Minutes:00} min";
            if (time.TotalMinutes >= 1)
                return $"{time.Minutes} min {time.Seconds:00} s";
            return $"{Math.Max(0, time.Seconds)} s";
        }

        /// <summary>
        /// A date as SQLite stores it (e.g. "2020-06-15 00:00:00"); null when it does not parse.
        /// </summary>
        public static DateTime? ParseSQLiteDateTime(string text)
        {
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : (DateTime?)null;
        }

        /// <summary>
        /// The number of decimals a value needs, e.g. 0.25 gives 2 and 5 gives 0.
        /// </summary>
        public static int GetDecimalPlaces(decimal value)
        {
            return (value / 1.0000000000000000000000000000m).Scale;
        }

        /// <summary>
        /// The day a datalog file holds, from the last six digits of its name (yyMMdd), e.g.
        /// "LG200615.CSV" gives 15 June 2020; null when the name holds no such date.
        /// </summary>
        public static DateTime? GetDate(this string fileName)
        {
            var match = Regex.Match(Path.GetFileNameWithoutExtension(fileName ?? string.Empty), @"(\d{6})$");
            return match.Success && DateTime.TryParseExact(match.Value, "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                ? date
                : (DateTime?)null;
        }
    }
}
