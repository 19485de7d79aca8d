/*
 * Converts a value to text through its TypeDescriptor converter and returns null when no converter
 * can produce a string.
 */
using System.ComponentModel;

namespace SyreLor.OrderEntry
{
    internal class Utils
    {
        public static string GetLocalizedString(object value)
        {
            TypeConverter typeConverter = TypeDescriptor.GetConverter(value);

            if (typeConverter != null && typeConverter.CanConvertTo(typeof(string)))
            {
                return typeConverter.ConvertToString(value);
            }

            return null;
        }
    }
}
