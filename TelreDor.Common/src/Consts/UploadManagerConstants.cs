/*
 * Gives two fixed names: one for a process and one for a mutex, whose text starts with the process
 * name.
 */
namespace TelreDor.Common.Consts
{
    public static class UploadManagerConstants
    {
        public const string UploadManagerProcessName = "UploadManager";
        public const string TransferMutexName = "UploadManager.FileManager";
    }
}
