/*
 * Returns Visible for ImageQueryYesNo, ImageQueryYesNoCancel, ImageQueryYesNoSuccess and
 * ImageQueryYesNoWarning, and Collapsed for any other type; ConvertBack returns null, so only
 * one-way bindings are supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using zalneTia.Client.ViewModels;

namespace zalneTia.Client
{
    [ValueConversion(typeof(Visibility), typeof(ImageType))]
    public class ImageTypeToYesNoVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null gives Collapsed instead of reaching the casts below.
            if (value == null)
            {
                return Visibility.Collapsed;
            }
            return (ImageType)value == ImageType.ImageQueryYesNo || (ImageType)value == ImageType.ImageQueryYesNoCancel || (ImageType)value == ImageType.ImageQueryYesNoSuccess || (ImageType)value == ImageType.ImageQueryYesNoWarning ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
