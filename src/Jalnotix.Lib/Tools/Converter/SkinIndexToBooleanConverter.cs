using System;
using System.Windows.Data;

namespace Jalnotix
{
    public class SkinIndexToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type type, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        public object ConvertBack(object value, Type type, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
