using System;

namespace RalraTro.Utils
{
	#region Files Helper
	/// <summary>
	/// 
	/// </summary>
	public class Files
	{
		/// <summary>
		/// adds a backslash to the end of a path (if no backslash already exists)
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
        public static string AddBackslashToPath(string path)
		{
			// Null throws. An empty path stays empty rather than becoming "\".
			if (path.Length > 0 && !path.EndsWith("\\"))
				return path + "\\";

			return path;
		}


        /// <summary>
        /// adds a slash to the end of a path (if no slash already exists)
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string AddSlashToPath(string path)
        {
            if (!string.IsNullOrEmpty(path) && !path.EndsWith("/"))
                return path + "/";

            // Null becomes "", and an empty path stays empty.
            return path ?? "";
        }

	}
	#endregion
}
