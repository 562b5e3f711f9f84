/*
 * Turns a string into a boxed bool that is true when the string is null or empty. The watermark's
 * style trigger reads this bool to collapse the hint once the input box holds text. The conversion
 * runs in one direction only.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace App.Controls
{
    /// <summary>
    /// Represents a value converter that will convert from one value to another.
    /// </summary>
    public sealed class StringIsNullOrEmptyConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The element parameter is typically bound to some property in the source.</param>
        /// <param name="targetType">The binding expression type.</param>
        /// <param name="parameter">Optional.</param>
        /// <param name="culture">The culture information.</param>
        /// <returns>The converted value.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null and an empty string both give true, while a lone space gives false, so
            // whitespace alone hides the hint; a non-string value throws InvalidCastException on
            // the cast.
            return string.IsNullOrEmpty((string)value);
        }

        /// <summary>
        /// Converts a value back.
        /// </summary>
        /// <param name="value">The element parameter is typically bound to some property in the source.</param>
        /// <param name="targetType">The binding expression type.</param>
        /// <param name="parameter">Optional.</param>
        /// <param name="culture">The culture information.</param>
        /// <returns>The converted value.</returns>
        /// <exception cref="InvalidOperationException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Always throws, so any binding through this converter that writes back to its source
            // fails; the watermark trigger only reads.
            throw new InvalidOperationException(Names.aae(1434073833));
        }
    }
}
