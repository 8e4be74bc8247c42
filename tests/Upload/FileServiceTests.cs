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
    /// <summary>
    /// A file attached in the client goes through UploadManager's transfers and the server's file service
    /// (TelreDor.WCFServer/run.sh on the test's database, port of the endpoint in the tests' App.config) and back.
    /// </summary>
    public class FileServiceTests
    {
        private const int Port = 8191;

        [Fact]
        public void AttachedFileIsUploadedIntoItsVersionAndDownloadedWithTheSameBytes()
        {
            Process server = StartFileService();
            try
            {
                MainPresenter presenter = new MainPresenter();
                presenter.ProvideSingleService<UserContextService>().Init(
                    new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin")),
                    new Dictionary<string, PermissionValue>(), new List<string>(), TimeSpan.Zero);
                MainFileController files = presenter.ProvideSingleService<MainFileController>();

                byte[] content = new byte[40000]; // more than UploadManager's first chunk
                new Random(14).NextBytes(content);
                string localFile = Path.Combine(Path.GetTempPath(), "attached-" + Guid.NewGuid() + ".bin");
                File.WriteAllBytes(localFile, content);
                Guid rowId = Guid.NewGuid();
                const DocumentStereotypes stereotype = DocumentStereotypes.IncomingDocuments;

                // the client registers the file and leaves the descriptor; UploadManager moves it as its FileManager does
                files.UploadFile(stereotype, null, rowId, 1, localFile, false);
                Transfer(MainFileInfo.GetDescriptorFileName(stereotype, FileTransferType.Upload, null, rowId, 1));
                File.Delete(localFile);
                Assert.Equal(content, new DocumentBindingCustomManager(new UserContext()).GetDocumentForRead(rowId, stereotype).Document);

                // the uploaded copy waits in the download folder; without it, opening asks the server for the file
                Guid? headerId = files.GetDocumentHeaderIdByRowId(stereotype, rowId);
                File.Delete(MainFileInfo.GetTransferFileName(stereotype, FileTransferType.Download, null, rowId, 1));
                Assert.False(files.IsFileDownloaded(stereotype, headerId, rowId, 1));
                files.DownloadFile(stereotype, headerId, rowId, 1);
                Transfer(MainFileInfo.GetDescriptorFileName(stereotype, FileTransferType.Download, headerId, rowId, 1));
                Assert.True(files.WaitForFileDownload(stereotype, headerId, rowId, 1));
                Assert.Equal(content, File.ReadAllBytes(MainFileInfo.GetTransferFileName(stereotype, FileTransferType.Download, headerId, rowId, 1)));
            }
            finally
            {
                Process.Start("kill", "-TERM " + server.Id).WaitForExit();
                server.WaitForExit(20000);
            }
        }

        /// <summary>
        /// What UploadManager's FileManager does with a descriptor it finds: the transfer file in place, then the transfer.
        /// </summary>
        private static void Transfer(string descriptorFileName)
        {
            MainFileInfo info = MainFileInfo.FromDiscriptor(descriptorFileName);
            if (!File.Exists(info.TransferFileName) && info.FileTransferType == FileTransferType.Upload)
            {
                info.CopyFileToTransferDirectory();
            }
            using (TransferItem transfer = TransferItem.CreateTransfer(info.FileTransferType, new UploadManager.DataAccess(), info))
            {
                transfer.BeginTransfer();
                Assert.Equal(TransferStateEnum.Cancel, transfer.State); // finished
            }
        }

        private static Process StartFileService()
        {
            DbConnectionStringBuilder connection = new DbConnectionStringBuilder
            {
                ConnectionString = ConfigurationManager.ConnectionStrings["MainDataClassesDataContext"].ConnectionString
            };
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "TelreDor.WCFServer", "run.sh");
            Process server = Process.Start(new ProcessStartInfo("bash",
                string.Format("-c 'exec bash \"{0}\" {1} {2} >/dev/null 2>&1'", script, Port, connection["Database"])) { UseShellExecute = false });
            // the first request compiles the application; until the FastCGI server is up, nginx answers with an error page
            for (DateTime until = DateTime.Now.AddSeconds(120); ; Thread.Sleep(500))
            {
                try
                {
                    using (UploadManager.DataAccess access = new UploadManager.DataAccess())
                    {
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
