/*
 * Maps a DownStatus to a DIType for one-way binding, because ConvertBack always returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Jalnotix.Pages
{
    public class DownStatusToKey : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws if the bound value is null or not a DownStatus.
            var status = (DownStatus)value;
            // Completed gives LocateTarget, DownloadPending gives Download, and every other status
            // falls through to LocateSource.
            return status == DownStatus.Completed ? DIType.LocateTarget : status == DownStatus.DownloadPending ? DIType.Download : DIType.LocateSource;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
