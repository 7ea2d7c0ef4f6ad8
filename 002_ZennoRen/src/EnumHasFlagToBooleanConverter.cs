/*
 * Two-way converter between a flags enum value and one boolean per flag. Convert reports whether
 * the bound value has the flag given as the parameter. ConvertBack sets or clears that flag on the
 * value last passed to Convert. It therefore requires Convert to have run first on the same
 * instance, and its result is cast to NavigationProjectDates.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Telerik.Windows.Controls.GridView;

namespace ZennoRen
{
    public class EnumHasFlagToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Holds the last value passed to Convert; when one instance serves several bindings, only
        /// the most recent value is kept.
        /// </summary>
        object _obj = null;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            _obj = value;
            return ((Enum)value).HasFlag((Enum)parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value.Equals(true))
            {
                if (((Enum)_obj).HasFlag((Enum)parameter) == false)
                {
                    Int32 iObj = (Int32)_obj;
                    Int32 iParam = (Int32)parameter;
                    // Adding happens only when the flag is absent, so it matches a bitwise OR; for
                    // example, 1 plus flag 4 gives 5.
                    Int32 val = iObj + iParam;

                    return (NavigationProjectDates)val;
                }
                else
                    return Binding.DoNothing;
            }
            else
            {
                if (((Enum)_obj).HasFlag((Enum)parameter) == true)
                {
                    Int32 iObj = (Int32)_obj;
                    Int32 iParam = (Int32)parameter;
                    Int32 val = iObj - iParam;

                    return (NavigationProjectDates)val;
                }
                else
                    return Binding.DoNothing;
            }
        }
    }
}
