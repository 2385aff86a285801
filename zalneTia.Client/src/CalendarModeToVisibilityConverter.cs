/*
 * Maps a CalendarSettingsMode binding value to Visible for OnlineMode and Collapsed for any other
 * mode; a null or non-mode value yields null, and ConvertBack always returns null, so the binding
 * only works one way.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using zalneTia.Client.ViewModels;

namespace zalneTia.Client
{
    public class CalendarModeToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value == null || !(value is CalendarSettingsMode))
            {
                return null;
            }
            return (CalendarSettingsMode)value == CalendarSettingsMode.OnlineMode ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
