using System;
using System.Globalization;
using System.Windows.Data;
using XtenderMultiTools.Core.TranslationManager;

namespace XtenderMultiTools.Wpf.Converters
{
    /// <summary>
    /// Shows a translation key in the current language. A converter parameter is the key itself,
    /// the bound value (Translating.Manager.CurrentCulture) then only makes it refresh; otherwise
    /// the bound value is the key. As a multi-converter the first value is the key and the others
    /// only make it refresh.
    /// </summary>
    public class TranslateConverter : IValueConverter, IMultiValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Translating.Manager.GetString((parameter ?? value) as string);
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return Translating.Manager.GetString(values[0] as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
