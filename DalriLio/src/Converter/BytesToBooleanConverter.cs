/*
 * Returns true when the bound value equals the parameter after both are converted to byte; for
 * example, value 3 with parameter "3" gives true. Values outside 0–255 throw. ConvertBack leaves
 * the source unchanged.
 */
using System;
using System.Windows.Data;

namespace DalriLio.Converter
{
    public class BytesToBooleanConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            if (System.Convert.ToByte(value) == System.Convert.ToByte(parameter))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
