using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using QueuingSystem.Common.Entity;

namespace SyncScreen
{
    /// <summary>
    /// 投屏窗口: the newest messages, one slot each, in Model.Colums columns.
    /// </summary>
    public partial class Overview : Window
    {
        public OverviewModel Model { get; private set; }

        public CommonConfig SyncScreenConfig { get; set; }

        // The ItemsControl's panel, known once it is loaded.
        private WrapPanel slotPanel;

        public Overview()
        {
            Model = new OverviewModel();
            DataContext = Model;
            InitializeComponent();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Set here rather than bound, so the tray's 显示到屏幕N can still move the window
            // until the next Apply.
            if (e.PropertyName == "ScreenLocation")
            {
                Left = Model.ScreenLocation.X;
                Top = Model.ScreenLocation.Y;
            }
            ArrangeSlots();
        }

        private void SlotPanel_Loaded(object sender, RoutedEventArgs e)
        {
            slotPanel = (WrapPanel)sender;
            ArrangeSlots();
        }

        /// <summary>
        /// Every slot has the window's size, so bounding the panel's width to Colums slots fills
        /// it row by row; 纵向 (WorkAsIntegrateDirect 2) bounds its height to the rows instead and
        /// fills it column by column.
        /// </summary>
        private void ArrangeSlots()
        {
            if (slotPanel == null)
            {
                return;
            }
            var columns = Model.Colums;
            var slot = Model.Window.Size;
            if (SyncScreenConfig != null && SyncScreenConfig.WorkAsIntegrateDirect == 2)
            {
                var rows = (Model.LedMessages.Count + columns - 1) / columns;
                slotPanel.Orientation = Orientation.Vertical;
                slotPanel.Width = double.NaN;
                slotPanel.Height = rows * slot.Height;
            }
            else
            {
                slotPanel.Orientation = Orientation.Horizontal;
                slotPanel.Width = columns * slot.Width;
                slotPanel.Height = double.NaN;
            }
        }
    }
}
