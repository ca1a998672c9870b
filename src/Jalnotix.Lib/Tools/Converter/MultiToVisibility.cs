/*
 * Turns several bound values into a WPF Visibility, showing the element only when every value is
 * the boxed boolean true.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Data;

namespace  Jalnotix
{
    public class MultiToVisibility : IMultiValueConverter
    {
        object IMultiValueConverter.Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only an actual true counts, so the string "True" or a null collapses the element; an
            // empty values array passes TrueForAll and yields Visible.
            return Array.TrueForAll(values, value => true.Equals(value)) ? Visibility.Visible : Visibility.Collapsed;
        }

        object[] IMultiValueConverter.ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
