using QueuingSystem.Common.Utils;

namespace QueuingSystem.Common.Entity
{
    /// <summary>
    /// 虚拟窗口配置, saved in SyncZHScreen.VirtualWindows.ini. Its own Size is the size of one
    /// slot on the screen; WindowStatusBlock places the message text inside that slot.
    /// </summary>
    public class VirtualWindow : VirtualWindowBlock
    {
        public int Index { get; set; }
        public VirtualWindowBlock WindowStatusBlock { get; set; } = new VirtualWindowBlock();

        /// <summary>
        /// A deep copy, so that later edits reach the screen only at the next Apply.
        /// </summary>
        public VirtualWindow Clone()
        {
            return JsonUtils.JsonDeserialize<VirtualWindow>(JsonUtils.JsonSerializer(this));
        }
    }
}
