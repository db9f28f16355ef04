using System;

namespace Helium.Helpers
{
    public static class TypeConversionHelper
    {
        /// <summary>
        /// Converts string to int value or defaults value to the specified value
        /// </summary>
        /// <param name="stringValue">String as input</param>
        /// <param name="defaultValue">The default value. Default value is 0.</param>
        /// <returns></returns>
        public static int ValueOrDefault(string stringValue, int defaultValue = 0)
        {
            var convertedValue = 0;
            // Null, empty, fractional ("1.5") or out-of-range text all fail to parse and return
            // defaultValue.
            var isNumeric = int.TryParse(stringValue, out convertedValue);
            return isNumeric ? convertedValue : defaultValue;
        }

        /// <summary>
        /// Converts object to int value or defaults value account to specified value.
        /// </summary>
        /// <param name="stringValue">String as input</param>
        /// <param name="defaultValue">The default value. Default value is 0.</param>
        /// <returns></returns>
        public static int IntValueOrDefault(this Object stringValue, int defaultValue = 0)
        {
            if (stringValue == null)
                return defaultValue;

            var convertedValue = 0;
            // The value goes through ToString, so a boxed 3.0 parses as 3, while 3.5 or a value
            // beyond int range falls back to the default.
            var isNumeric = int.TryParse(stringValue.ToString(), out convertedValue);
            return isNumeric ? convertedValue : defaultValue;
        }       

        /// <summary>
        /// Converts object to decimal value or defaults value account to specified value.
        /// </summary>
        /// <param name="inputValue">The object value to evaluate.</param>
        /// <param name="defaultValue">The default value. Default value is 0.</param>
        /// <returns></returns>
        public static decimal DecimalValueOrDefault(Object inputValue, int defaultValue = 0)
        {
            if (inputValue == null)
                return defaultValue;

            decimal convertedValue = 0;
            // Parsing uses the current culture, so "1,5" and "1.5" may parse differently depending
            // on the thread culture.
            var isNumeric = decimal.TryParse(inputValue.ToString(), out convertedValue);
            return isNumeric ? convertedValue : defaultValue;
        }       

        /// <summary>
        /// Converts object to boolean value or defaults value account to specified value.
        /// </summary>
        /// <param name="valueObject">The object value to evaluate.</param>
        /// <param name="defaultValue">The default value. Default value is false.</param>
        /// <returns></returns>
        public static bool BooleanValueOrDefault(Object valueObject, bool defaultValue = false)
        {
            // This is a cast, not a parse: only a boxed bool is accepted, and any other non-null
            // value, such as the text "true", throws InvalidCastException.
            return valueObject != null ? (bool)valueObject : defaultValue;
        }

        /// <summary>
        /// Converts object to string value or defaults value account to specified value.
        /// </summary>
        /// <param name="valueObject">The object value to evaluate.</param>
        /// <param name="defaultValue">The default value. Default value is ''.</param>
        /// <returns></returns>
        public static string StringValueOrDefault(Object valueObject, string defaultValue = "")
        {
            // This is a cast, so any non-null value that is not a string, such as an int, throws
            // InvalidCastException instead of returning the default.
            return valueObject != null ? (string)valueObject : defaultValue;
        }
    }
}
