/*
 * Turns an ImageType into Visible only for ImageQueryOkCancel and its Success and Warning
 * variants, and Collapsed for every other type; ConvertBack returns null, so it serves one-way
 * bindings.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using zalneTia.Client.ViewModels;

namespace zalneTia.Client
{
    [ValueConversion(typeof(Visibility), typeof(ImageType))]
    public class ImageTypeToCancelVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null maps to Collapsed rather than reaching the casts below.
            if (value == null)
            {
                return Visibility.Collapsed;
            }
            return (ImageType)value == ImageType.ImageQueryOkCancel || (ImageType)value == ImageType.ImageQueryOkCancelSuccess || (ImageType)value == ImageType.ImageQueryOkCancelWarning ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
