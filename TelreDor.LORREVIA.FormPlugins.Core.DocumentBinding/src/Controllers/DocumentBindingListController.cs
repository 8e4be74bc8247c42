/*
 * Opens a bound document in its associated desktop application and stores edits back on the
 * entity, optionally as a new version. EditEntity resolves a cached file path and downloads the
 * body from the data access layer when that file is absent. It then writes a working copy,
 * launches it and compares the copy's last write time to decide what changed. All paths sit under
 * the application base folder as temp/{contextId}/{version}/{name}{ext}, with the working copy in
 * a further temp subfolder. The path helpers create any missing directories as they go, so they
 * have side effects on disk.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding.Controllers
{
    public class DocumentBindingListController : ListContentAdapter
    {
        private const string TempFolder = "temp";

        private IListContent Content { get { return _baseContent as IListContent; } }
        private IParentEditContent EditContent { get { return _baseContent as IParentEditContent; } }


        protected override void EditEntity(string formKey, string dataSourceName, Common.Core.Enums.ParameterActionEnum action, StateEntity editEntity)
        {
            // Kept so OnAfterEditView gets the original entity, or null when one is created here
            // or a new version replaces it.
            var oldEntity = editEntity;

            if (editEntity == null)
                editEntity = Content.CreateNew(dataSourceName);

            var entity = editEntity as V_DocumentBindingDetail;

            entity.DocumentPath = CreateUniqueDocumentName(entity.HeaderContextId, entity.Version, entity.FileName, entity.FileExt);

            // The server is asked for the body only when no cached copy exists for this context,
            // version and name.
            if (!File.Exists(entity.DocumentPath))
            {
                try
                {
                    ProvidePresenter().ShowProgress("Получение документа");
                    entity.DocumentBody = GetDataAccess<DataAccess>().GetDocumentForRead(entity.Id).DocumentBody;
                }
                finally 
                {
                    // In finally so the progress indicator is hidden even when the download
                    // throws.
                    ProvidePresenter().HideProgress();
                }
            }

            entity.RereadDocumentBody();
            entity.TempPath = CreateUniqueTempDocumentName(entity.HeaderContextId, entity.Version, entity.FileName, entity.FileExt);
            entity.SaveToTempPath();

            var file = new FileInfo(entity.TempPath);
            // Captured before launching so that a later change to the working copy can be detected
            // without comparing contents.
            var lastWritten = file.LastWriteTime;

            try
            {
                using (Process process = Process.Start(file.FullName))
                {
                    // Process.Start can return null when no new process is started, leaving
                    // nothing to wait for; the message below then holds the flow until the user is
                    // done.
                    if (process != null)
                        process.WaitForExit();
                }
                ProvidePresenter().ProvideSingleService<MessageHelper>().Information("Нажмите ОК после завершения работы с документом.");
                // FileInfo caches its attributes, so without Refresh the write time would still be
                // the one read before editing.
                file.Refresh();
                if (lastWritten != file.LastWriteTime)
                {
                    if (entity.IsNew())
                    {
                        CopyFromTemp(entity.TempPath, entity.HeaderContextId, entity.Version, entity.FileName, entity.FileExt);
                        entity.RereadDocumentBody();
                    }
                    else
                    {
                        if (ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Добавить новую версию?") == DialogResult.Yes)
                        {
                            entity = Content.CloneEntity(dataSourceName, entity) as V_DocumentBindingDetail;

                            if (entity == null)
                                throw new NullReferenceException();

                            // The target version is the list count plus one: a list of two rows
                            // gives version 3 and the folder temp/{contextId}/3.
                            CopyFromTemp(entity.TempPath, entity.HeaderContextId, GetCurrentList<V_DocumentBindingDetail>(dataSourceName).Count + 1, entity.FileName, entity.FileExt);
                            entity.Version = GetCurrentList<V_DocumentBindingDetail>(dataSourceName).Count + 1;

                            entity.DocumentPath = CreateUniqueDocumentName(entity.HeaderContextId, entity.Version, entity.FileName, entity.FileExt);
                            entity.RereadDocumentBody();
                            editEntity = entity;
                            oldEntity = null;
                        }
                        else
                        {
                            entity.ResaveDocumentBody();
                        }
                    }
                }
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Raised when the file cannot be opened, for example when no application is
                // associated with it; the edit view callback below still runs.
                ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Не удалось открыть приложение. Причина: " + ex.Message);
            }

            OnAfterEditView(dataSourceName, DialogResult.Yes, oldEntity, editEntity);
        }

        internal string GetCashPath(Guid contextId)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TempFolder);
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            path = Path.Combine(path, contextId.ToString());
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            return path;
        }

        internal string GetTempFolderPath(Guid contextId, int version)
        {
            var path = GetCashPath(contextId);

            path = Path.Combine(path, version.ToString());
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            return path;
        }

        internal void CopyFromTemp(string tempPath, Guid contextId, int newVersion, string name, string ext)
        {
            var newPath = CreateUniqueDocumentName(contextId, newVersion, name, ext);

            // File.Move throws if the destination already exists, so an older file at that path is
            // removed first.
            if (File.Exists(newPath))
                File.Delete(newPath);

            File.Move(tempPath, CreateUniqueDocumentName(contextId, newVersion, name, ext));
        }

        internal string CreateUniqueTempDocumentName(Guid contextId, int version, string name, string ext)
        {
            // The extension gets a leading dot only if it has none: name Report with docx or .docx
            // gives Report.docx, and an empty extension gives Report.
            var fileName = string.Format("{0}{1}", name, string.IsNullOrEmpty(ext) ? string.Empty : ext.Contains(".") ? ext : string.Format(".{0}", ext));
            var tempFolder = Path.Combine(GetTempFolderPath(contextId, version), TempFolder);

            if (!Directory.Exists(tempFolder))
                Directory.CreateDirectory(tempFolder);

            return Path.Combine(tempFolder, fileName);
        }

        internal string CreateUniqueDocumentName(Guid contextId, int version, string name, string ext)
        {
            var fileName = string.Format("{0}{1}", name, string.IsNullOrEmpty(ext) ? string.Empty : ext.Contains(".") ? ext : string.Format(".{0}", ext));
            return Path.Combine(GetTempFolderPath(contextId, version), fileName);
        }
    }
}
