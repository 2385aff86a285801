/*
 * Returns Visible only when the ImageType value is ImageQueryYesNoCancel and Collapsed for any
 * other type or null; ConvertBack returns null, so the converter works one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using zalneTia.Client.ViewModels;

namespace zalneTia.Client
{
    [ValueConversion(typeof(Visibility), typeof(ImageType))]
    public class ImageTypeToYesNoCancelVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return Visibility.Collapsed;
            }
            // ImageQueryYesNoCancel is also accepted by the yes/no converter, so a view using both
            // shows both groups for it.
            return (ImageType)value == ImageType.ImageQueryYesNoCancel ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
