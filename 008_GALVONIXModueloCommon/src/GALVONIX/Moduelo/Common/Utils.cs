using System;

namespace GALVONIX.Moduelo.Common
{
    public class Utils
    {
        /// <summary>
        /// Sets |DataDirectory| (used by connection strings) to the application's folder.
        /// </summary>
        public static void InitializeDataBasePath()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
