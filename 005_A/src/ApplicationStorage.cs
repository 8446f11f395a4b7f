using System;
namespace ZenleRex.TaxEngine
{
    public static class ApplicationStorage
    {
        /// <summary>
        /// The program's folder, ending with a separator (callers append folder names directly).
        /// </summary>
        public static string InstallDir
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
