using System.Windows;
using System.Windows.Controls;

namespace SyncScreen.controls
{
    /// <summary>
    /// An animatable stand-in for a ScrollViewer's read-only vertical offset: setting or animating
    /// v_offset on a ScrollViewer scrolls it to that offset.
    /// </summary>
    public static class ScrollViewFixer
    {
        public static readonly DependencyProperty v_offsetProperty = DependencyProperty.RegisterAttached("v_offset", typeof(double), typeof(ScrollViewFixer), new PropertyMetadata(0.0, v_offsetChanged));

        private static void v_offsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ScrollViewer scrollViewer = d as ScrollViewer;
            if (scrollViewer != null)
            {
                scrollViewer.ScrollToVerticalOffset((double)e.NewValue);
            }
        }
    }
}
