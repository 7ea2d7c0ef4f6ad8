using System;
using System.Windows.Data;

namespace ZennoRen
{
    /// <summary>
    /// WPF value converter that ignores its input and returns the negation of the license manager's
    /// InternalCheckLicensed result; ConvertBack throws NotImplementedException.
    /// </summary>
    public class NonPermanentLicenseToBooleanConverterInverted : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !VirtualBuilderApplication.LicenseManager.InternalCheckLicensed();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
