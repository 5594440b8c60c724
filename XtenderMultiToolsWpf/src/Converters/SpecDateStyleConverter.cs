using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using XtenderMultiTools.Core.Models;

namespace XtenderMultiTools.Wpf.Converters
{
    /// <summary>
    /// Gives the StyleName of a calendar day among GraphsViewModel.SpecDates ("Today" or "Base"),
    /// or null when the day is not listed. The first value is the day, the second SpecDates; the
    /// others only make it refresh.
    /// </summary>
    public class SpecDateStyleConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(values[0] is DateTime day) || !(values[1] is IEnumerable<DateWithStyle> specDates))
                return null;

            return specDates.FirstOrDefault(specDate => specDate.Date.Date == day.Date)?.StyleName;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
