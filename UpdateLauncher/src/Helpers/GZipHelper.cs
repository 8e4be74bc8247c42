/*
 * Adds GZip compression of a single file into an output folder, naming the result after the source
 * with an .upd suffix.
 */
using System.IO;
using System.IO.Compression;

namespace UpdateLauncher.Helpers
{
	public class GZipHelper : TelreDor.UI.Helpers.GZipHelper
	{
		public static string Compress(FileInfo file, string pathTo)
		{
			// pathTo is joined by plain concatenation, so it needs a trailing separator: pathTo
			// C:\out\ with a.dll gives C:\out\a.dll.upd.
			string compressedFileName = pathTo + file.Name + ".upd";
			using (FileStream source = file.OpenRead())
			using (FileStream destination = File.Create(compressedFileName))
			using (GZipStream gZipStream = new GZipStream(destination, CompressionMode.Compress))
			{
				source.CopyTo(gZipStream);
			}
			return compressedFileName;
		}
	}
}
