using System.Reflection;

namespace QueuingSystem.Common.Utils
{
    public static class VersionHelper
    {
        /// <summary>
        /// The entry assembly's version for the window title, e.g. " V1.0.0.0".
        /// </summary>
        public static string EntryAssemblyVersion
        {
            get { return " V" + Assembly.GetEntryAssembly().GetName().Version; }
        }
    }
}
