/*
 * Passes a bound uint value and a byte parameter to BitByteLib.getLeftByte. Both are unboxed by
 * direct cast, so they must arrive as exactly uint and byte. ConvertBack does nothing.
 */
using System;
using System.Windows.Data;

namespace DalriLio.Converter
{
    public class uintToBytesConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            return BitByteLib.getLeftByte((uint)value, (byte)parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
