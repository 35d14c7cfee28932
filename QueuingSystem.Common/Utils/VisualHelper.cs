using System.Windows.Threading;

namespace QueuingSystem.Common.Utils
{
    public static class VisualHelper
    {
        /// <summary>
        /// Shuts down the WPF dispatcher of the calling thread, so that WPF releases its windows
        /// and timers before the program exits.
        /// </summary>
        public static void Dispose()
        {
            Dispatcher.CurrentDispatcher.InvokeShutdown();
        }
    }
}
