/*
 * Describes one file of an update and builds its download path from a base path, the version
 * folder and the file name.
 */
using System;

namespace UpdateLauncher.Helpers
{
	public class UpdateFileInfo
	{
		public string Hash { get; set; }

		public string Name { get; set; }

		public Version Version { get; set; }

		public bool IsQuickly { get; set; }

		public string GetDownLoadFullPath(string downloadPath)
		{
			return downloadPath + Version + "//" + Name + ".upd";
		}
	}
}
