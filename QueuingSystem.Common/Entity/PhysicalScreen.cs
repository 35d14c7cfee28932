/*
 * Settings of one physical screen: its size, location, background colour (black unless set) and
 * global marquee, stored as JSON.
 */
using System.Drawing;

namespace QueuingSystem.Common.Entity
{
    /// <summary>
    /// 物理屏幕配置, saved in SyncZHScreen.PhysicalScreens.ini.
    /// </summary>
    public class PhysicalScreen
    {
        public int Index { get; set; }
        public Size Size { get; set; }
        public Point Location { get; set; }
        public Color BackColor { get; set; } = Color.Black;
        public bool GlobalMarqueeEnabled { get; set; }
        public double GlobalMarqueeSpeed { get; set; }
    }
}
