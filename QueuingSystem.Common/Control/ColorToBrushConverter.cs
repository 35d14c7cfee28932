/*
 * Turns a System.Drawing.Color into a WPF SolidColorBrush for one-way bindings, copying all four
 * channels.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace QueuingSystem.Common.Control
{
    /// <summary>
    /// A System.Drawing.Color as a WPF SolidColorBrush, alpha kept, so that Transparent shows
    /// through.
    /// </summary>
    public class ColorToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other value, null included, gives null, so the binding gets no brush.
            if (!(value is System.Drawing.Color))
            {
                return null;
            }
            var color = (System.Drawing.Color)value;
            // Alpha is copied too: Color.Transparent has A of 0, so the brush stays see-through.
            return new SolidColorBrush(Color.FromArgb(color.A, color.R, color.G, color.B));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
