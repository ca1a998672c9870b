/*
 * Lets radio-style bindings select an index: Convert checks it against the parameter, ConvertBack
 * writes the parameter back when checked.
 */
using System;
using System.Windows.Data;

namespace Jalnotix
{
    public class SkinIndexToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type type, object parameter, System.Globalization.CultureInfo culture)
        {
            // Text comparison, so an int 2 matches the parameter "2", and a null value matches a
            // null parameter.
            return value?.ToString() == parameter?.ToString();
        }

        public object ConvertBack(object value, Type type, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unchecking returns Binding.DoNothing, which leaves the source index unchanged.
            return true.Equals(value) ? System.Convert.ToInt32(parameter) : Binding.DoNothing;
        }
    }
}
