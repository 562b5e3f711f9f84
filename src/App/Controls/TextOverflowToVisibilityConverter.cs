/*
 * Tells a binding whether an element needs more width than it was laid out with, as Visible or
 * Collapsed. It measures the element with no size limit and compares that natural width to its
 * last arranged width.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace App.Controls
{
    /// <summary>
    /// Represents a value converter that will convert from one value to another.
    /// </summary>
    public sealed partial class TextOverflowToVisibilityConverter : IValueConverter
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
            object o;

            // A null value yields Collapsed; a non-null value that is not a FrameworkElement
            // throws on the casts below.
            if (value == null)
            {
                o = Visibility.Collapsed;
            }
            else
            {
                ((FrameworkElement)value).Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));

                // Example: ActualWidth 100 and natural width 140 give Visible; before the first
                // layout ActualWidth is 0, so any element with content reports Visible.
                if (((FrameworkElement)value).ActualWidth < ((FrameworkElement)value).DesiredSize.Width)
                {
                    o = Visibility.Visible;
                }
                else
                {
                    o = Visibility.Collapsed;
                }
            }

            return o;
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
            // Always throws: the conversion runs in one direction only.
            throw new InvalidOperationException(Names.aae(1434073833));
        }
    }
}
