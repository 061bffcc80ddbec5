using System;

namespace GartaVo.Util
{
    public class Path
    {
        /// <summary>
        /// Folder of the GartaVo assembly
        /// </summary>
        public static string GetAssemblyPath
        {
            get { return System.IO.Path.GetDirectoryName(typeof(Path).Assembly.Location); }
        }
    }
}
