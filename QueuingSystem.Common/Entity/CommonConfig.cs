namespace QueuingSystem.Common.Entity
{
    /// <summary>
    /// 综合屏终端主配置, saved as SyncZHScreen.Config.ini.
    /// </summary>
    public class CommonConfig
    {
        // The first address and the port that the settings window offers, so that listening can
        // start before any field is edited.
        public string SocketIP { get; set; } = "127.0.0.1";
        public int SocketPort { get; set; } = 9501;
        public bool SocketAutoStart { get; set; }

        // 0 means not set: MainForm then uses 1 column and 8 messages.
        public int WorkAsIntegrateColumns { get; set; }
        public int WorkAsIntegrateNums { get; set; }
        // 1 横向 (row by row), 2 纵向 (column by column).
        public int WorkAsIntegrateDirect { get; set; }

        // 预览全部窗口: every slot shows the window's own text instead of messages.
        public bool ScrollAllScreen { get; set; }
    }
}
