/*
 * Holds one listed file name and whether its box was checked in the manifest form.
 */
namespace UpdateLauncher.Helpers
{
	public class CheckedFileItem
	{
		public string FileName { get; set; }

		public bool IsChecked { get; set; }
	}
}
