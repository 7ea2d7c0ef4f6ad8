/*
 * WPF value converter that ignores its input and returns the license manager's current
 * InternalCheckLicensed result; converting back is not supported and throws.
 */
using System;
using System.Windows.Data;

namespace ZennoRen
{
    public class NonPermanentLicenseToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return VirtualBuilderApplication.LicenseManager.InternalCheckLicensed();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
