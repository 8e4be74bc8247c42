/*
 * Writes attached document bodies into a temp folder under the application directory and opens
 * them with the program associated with their extension. It then reports whether the user edited
 * them and wants to save. OpenDocument takes a new numbered file name from CreateUniqueName, which
 * also refuses names that would land outside the folder. RunDocument compares the file's last
 * write time before and after the launched process ends. RunDocument and CopyFileToTemp get
 * MessageHelper and ProgressBarHandle from the presenter, so SetPresenter must be called before
 * them.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;


namespace TelreDor.UI.Helpers
{
    /// <summary>
    /// Хелпер для открытия документа вовне
    /// </summary>
    public class DocumentRunner : IAdapter, IDisposable
    {
        /// <summary>
        /// Appended directly to Application.StartupPath, so it carries both separators.
        /// </summary>
        private const string TempFolderPath = @"\temp\";

        private IMainPresenter _presenter;

        /// <summary>
        /// Открыть документ
        /// </summary>
        public FileInfo OpenDocument(UserDocument document)
        {
            // CreateNew fails if the file already exists, which is why a fresh numbered name is
            // taken first.
            var file = CreateUniqueName(GetTempFolderPath(), document.FileName, document.FileExt);
            using (var stream = new FileStream(file.FullName, FileMode.CreateNew))
            {
                stream.Write(document.DocumentBody, 0, document.DocumentBody.Length);
            }

            // Refresh makes the returned FileInfo report the written size and timestamps.
            file.Refresh();

            return file;
        }


        /// <summary>
        /// Открыть документ в физическом расположении,
        /// отличным от папки temp
        /// </summary>
        /// <param name="documentPath">Путь к документу</param>
        /// <returns>Файл документа или null, если файл не существует</returns>
        public FileInfo OpenDocument(string documentPath)
        {
            var file = new FileInfo(documentPath);

            if (!file.Exists)
            {
                return null;
            }

            return file;
        }

        /// <summary>
        /// Запуск на выполнение
        /// </summary>
        /// <param name="fileInfo">Файл для запуска</param>
        public bool RunDocument(FileInfo fileInfo)
        {
            // The timestamp is taken before launch; the save prompt appears only if it changed,
            // and only after the process exits.
            var modifed = fileInfo.LastWriteTime;

            try
            {
                // Process.Start returns null when no new process is started, for example when an
                // already running application takes the file; then nothing is awaited and the
                // check runs at once.
                using (Process proc = Process.Start(fileInfo.FullName))
                {
                    if (proc != null)
                    {
                        proc.WaitForExit();
                    }
                }
                fileInfo.Refresh();

                return modifed != fileInfo.LastWriteTime
                    && ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Сохранить изменения?") == DialogResult.Yes;
            }
            catch (Win32Exception ex)
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Не удалось открыть приложение. Причина: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Возвращает путь к папке с файлами
        /// </summary>
        public string GetTempFolderPath()
        {
            var tempDirectory = new DirectoryInfo(Application.StartupPath + TempFolderPath);
            if (!tempDirectory.Exists)
            {
                tempDirectory.Create();
            }


            return tempDirectory.FullName;
        }

        /// <summary>
        /// Копирует файл во временную папку
        /// </summary>
        /// <param name="sourceFilePath">Путь к файлу</param>
        public FileInfo CopyFileToTemp(string sourceFilePath)
        {
            // The progress bar is stopped in finally, so it also stops when the copy throws. A
            // missing source gives null, and the copy keeps the source name, overwriting any
            // same-named file in the temp folder.
            ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Копирование прикрепленного документа во временную папку");
            try
            {
                var info = new FileInfo(sourceFilePath);
                if (info.Exists)
                {
                    return info.CopyTo(GetTempFolderPath() + info.Name, true);
                }

                return null;
            }
            finally
            {
                ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            }
        }

        /// <summary>
        /// Врзвращает первое свободное имя во временной папке
        /// </summary>
        /// <param name="path">Папка</param>
        /// <param name="name">Имя</param>
        /// <param name="ext">Расширение</param>
        public FileInfo CreateUniqueName(string path, string name, string ext)
        {
            return CreateUniqueName(path, name, ext, 1);
        }

        private FileInfo CreateUniqueName(string path, string name, string ext, int counter)
        {
            // ext is appended as given, so it includes its own dot: name "report" and ext ".docx"
            // try report1.docx, then report2.docx and so on until a free name is found.
            var fileName = string.Format(@"\{0}{1}{2}", name, counter, ext);
            var info = new FileInfo(path + fileName);
            // A name with path parts such as "..\" that resolves outside the folder is rejected.
            if (!IsInsideFolder(path, info))
                throw new ArgumentException("Недопустимое имя файла документа", "name");
            if (info.Exists)
                return CreateUniqueName(path, name, ext, counter = counter + 1);
            return info;
        }

        private static bool IsInsideFolder(string path, FileInfo info)
        {
            // The base path gets exactly one trailing separator so a sibling folder like temp2
            // cannot match as a prefix of temp; the length check rejects a path equal to the
            // folder itself.
            var basePath = Path.GetFullPath(path + @"\");
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            return info.FullName.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)
                && info.FullName.Length > basePath.Length;
        }

        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }

        public bool IsSingle
        {
            get { return true; }
        }

        public void Dispose()
        {
        }
    }
}
