/*
 * WPF converter from a LicenseType to Visibility: Permanent collapses the element and every other
 * value shows it. The input is cast directly, so a null or non-LicenseType value throws.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ZennoRen
{
    public class NonPermanentLicenseToVisiblilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            LicenseType licenseType = (LicenseType)value;
            if (licenseType == LicenseType.Permanent)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
