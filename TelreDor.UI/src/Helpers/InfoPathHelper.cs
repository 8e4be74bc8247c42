/*
 * Adapter that hands a form template to an external editor. It writes the template text to a
 * uniquely named .xml file in the temporary folder supplied by the presenter's DocumentRunner
 * service, then starts the editor executable with that file's quoted path. SetPresenter must be
 * called before OpenInfoPathTemplate, because the presenter is the only route to DocumentRunner.
 */
using System;
using System.Security.Permissions;
using System.Diagnostics;
using System.IO;
using TelreDor.Common.Core.Interfaces;

namespace TelreDor.UI.Helpers
{
    public class InfoPathHelper : IAdapter
    {
        /// <summary>
        /// Apart from zero, every member is a distinct bit, so values can be combined with bitwise
        /// OR.
        /// </summary>
        public enum XdDocumentVersionMode
        {
            xdFailOnVersionMismatch = 0,
            xdFailOnVersionOlder = 1,
            xdUseExistingVersion = 2,
            xdCanOpenInReadOnlyMode = 8,
            xdCanTransformSigned = 16,
            xdPromptTransformSigned = 32,
            xdIgnoreDataAdaptersQueryFailure = 64,
            xdDoNotInstallActiveXCabs = 128,
        }

        private const string InfoPathProgId = "InfoPath.Application";
        private IMainPresenter _presenter;

        private Type _applicationType;
        private object _infoPathApplication;
        private object _document;

        public InfoPathHelper()
        {
        }

        public void OpenInfoPathTemplate(string templateBody)
        {
            // Null or empty templates are ignored, so no empty file is created and no editor is
            // started.
            if(string.IsNullOrEmpty(templateBody))return;

            string path = _presenter.ProvideSingleService<DocumentRunner>().GetTempFolderPath();
            var fileInfo = _presenter.ProvideSingleService<DocumentRunner>().CreateUniqueName(path,"Шаблон",".xml");

            File.WriteAllText(fileInfo.FullName,templateBody);

            // The path is wrapped in quotes so that spaces in the temporary folder path do not
            // split it into several arguments.
            Process.Start("INFOPATH.EXE", string.Format("\"{0}\"", fileInfo.FullName));
        }

        public void Dispose()
        {
            if (_infoPathApplication != null)
                System.Runtime.InteropServices.Marshal.ReleaseComObject(_infoPathApplication);
            GC.GetTotalMemory(true);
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
    }
}
