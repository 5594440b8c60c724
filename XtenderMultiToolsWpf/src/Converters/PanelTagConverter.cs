using System;
using System.Globalization;
using System.Windows.Data;

namespace XtenderMultiTools.Wpf.Converters
{
    /// <summary>
    /// Gives the Tag of the panel holding a chart: the chart's Tag followed by "Panel", which is
    /// what ChartHelper.Fullscreen looks for.
    /// </summary>
    public class PanelTagConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? null : value + "Panel";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
