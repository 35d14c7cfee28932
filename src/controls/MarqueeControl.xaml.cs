/*
 * Scrolls the control's content sideways one pixel at a time and keeps a bitmap snapshot of that
 * content in the Mirror property. Two dispatcher timers share the work. The snapshot timer is
 * created on Loaded and renders the content every 100 ms. On its first tick it creates the scroll
 * timer, which steps the ScrollViewer by one pixel and jumps back to the left end once the end is
 * reached. Enabled starts and stops both timers, Speed sets the scroll step interval, and Unloaded
 * stops both.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows.Threading;

namespace SyncScreen.controls
{
    /// <summary>
    /// MarqueeControl.xaml 的交互逻辑
    /// </summary>
    public partial class MarqueeControl : UserControl
    {
        #region DependencyPropertys

        /// <summary>
        /// Holds the latest rendered snapshot of Content. It stays null until the first snapshot
        /// tick, and each tick replaces it with a new bitmap.
        /// </summary>
        public static readonly DependencyProperty MirrorProperty = DependencyProperty.RegisterAttached("Mirror", typeof(RenderTargetBitmap), typeof(MarqueeControl), new PropertyMetadata(null));

        public static RenderTargetBitmap GetMirror(DependencyObject obj)
        {
            return (RenderTargetBitmap)obj.GetValue(MirrorProperty);
        }

        public static void SetMirror(DependencyObject obj, RenderTargetBitmap value)
        {
            obj.SetValue(MirrorProperty, value);
        }

        public RenderTargetBitmap Mirror
        {
            get { return (RenderTargetBitmap)this.GetValue(MirrorProperty); }
            set { this.SetValue(MirrorProperty, value); }
        }

        public static readonly DependencyProperty EnabledProperty = DependencyProperty.RegisterAttached("Enabled", typeof(bool), typeof(MarqueeControl), new PropertyMetadata(false, EnabledChanged));

        public static bool GetEnabled(DependencyObject obj)
        {
            return (bool)obj.GetValue(EnabledProperty);
        }

        public static void SetEnabled(DependencyObject obj, bool value)
        {
            obj.SetValue(EnabledProperty, value);
        }

        private static void EnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MarqueeControl obj = d as MarqueeControl;
            if (obj != null)
            {
                if (Convert.ToBoolean(e.NewValue))
                {
                    // Both timers are null before the first Loaded and the first snapshot tick. In
                    // that case only the value is stored, and Loaded and the snapshot tick read it
                    // later.
                    if (obj.ScrollTimer != null)
                    {
                        obj.ScrollTimer.Start();
                    }
                    if (obj.MirrorReflesher != null)
                    {
                        obj.MirrorReflesher.Start();
                    }
                }
                else
                {
                    if (obj.ScrollTimer != null)
                    {
                        obj.ScrollTimer.Stop();
                    }
                    if (obj.MirrorReflesher != null)
                    {
                        obj.MirrorReflesher.Stop();
                    }
                    // Disabling also returns the content to its starting position instead of
                    // leaving it mid-scroll.
                    if (obj.scrollViewer != null)
                    {
                        obj.scrollViewer.ScrollToLeftEnd();
                    }
                }
            }
        }

        public bool Enabled
        {
            get { return (bool)this.GetValue(EnabledProperty); }
            set { this.SetValue(EnabledProperty, value); }
        }

        /// <summary>
        /// The default 0 selects the fixed 200 ms step.
        /// </summary>
        public static readonly DependencyProperty SpeedProperty = DependencyProperty.RegisterAttached("Speed", typeof(double), typeof(MarqueeControl), new PropertyMetadata((double)0, SpeedChanged));

        public static double GetSpeed(DependencyObject obj)
        {
            return (double)obj.GetValue(SpeedProperty);
        }

        public static void SetSpeed(DependencyObject obj, double value)
        {
            obj.SetValue(SpeedProperty, value);
        }

        private static void SpeedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MarqueeControl obj = d as MarqueeControl;
            if (obj != null)
            {
                double value = Convert.ToDouble(e.NewValue);
                if (obj.ScrollTimer != null)
                {
                    // Sets the time per one-pixel step so that Speed is in seconds per control
                    // width; e.g. Speed 10 with ActualWidth 500 gives 20 ms. Zero or less gives
                    // 200 ms, as at creation. The value is only applied once the scroll timer
                    // exists; until then it is read when the timer is created.
                    double ms = value > 0 ? value * 1000 / obj.ActualWidth : 200;
                    // Convert.ToInt64 rounds to whole milliseconds, e.g. Speed 10 with ActualWidth
                    // 300 gives 33.33 and then 33 ms.
                    obj.ScrollTimer.Interval = GetTimeSpan(Convert.ToInt64(ms));
                }
            }
        }

        /// <summary>
        /// Splits a millisecond count into days, hours, minutes, seconds and milliseconds for the
        /// TimeSpan constructor, e.g. 90061001 gives 1 day, 1 hour, 1 minute, 1 second and 1 ms.
        /// </summary>
        public static TimeSpan GetTimeSpan(long ms)
        {
            int ml = Convert.ToInt32(ms % 1000);
            int s = Convert.ToInt32((ms / 1000) % 60);
            int m = Convert.ToInt32(((ms / 1000) / 60) % 60);
            int h = Convert.ToInt32((((ms / 1000) / 60) / 60) % 24);
            int d = Convert.ToInt32((((ms / 1000) / 60) / 60) / 24);
            return new TimeSpan(d, h, m, s, ml);
        }

        public double Speed
        {
            get { return (double)this.GetValue(SpeedProperty); }
            set { this.SetValue(SpeedProperty, value); }
        }

        #endregion DependencyPropertys

        /// <summary>
        /// Renders the snapshot every 100 ms and creates or restarts the scroll timer. It is
        /// created on the first Loaded.
        /// </summary>
        DispatcherTimer MirrorReflesher;
        /// <summary>
        /// Created by the first snapshot tick, so it is null until then.
        /// </summary>
        DispatcherTimer ScrollTimer;

        /// <summary>
        /// No timer exists here. The scroll interval, which divides by ActualWidth, is computed on
        /// the first snapshot tick after Loaded.
        /// </summary>
        public MarqueeControl()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(MarqueeControl_Loaded);
            this.Unloaded += new RoutedEventHandler(MarqueeControl_Unloaded);
        }

        /// <summary>
        /// Set when the ScrollViewer raises Initialized. While it is null, scroll ticks do nothing.
        /// </summary>
        ScrollViewer scrollViewer;

        void MarqueeControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Only the first Loaded builds the snapshot timer, so later Loaded events add no
            // second Tick handler.
            if (MirrorReflesher == null)
            {
                MirrorReflesher = new DispatcherTimer();
                MirrorReflesher.Tick += new EventHandler(MirrorReflesher_Tick);
                MirrorReflesher.Interval = new TimeSpan(0, 0, 0, 0, 100);
                if (Enabled)
                {
                    MirrorReflesher.Start();
                }
            }
            else if (Enabled)
            {
                // Loaded again after Unloaded stopped the timers; the mirror tick restarts the
                // scroll timer.
                MirrorReflesher.Start();
            }
        }

        void MarqueeControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // The dispatcher holds a running timer, so a control taken out of the tree (a slot of
            // a replaced message list, or a closed window) would go on rendering.
            if (MirrorReflesher != null)
            {
                MirrorReflesher.Stop();
            }
            if (ScrollTimer != null)
            {
                ScrollTimer.Stop();
            }
        }

        void ScrollTimer_Tick(object sender, EventArgs e)
        {
            if (scrollViewer != null)
            {
                // Forces a layout pass so HorizontalOffset and ScrollableWidth reflect the step
                // requested on the previous tick, since ScrollToHorizontalOffset takes effect at
                // layout.
                this.UpdateLayout();

                scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset + 1);
                // Compares the offset reached before this step. With ScrollableWidth 300, the tick
                // that sees offset 300 sends the content back to the left. The offset > 0 test
                // keeps content that fits (ScrollableWidth 0) from being reset on every tick.
                if (scrollViewer.ScrollableWidth == scrollViewer.HorizontalOffset && scrollViewer.HorizontalOffset > 0.0)
                {
                    scrollViewer.ScrollToLeftEnd();
                }
            }
        }

        void MirrorReflesher_Tick(object sender, EventArgs e)
        {
            // Any exception, such as Content not being a UIElement, is swallowed, and the next 100
            // ms tick runs the same steps again.
            try
            {
                SetMirror(this, RenderTargetControl(Content as UIElement));
                if (ScrollTimer == null)
                {
                    ScrollTimer = new DispatcherTimer();
                    ScrollTimer.Tick += new EventHandler(ScrollTimer_Tick);
                    if (Speed > 0)
                    {
                        // The same interval as SpeedChanged sets, e.g. Speed 10 with ActualWidth
                        // 500 gives 20 ms per step.
                        double ms = Speed * 1000 / this.ActualWidth;
                        ScrollTimer.Interval = GetTimeSpan(Convert.ToInt64(ms));
                    }
                    else
                    {
                        ScrollTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);
                    }
                    if (Enabled)
                    {
                        ScrollTimer.Start();
                    }
                }
                else if (!ScrollTimer.IsEnabled)
                {
                    // Restarts a scroll timer that Unloaded stopped. This tick runs only while the
                    // control is loaded and enabled.
                    ScrollTimer.Start();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Snapshots an element at 96 dpi, truncating its render size to whole pixels (320.7 by
        /// 40.2 gives 320 by 40). The element is measured and arranged at that same size before it
        /// is rendered.
        /// </summary>
        public RenderTargetBitmap RenderTargetControl(UIElement VisualElement)
        {
            RenderTargetBitmap bmp = new RenderTargetBitmap((int)VisualElement.RenderSize.Width, (int)VisualElement.RenderSize.Height, 96, 96, PixelFormats.Default);
            VisualElement.Measure(VisualElement.RenderSize);
            VisualElement.Arrange(new Rect(VisualElement.RenderSize));
            bmp.Render(VisualElement);
            return bmp;
        }

        private void ScrollViewer_Initialized(object sender, EventArgs e)
        {
            // A sender of another type leaves the field null.
            scrollViewer = sender as ScrollViewer;
            if (scrollViewer != null)
            {
                scrollViewer.ScrollToHorizontalOffset(0);
            }
        }

        /// <summary>
        /// Built on the first scroll change and reused by every later one.
        /// </summary>
        DoubleAnimation scrollanim;
        private void ScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            ScrollViewer svr = sender as ScrollViewer;
            if (scrollanim == null)
            {
                PowerEase pe = new PowerEase();
                pe.EasingMode = EasingMode.EaseOut;
                pe.Power = 8;
                // The single double argument is the To value, here the offset read when the
                // animation is built. The animation eases out over 2 seconds with power 8.
                scrollanim = new DoubleAnimation(svr.HorizontalOffset, TimeSpan.FromSeconds(2));
                scrollanim.EasingFunction = pe;
            }
            // Runs on every ScrollChanged, including each one-pixel step, and replaces any
            // animation already running on ScrollViewFixer.v_offsetProperty.
            svr.BeginAnimation(ScrollViewFixer.v_offsetProperty, scrollanim);
        }

    }
}
