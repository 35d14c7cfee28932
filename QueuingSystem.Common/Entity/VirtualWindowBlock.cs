using System.Drawing;
using Newtonsoft.Json;

namespace QueuingSystem.Common.Entity
{
    /// <summary>
    /// One block of a virtual window: where its text stands and how it looks.
    /// </summary>
    public class VirtualWindowBlock
    {
        public bool Enabled { get; set; }
        public string ShowText { get; set; }
        public Color FrontColor { get; set; } = Color.Red;
        public Color BackColor { get; set; } = Color.Transparent;
        public int FontSize { get; set; } = 12;
        public string FontFamily { get; set; } = "";
        public bool Blod { get; set; }
        public Size Size { get; set; }
        public Point Location { get; set; }
        // 0 普通文本, 1 跑马灯.
        public int ViewMode { get; set; }
        // Seconds per control width, as MarqueeControl.Speed takes it.
        public double MarqueeSpeed { get; set; } = 5;

        /// <summary>
        /// Made from FontFamily, FontSize and Blod; not saved.
        /// </summary>
        [JsonIgnore]
        public Font Font
        {
            get { return new Font(FontFamily, FontSize, Blod ? FontStyle.Bold : FontStyle.Regular); }
        }
    }
}
