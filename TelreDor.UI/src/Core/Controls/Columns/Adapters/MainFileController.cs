/*
 * Opens attachment forms for business records, uploads local files with their page counts, and
 * queues downloads. File transfers run through descriptor files in a transfer directory: a
 * descriptor's presence marks an upload as in progress, and a download's transfer file marks it as
 * arrived. Server work goes through a lazily obtained DataAccess, and user messages go through
 * services from the presenter, so SetPresenter must be called before any other member. Downloaded
 * files are opened locally, and an edited copy is uploaded back as the next version once the user
 * confirms.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;

using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Printing;
using TelreDor.UI.Core.Controls.Columns.Controllers.Args;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.UI.Helpers;

namespace TelreDor.UI.Core.Controls.Columns.Adapters
{
    /// <summary>
    ///   Адаптер контроллер для присоединенных файлов
    /// </summary>
    public class MainFileController : IAdapter, IDisposable
    {
        /// <summary>
        /// Set by SetPresenter and read by every member through ProvidePresenter; until it is set,
        /// any call that needs the presenter fails with a null reference.
        /// </summary>
        private IMainPresenter _presenter;
        /// <summary>
        ///   Уничтожен?
        /// </summary>
        private Boolean _isDisposed;

        /// <summary>
        ///   Доступ к данным
        /// </summary>
        private Sponsor<DataAccess> _dataAccess;

        /// <summary>
        ///   Получить доступ к данным
        /// </summary>
        private DataAccess DataAccess
        {
            // Asks the presenter for the sponsor only once and reuses it for the life of the
            // controller, so each call after the first returns the service of that same sponsor.
            get
            {
                if (_dataAccess == null)
                {
                    _dataAccess = ProvidePresenter().ProvideSponsor<DataAccess>();
                }

                return _dataAccess.Service;
            }
        }

        /// <summary>
        ///   Событие: закачка окончена
        /// </summary>
        public event EventHandler<FileEventArgs> DownloadCompleteEvent;

        /// <summary>
        ///   Событие: файл загружается на сервер
        /// </summary>
        public event EventHandler<FileEventArgs> UploadFileEvent;

        /// <summary>
        /// Открыть документ на просмотр
        /// </summary>
        /// <param name="stereotype"> Стереотип документа </param>
        /// <param name="headerId"> Идентификатор истории документа </param>
        /// <param name="rowId"> Идентификатор записи </param>
        /// <param name="setDocumentVersionMethod"> Метод для закачки последней версии документа </param>
        /// <param name="isCheckFileExtension">Выполнять дополнительную проверку при закачке файла о том </param>
        public void OpenDocumentCardForm(DocumentStereotypes stereotype, Guid? headerId, Guid rowId,
            Action<Guid?, Guid, Int32, Int32> setDocumentVersionMethod, Boolean isCheckFileExtension)
        {
            // A missing or empty header id is resolved from the row, so callers may pass null when
            // they only know the record.
            if (headerId == null || headerId == Guid.Empty)
            {
                headerId = DataAccess.GetDocumentHeaderId(rowId, stereotype);
                // If the row still has no header, the user gets a warning and no card form is
                // opened.
                if (headerId == null || headerId == Guid.Empty)
                {
                    ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("История отсутствует");
                    return;
                }
            }

            var parameterList = new FormParameterList
                {
                    new Parameter {Name = "FormKey", Value = "Карточка присоединенного документа (новый)"},
                    new Parameter {Name = "IsCheckFileExtension", Value = isCheckFileExtension},
                    new Parameter {Name = "Action", Value = ParameterActionEnum.Edit},
                    new Parameter {Name = "Stereotype", Value = stereotype},
                    new Parameter {Name = "RowId", Value = rowId},
                    new Parameter {Name = "SetDocumentVersionMethod", Value = setDocumentVersionMethod},
                    new Parameter {Name = "Id", Value = headerId}
                };

            // Show may return no view, so the close handler is attached only when a view exists.
            IView view = ProvidePresenter().Show(parameterList);

            if (view != null)
            {
                // Removing the handler before adding it keeps it attached once, even if Show
                // returns a view that already has it.
                view.FormClosed -= view_FormClosed;
                view.FormClosed += view_FormClosed;
            }
        }

        /// <summary>
        /// Открыть список документов
        /// </summary>
        /// <param name="stereotype"> Стереотип документа </param>
        /// <param name="rowId"> Идентификатор записи </param>
        /// <param name="setDocumentCountMethod"> Метод для установки количества присоединенных файлов </param>
        public void OpenDocumentListForm(DocumentStereotypes stereotype, Guid rowId,
            Action<Guid?, Guid, Int32, Int32> setDocumentCountMethod)
        {
            // Unlike the card form, this form receives a count callback, which view_FormClosed
            // later reads from the form's result parameters.
            var parameterList = new FormParameterList
                {
                    new Parameter {Name = "FormKey", Value = "Присоединенные документы (новый)"},
                    new Parameter {Name = "Stereotype", Value = stereotype},
                    new Parameter {Name = "RowId", Value = rowId},
                    new Parameter {Name = "SetDocumentCountMethod", Value = setDocumentCountMethod}
                };

            IView view = ProvidePresenter().Show(parameterList);

            if (view != null)
            {
                view.FormClosed -= view_FormClosed;
                view.FormClosed += view_FormClosed;
            }
        }

        /// <summary>
        /// Открыть форму с документами, собранными из одного или нескольких стереотипов
        /// </summary>
        /// <param name="parameters">Параметры, необходимые для построения формы</param>
        public void OpenDocumentMultiStereoForm(FormParameterList parameters)
        {
            // Only RowId, GroupId and SetDocumentCountMethod are copied from the caller's list,
            // and each only when present and non-null; every other key is dropped and the form key
            // is always fixed here.
            var parameterList = new FormParameterList
                {
                    new Parameter("FormKey", "Присоединенные документы (мультистерео)"),
                };

            Guid? rowId;
            if (parameters.ContainsKey("RowId"))
            {
                rowId = parameters["RowId"].Parse<Guid?>();
                if (rowId != null)
                {
                    parameterList.Add(new Parameter("RowId", rowId));
                }
            }

            Int32? groupId;
            if (parameters.ContainsKey("GroupId"))
            {
                groupId = parameters["GroupId"].Parse<Int32?>();
                if (groupId != null)
                {
                    parameterList.Add(new Parameter("GroupId", groupId));
                }
            }

            Action<Guid?, Guid, Int32, Int32> setDocumentCountMethod;
            if (parameters.ContainsKey("SetDocumentCountMethod"))
            {
                setDocumentCountMethod = parameters["SetDocumentCountMethod"].Parse<Action<Guid?, Guid, Int32, Int32>>();
                if (setDocumentCountMethod != null)
                {
                    parameterList.Add(new Parameter("SetDocumentCountMethod", setDocumentCountMethod));
                }
            }

            IView view = ProvidePresenter().Show(parameterList);

            if (view != null)
            {
                view.FormClosed -= view_FormClosed;
                view.FormClosed += view_FormClosed;
            }
        }

        /// <summary>
        /// Загрузить файл на сервер
        /// </summary>
        /// <param name="stereotype"> Стереотип документа </param>
        /// <param name="headerId"> Идентификатор истории документа </param>
        /// <param name="rowId"> Идентификатор записи </param>
        /// <param name="version"> Версия файла </param>
        /// <param name="isCheckFileExtension">Выполнять дополнительную проверку при закачке файла о том </param>
        public MainFileInfo UploadFile(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, Int32 version,
            Boolean isCheckFileExtension)
        {
            // An existing upload descriptor for the same stereotype, header, row and version means
            // an earlier upload is still pending, so a second one is refused with a warning.
            if (IsFileUploadNow(stereotype, headerId, rowId, version))
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Файл уже закачивается на сервер, дождитесь окончания скачки");
                return null;
            }

            using (var openFileDialog = new OpenFileDialog())
            {
                // A cancelled dialog returns null without any server call, the same result as a
                // refused upload.
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                return UploadFile(stereotype, headerId, rowId, version, openFileDialog.FileName, isCheckFileExtension);
            }
        }

        /// <summary>
        /// Загрузить файл на сервер
        /// </summary>
        /// <param name="stereotype"> Стереотип документа </param>
        /// <param name="headerId"> Идентификатор истории документа </param>
        /// <param name="rowId"> Идентификатор записи </param>
        /// <param name="version"> Версия файла </param>
        /// <param name="isCheckFileExtension">Выполнять дополнительную проверку при закачке файла о том </param>
        /// <param name="localFileName"> Имя локального файла </param>
        public MainFileInfo UploadFile(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, Int32 version,
            String localFileName, Boolean isCheckFileExtension)
        {
            // Page count stays 0 unless a print manager is found and initializes from the file's
            // bytes; for example, a file with no print manager is recorded with 0 pages.
            var fileInfo = new FileInfo(localFileName);

            var pageCount = 0;

                IPrintManager printManager = null;
               // The whole file is read into memory before the print manager is chosen, so a
               // missing or unreadable file throws here rather than being reported through the
               // message helper.
               var fileStream = File.ReadAllBytes(localFileName);
            try
            {
                printManager = PrintManager.GetPrintManager(localFileName, isCheckFileExtension);
            }
            catch (Exception ex)
            {
                // A failure to pick a print manager is shown as information and ends the upload
                // before anything is written to the server or the transfer directory.
                ProvidePresenter().ProvideSingleService<MessageHelper>().Information(ex.Message);
                return null;
            }
            if ((printManager != null) && (printManager.Initialize(new MemoryStream(fileStream))))
            {
               
                pageCount = printManager.PageCount;
            }

            // The server header and detail are created before the event fires and before the
            // descriptor is saved, so listeners see a record that already exists.
            DataAccess.CreateHeaderAndDetail(stereotype, headerId, rowId, version, fileInfo.FullName,
                                             fileInfo.Extension, ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId, pageCount);

            if (UploadFileEvent != null)
            {
                UploadFileEvent(this,
                                new FileEventArgs(stereotype, headerId, rowId, version, pageCount));
            }

            var info = MainFileInfo.NewInfo(FileTransferType.Upload, headerId, rowId, stereotype, version, fileInfo.Name,
                                  fileInfo.Extension,
                                  localFileName,
                                  ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId, pageCount);

            // Saving the descriptor last is what later makes IsFileUploadNow report this upload as
            // in progress.
            info.SaveDescriptorToTransferDirectory();
            return info;
        }

        /// <summary>
        /// Файл загружается на сервер
        /// </summary>
        /// <param name="stereotype"> Стереотип документа </param>
        /// <param name="headerId"> Идентификатор истории документа </param>
        /// <param name="rowId"> Идентификатор записи </param>
        /// <param name="version"> Версия файла </param>
        internal Boolean IsFileUploadNow(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, Int32 version)
        {
            // Only checks for a file on disk; it asks the server nothing.
            return File.Exists(MainFileInfo.GetTransferFileName(stereotype, FileTransferType.Upload, headerId, rowId, version));
        }

        /// <summary>
        /// Проверить, скачан ли файл?
        /// </summary>
        /// <param name="stereotype"> Стереотип документа </param>
        /// <param name="headerId"> Идентификатор истории документа </param>
        /// <param name="rowId"> Идентификатор записи </param>
        /// <param name="version"> Версия файла </param>
        public Boolean IsFileDownloaded(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, Int32 version)
        {
            return File.Exists(MainFileInfo.GetTransferFileName(stereotype, FileTransferType.Download, headerId, rowId, version));
        }

        /// <summary>
        /// Закачать файл с сервера
        /// </summary>
        /// <param name="stereotype"> Стереотип документа </param>
        /// <param name="headerId"> Идентификатор истории документа </param>
        /// <param name="rowId"> Идентификатор записи </param>
        /// <param name="version"> Версия файла </param>
        public void DownloadFile(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, Int32 version)
        {          
            // Gets the descriptor from the server and saves it to the transfer directory; the call
            // returns at once and does not wait for the file itself, which WaitForFileDownload
            // polls for.
            MainFileInfo info = DataAccess.GetDescriptor(FileTransferType.Download, headerId, rowId,
                                                   version);

            info.SaveDescriptorToTransferDirectory();
        }

        /// <summary>
        /// Открыть закаченный файл
        /// </summary>
        /// <param name="stereotype"> Стереотип документа </param>
        /// <param name="headerId"> Идентификатор истории документа </param>
        /// <param name="rowId"> Идентификатор записи </param>
        /// <param name="version"> Версия файла </param>
        /// <param name="isCheckFileExtension">Выполнять дополнительную проверку при закачке файла о том </param>
        public Int32 OpenDownloadedFile(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, Int32 version,
            Boolean isCheckFileExtension)
        {
            // Opening works only after the download's transfer file exists; otherwise the user is
            // warned and the version comes back unchanged.
            if (IsFileDownloaded(stereotype, headerId, rowId, version))
            {
                // получить информацию о закачанном файле
                MainFileInfo info = MainFileInfo.FromDiscriptor(stereotype, FileTransferType.Download, headerId, rowId, version);

                // выполнить копирование файла во времнную директорию
                FileInfo fileInfo = info.CopyTransferFileToTempDirectory();

                // запустить файл
                if (RunDocument(fileInfo))
                {
                    // An accepted edit is stored as the next version, for example 3 becomes 4, and
                    // that new number is returned to the caller.
                    if (UploadFile(info.FileStereotype, headerId, rowId, version + 1, fileInfo.FullName, isCheckFileExtension) != null)
                    {
                        version = version + 1;
                    }
                }
            }
            else
            {
                ProvidePresenter()
                    .ProvideSingleService<MessageHelper>()
                    .Warning("Невозможно открыть файл, т.к. он не был загружен");
            }

            return version;

        }

        /// <summary>
        /// Получить идентификатор истории документа по идентификатору строки
        /// </summary>
        /// <param name="stereotype"> Стереотип документа </param>
        /// <param name="rowId"> Идентификатор записи </param>
        public Guid? GetDocumentHeaderIdByRowId(DocumentStereotypes stereotype, Guid rowId)
        {
            return DataAccess.GetDocumentHeaderId(rowId, stereotype);
        }

        /// <summary>
        /// Получить последнюю версию файла
        /// </summary>
        /// <param name="headerId"> Идентификатор заголовка </param>
        public Int32 GetLatestFileVersion(Guid headerId)
        {
            return DataAccess.GetLatestFileVersion(headerId);
        }

        /// <summary>
        /// Запустить документ
        /// </summary>
        /// <param name="fileInfo"> Информация о файле </param>
        private Boolean RunDocument(FileInfo fileInfo)
        {
            // The last write time is taken before launch so that after the program closes any save
            // by the user shows up as a changed timestamp.
            var start = fileInfo.LastWriteTime;

            try
            {
                // Starts the file through its associated program and blocks the calling thread
                // until that process exits.
                using (Process process = Process.Start(fileInfo.FullName))
                {
                    // When no process object comes back there is nothing to wait for, so the
                    // timestamp is compared straight away.
                    if (process != null)
                    {
                        process.WaitForExit();
                    }
                }

                // Refresh is needed because FileInfo caches its attributes, and without it the old
                // write time would always compare equal.
                fileInfo.Refresh();

                // The question is asked only when the timestamp changed, and true is returned only
                // on a Yes answer.
                Boolean isAccepted = (start != fileInfo.LastWriteTime) &&
                                     (ProvidePresenter()
                                          .ProvideSingleService<MessageHelper>()
                                          .Question(string.Format("Файл {0} был изменён, загрузить изменения в базу?",
                                                                  fileInfo.Name)) == DialogResult.Yes);

                return isAccepted;
            }
            catch (Win32Exception win32Exception)
            {
                // Launch errors with native code 1223 are swallowed without a message; every other
                // launch error is shown as a warning, and both cases return false.
                if (win32Exception.NativeErrorCode != 1223)
                {
                    ProvidePresenter()
                        .ProvideSingleService<MessageHelper>()
                        .Warning("Не удалось открыть приложение. Причина: " + win32Exception.Message);
                }
            }

            return false;
        }

        /// <summary>
        /// Обработчик события закрытия формы просмотра присоединенных документов
        /// </summary>
        private void view_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only senders that implement IListContent carry result parameters; any other sender
            // is ignored.
            var presenter = sender as IListContent;
            if (presenter == null) return;

            FormParameterList parameters = presenter.ResultParams;
            DocumentStereotypes stereotype = parameters["Stereotype"].Parse<DocumentStereotypes>();
            Int32 documentsCount = parameters["DocumentsCount"].Parse<Int32>();
            Int32 pageCount = parameters["PageCount"].Parse<Int32>();
            Action<Guid?, Guid, Int32, Int32> setDocumentCountMethod = parameters["SetDocumentCountMethod"].Parse<Action<Guid?, Guid, Int32, Int32>>();
            
            if (setDocumentCountMethod != null)
            {
                // The stereotype and the counts come from the form's result parameters, and the
                // callback always gets null and Guid.Empty for its two ids, so only the two counts
                // reach the caller.
                setDocumentCountMethod(null, Guid.Empty, documentsCount, pageCount);
            }
        }

        /// <summary>
        /// Ожидание окончания закачки файла с сервера
        /// </summary>
        /// <param name="stereotype"> Стереотип документа </param>
        /// <param name="headerId"> Идентификатор истории документа </param>
        /// <param name="rowId"> Идентификатор записи </param>
        /// <param name="version"> Версия файла </param>
        public Boolean WaitForFileDownload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, Int32 version)
        {
            Int32 timeout;
            // The timeout is a number of seconds read from application settings.
            String timeoutAsString = ConfigurationManager.AppSettings["FileDownloadTimeout"];

            // A missing, non-numeric, zero or negative setting leaves the timeout at or below
            // zero, which is replaced by 120 seconds.
            Int32.TryParse(timeoutAsString, out timeout);
            if (timeout <= 0)
            {
                timeout = 120;
            }

            DateTime startTime = DateTime.Now;
            // Polls every two seconds on the calling thread; with a setting of 30 this makes about
            // sixteen checks before returning false.
            while(true)
            {
                // The file is checked before the time limit, so a file that is already present
                // returns true at once even when the timeout has passed.
                if(IsFileDownloaded(stereotype, headerId, rowId, version))
                {
                    return true;
                }
                // сравнить текущее время со временем запуска, если настало время окончания, то выйти из функции
                if((DateTime.Now - startTime).TotalSeconds > timeout)
                {
                    return false;
                }
                System.Threading.Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// Установить презентер
        /// </summary>
        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// Предоставить презентер
        /// </summary>
        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }

        public Boolean IsSingle
        {
            // Always true; nothing in this class reads it.
            get { return true; }
        }

        /// <summary>
        ///   Уничтожить сущность
        /// </summary>
        public void Dispose()
        {
            // Only the sponsor is released, and only if the DataAccess property ever created it.
            if (_dataAccess != null)
            {
                _dataAccess.Dispose();
            }

            _isDisposed = true;
        }
    }
}
