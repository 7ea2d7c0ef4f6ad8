/*
 * One-way converter that ignores the bound value and translates the converter parameter through
 * the application's LanguageManager, so a fixed string in the markup can be shown in the current
 * language.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ZennoRen
{
    public class LanguageManagerConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            LanguageManager languageManager = VirtualBuilderApplication.LanguageManager;
            string originalString = parameter as string;

            // Without a manager, the parameter is shown as given, and a missing or non-string
            // parameter becomes an empty string.
            if (languageManager == null)
            {
                if (originalString != null)
                    return originalString;
                else
                    return "";
            }
            else
                return languageManager.GetString(originalString);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
