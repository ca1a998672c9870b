using System;
using System.Globalization;
using System.Windows.Data;

namespace Jalnotix.Pages
{
    public class DownStatusToKey : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
