using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using QueuingSystem.Common.Entity;

namespace SyncScreen
{
    /// <summary>
    /// What the Overview window shows. Every set raises PropertyChanged, even with an equal value,
    /// so that each Apply and each new message redraws the open window.
    /// </summary>
    public class OverviewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private Color backColor;
        private int screenWidth;
        private int screenHeight;
        private Point screenLocation;
        private bool globalMarqueeEnabled;
        private double globalMarqueeSpeed;
        private VirtualWindow window = new VirtualWindow();
        private int colums = 1;
        private ObservableCollection<LedMessage> ledMessages = new ObservableCollection<LedMessage>();

        public Color BackColor { get { return backColor; } set { Set(ref backColor, value); } }
        public int ScreenWidth { get { return screenWidth; } set { Set(ref screenWidth, value); } }
        public int ScreenHeight { get { return screenHeight; } set { Set(ref screenHeight, value); } }
        public Point ScreenLocation { get { return screenLocation; } set { Set(ref screenLocation, value); } }
        public bool GlobalMarqueeEnabled { get { return globalMarqueeEnabled; } set { Set(ref globalMarqueeEnabled, value); } }
        public double GlobalMarqueeSpeed { get { return globalMarqueeSpeed; } set { Set(ref globalMarqueeSpeed, value); } }
        // The window whose size every slot takes and whose status block shows the message.
        public VirtualWindow Window { get { return window; } set { Set(ref window, value); } }
        public int Colums { get { return colums; } set { Set(ref colums, value); } }
        // Newest first.
        public ObservableCollection<LedMessage> LedMessages { get { return ledMessages; } set { Set(ref ledMessages, value); } }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
