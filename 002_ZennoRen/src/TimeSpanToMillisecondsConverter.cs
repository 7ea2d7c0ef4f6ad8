/*
 * Binds a TimeSpan as milliseconds: Convert returns the fractional TotalMilliseconds, and
 * ConvertBack parses the text as a whole number.
 */
using System;
using System.Windows.Data;

namespace ZennoRen
{
    public class TimeSpanToMillisecondsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ((TimeSpan)value).TotalMilliseconds;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // int.Parse rejects fractional text, so 1500.5 throws, while 1500 gives 1.5 seconds.
            return TimeSpan.FromMilliseconds(int.Parse(value.ToString()));
        }
    }
}
