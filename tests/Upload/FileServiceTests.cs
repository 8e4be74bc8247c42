/*
 * Each test drives real file transfers between the client and the server's file service. It starts
 * the service with run.sh and logs in as admin through a MainPresenter. It then registers a file
 * with MainFileController and carries out the transfer itself with UploadManager's TransferItem.
 * It compares the bytes stored in the database and the bytes downloaded back against the original.
 * Restarting the service creates a new process, so the helpers hand the current process back, and
 * each finally block stops whichever one is current.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls.Columns.Adapters;
using TelreDor.WCFServer.DAL;
using TelreDor.ZenraLin;
using UploadManager.Core.Base;
using Xunit;

namespace Tests.Upload
{
    using Client = Shared.Client;

    /// <summary>
    /// A file attached in the client goes through UploadManager's transfers and the server's file service
    /// (TelreDor.WCFServer/run.sh on the test's database, port of the endpoint in the tests' App.config) and back.
    /// </summary>
    public class FileServiceTests
    {
        /// <summary>
        /// This number goes to run.sh and must match the endpoint port the client's configuration
        /// uses.
        /// </summary>
        private const int Port = 8191;

        [Fact]
        public void AttachedFileIsUploadedIntoItsVersionAndDownloadedWithTheSameBytes()
        {
            Process server = StartFileService();
            try
            {
                MainPresenter presenter = new MainPresenter();
                // The user context is set up from the admin login before MainFileController is
                // requested from the presenter.
                presenter.ProvideSingleService<UserContextService>().Init(
                    new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin")),
                    new Dictionary<string, PermissionValue>(), new List<string>(), TimeSpan.Zero);
                MainFileController files = presenter.ProvideSingleService<MainFileController>();

                byte[] content = new byte[40000]; // more than UploadManager's first chunk
                // A fixed seed makes the same bytes on every run.
                new Random(14).NextBytes(content);
                string localFile = Path.Combine(Path.GetTempPath(), "attached-" + Guid.NewGuid() + ".bin");
                File.WriteAllBytes(localFile, content);
                Guid rowId = Guid.NewGuid();
                const DocumentStereotypes stereotype = DocumentStereotypes.IncomingDocuments;

                // the client registers the file and leaves the descriptor; UploadManager moves it as its FileManager does
                files.UploadFile(stereotype, null, rowId, 1, localFile, false);
                // The descriptor's name is built from the same stereotype, null header id, row id
                // and number 1 that were passed to UploadFile.
                Transfer(MainFileInfo.GetDescriptorFileName(stereotype, FileTransferType.Upload, null, rowId, 1));
                // The local file is deleted before reading back, so the stored bytes cannot come
                // from it.
                File.Delete(localFile);
                Assert.Equal(content, new DocumentBindingCustomManager(new UserContext()).GetDocumentForRead(rowId, stereotype).Document);

                // the uploaded copy waits in the download folder; without it, opening asks the server for the file
                Guid? headerId = files.GetDocumentHeaderIdByRowId(stereotype, rowId);
                // Deleting the copy in the download folder makes IsFileDownloaded false and sends
                // DownloadFile to the server.
                File.Delete(MainFileInfo.GetTransferFileName(stereotype, FileTransferType.Download, null, rowId, 1));
                Assert.False(files.IsFileDownloaded(stereotype, headerId, rowId, 1));
                files.DownloadFile(stereotype, headerId, rowId, 1);
                Transfer(MainFileInfo.GetDescriptorFileName(stereotype, FileTransferType.Download, headerId, rowId, 1));
                // WaitForFileDownload is expected to return true once the transferred file is in
                // place.
                Assert.True(files.WaitForFileDownload(stereotype, headerId, rowId, 1));
                Assert.Equal(content, File.ReadAllBytes(MainFileInfo.GetTransferFileName(stereotype, FileTransferType.Download, headerId, rowId, 1)));
            }
            finally
            {
                // SIGTERM is sent through the kill command, and the wait for the process to exit
                // is limited to 20 seconds.
                Process.Start("kill", "-TERM " + server.Id).WaitForExit();
                server.WaitForExit(20000);
            }
        }

        [Fact]
        public void TransfersCutShortOfTheirEndByTheServiceStoppingEndWhenTheServiceIsBack()
        {
            Process server = StartFileService();
            try
            {
                MainPresenter presenter = new MainPresenter();
                presenter.ProvideSingleService<UserContextService>().Init(
                    new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin")),
                    new Dictionary<string, PermissionValue>(), new List<string>(), TimeSpan.Zero);
                MainFileController files = presenter.ProvideSingleService<MainFileController>();
                byte[] content = new byte[40000];
                new Random(21).NextBytes(content);
                string localFile = Path.Combine(Path.GetTempPath(), "attached-" + Guid.NewGuid() + ".bin");
                File.WriteAllBytes(localFile, content);
                Guid rowId = Guid.NewGuid();
                const DocumentStereotypes stereotype = DocumentStereotypes.IncomingDocuments;

                files.UploadFile(stereotype, null, rowId, 1, localFile, false);
                // The descriptor written by UploadFile is read back, and the transfer file is put
                // in place as Transfer does.
                MainFileInfo upload = MainFileInfo.FromDiscriptor(MainFileInfo.GetDescriptorFileName(stereotype, FileTransferType.Upload, null, rowId, 1));
                if (!File.Exists(upload.TransferFileName))
                    upload.CopyFileToTransferDirectory();
                // The path is kept because the upload counts as stored only once the file leaves
                // the upload folder.
                string uploading = upload.TransferFileName;
                // The returned process replaces the local one, because the stopped service was
                // started again during the transfer.
                server = TransferCutShortOfItsEnd(upload, content.Length, () => !File.Exists(uploading), server);
                File.Delete(localFile);
                Assert.False(File.Exists(uploading)); // stored, the file leaves the upload folder
                Assert.Equal(content, new DocumentBindingCustomManager(new UserContext()).GetDocumentForRead(rowId, stereotype).Document);

                Guid? headerId = files.GetDocumentHeaderIdByRowId(stereotype, rowId);
                File.Delete(MainFileInfo.GetTransferFileName(stereotype, FileTransferType.Download, headerId, rowId, 1));
                files.DownloadFile(stereotype, headerId, rowId, 1);
                // The download counts as recorded once downloadeddate reads as a DateTime; a null
                // or any other value counts as not recorded.
                Func<bool> recorded = () => Client.Sql("SELECT d.downloadeddate FROM t_main_filedetail d JOIN t_main_fileheader h ON h.id = d.fileheaderid WHERE h.rowid = @p0", rowId) is DateTime;
                server = TransferCutShortOfItsEnd(MainFileInfo.FromDiscriptor(MainFileInfo.GetDescriptorFileName(stereotype, FileTransferType.Download, headerId, rowId, 1)), content.Length, recorded, server);
                Assert.True(recorded()); // the download ends as the service is told
                Assert.Equal(content, File.ReadAllBytes(MainFileInfo.GetTransferFileName(stereotype, FileTransferType.Download, headerId, rowId, 1)));
            }
            finally
            {
                // Whichever service process is current after the restarts is stopped here.
                StopFileService(server);
            }
        }

        /// <summary>
        /// A transfer in chunks of 1 KB, the most of them from the transfer's own thread, during which the file service stops three
        /// chunks before the end and is started again when the transfer fails; waits until it has ended, gives the service running.
        /// </summary>
        private static Process TransferCutShortOfItsEnd(MainFileInfo info, int length, Func<bool> ended, Process server)
        {
            using (TransferItem transfer = TransferItem.CreateTransfer(info.FileTransferType, new UploadManager.DataAccess(), info))
            {
                // With 1 KB chunks, a 40000-byte file takes about 40 chunks, which gives many
                // progress events before the end.
                transfer.MinChunkSize = transfer.MaxChunkSize = 1024;
                transfer.ThreadSleepingTime = 100;
                int stage = 0; // 1: the service stopped, 2: started again
                transfer.ChangedStateEvent += (sender, e) =>
                {
                    // For 40000 bytes the threshold is 37000; if offsets step by 1024, the first
                    // one past it is 37888, leaving 2112 bytes, or three chunks.
                    if (stage == 0 && transfer.State == TransferStateEnum.PercentChanged && transfer.Offset > length - 3000)
                    {
                        stage = 1;
                        StopFileService(server);
                    }
                    else if (stage == 1 && (transfer.State == TransferStateEnum.ErrorTransfer || transfer.State == TransferStateEnum.Pause))
                    {
                        stage = 2;
                        // The lambda captures the server parameter, so this assignment changes the
                        // value returned at the end of the method.
                        server = StartFileService();
                    }
                };
                transfer.BeginTransfer();
                // Waits up to 180 for the caller's condition that marks the transfer as ended.
                Client.WaitFor(ended, 180);
                // Stage 2 proves that the service was both stopped and started again during this
                // transfer.
                Assert.Equal(2, stage);
            }
            return server;
        }

        private static void StopFileService(Process server)
        {
            Process.Start("kill", "-TERM " + server.Id).WaitForExit();
            server.WaitForExit(20000);
        }

        /// <summary>
        /// What UploadManager's FileManager does with a descriptor it finds: the transfer file in place, then the transfer.
        /// </summary>
        private static void Transfer(string descriptorFileName)
        {
            MainFileInfo info = MainFileInfo.FromDiscriptor(descriptorFileName);
            // Only an upload needs its transfer file copied into place; a download creates its own
            // file.
            if (!File.Exists(info.TransferFileName) && info.FileTransferType == FileTransferType.Upload)
            {
                info.CopyFileToTransferDirectory();
            }
            using (TransferItem transfer = TransferItem.CreateTransfer(info.FileTransferType, new UploadManager.DataAccess(), info))
            {
                transfer.BeginTransfer();
                // The state is read as soon as BeginTransfer returns, so this path expects the
                // transfer to have run to its end by then.
                Assert.Equal(TransferStateEnum.Cancel, transfer.State); // finished
            }
        }

        private static Process StartFileService()
        {
            // The connection string is parsed only to read its Database value for the script.
            DbConnectionStringBuilder connection = new DbConnectionStringBuilder
            {
                ConnectionString = ConfigurationManager.ConnectionStrings["MainDataClassesDataContext"].ConnectionString
            };
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "TelreDor.WCFServer", "run.sh");
            // exec makes the inner bash take over the outer process, so the Process's id is the
            // script's own and the kill reaches it; output is discarded.
            Process server = Process.Start(new ProcessStartInfo("bash",
                string.Format("-c 'exec bash \"{0}\" {1} {2} >/dev/null 2>&1'", script, Port, connection["Database"])) { UseShellExecute = false });
            // the first request compiles the application; until the FastCGI server is up, nginx answers with an error page
            for (DateTime until = DateTime.Now.AddSeconds(120); ; Thread.Sleep(500))
            {
                try
                {
                    using (UploadManager.DataAccess access = new UploadManager.DataAccess())
                    {
                        // A call with empty arguments only probes whether the service answers.
                        access.EndDownload(DocumentStereotypes.None, null, Guid.Empty, 0);
                        return server;
                    }
                }
                catch (Exception e) when ((e is CommunicationException || e is System.Xml.XmlException) && DateTime.Now < until && !server.HasExited)
                {
                }
            }
        }
    }
}
