using System;
using System.IO;

namespace QueuingSystem.Common.Utils
{
    /// <summary>
    /// Settings files beside the program.
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// The file's JSON as T; null when the file is missing or cannot be read as T.
        /// </summary>
        public static T ReadConfig<T>(string fileName) where T : class
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            if (!File.Exists(path))
            {
                return null;
            }
            try
            {
                return JsonUtils.JsonDeserialize<T>(File.ReadAllText(path));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Writes content as the file's whole text, or adds it to the end when append is set. With
        /// overwrite false an existing file is left as it is.
        /// </summary>
        public static void SaveConfig(string fileName, string content, bool append, bool overwrite)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            if (!overwrite && File.Exists(path))
            {
                return;
            }
            if (append)
            {
                File.AppendAllText(path, content);
            }
            else
            {
                File.WriteAllText(path, content);
            }
        }
    }
}
