/*
 * Launches the Microsoft Office Document Imaging program from the executable path that the data
 * access layer returns, and shows the user an error if it cannot be started.
 */
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Adapters;
using System.Windows.Forms;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment;
using TelreDor.WCFServer.DAL;
using System.ComponentModel;
using System.Diagnostics;
using TelreDor.UI.Helpers;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Controllers
{
    public class DocumentBindingCardController : UI.Core.Forms.ContentAdapters.ParentEditContentAdapter
    {
        public void OpenMODIApplication()
        {
            try
            {
                string exe = this.GetDataAccess<DataAccess>().GetMODIApplicationPath();
              
                // Only a Win32Exception from Process.Start, such as a missing or non-launchable
                // file, becomes an error message; any other exception, including one from the path
                // lookup, still propagates.
                Process.Start(exe);
            }
            catch (Win32Exception)
            {
                this.ProvidePresenter().ProvideSingleService<MessageHelper>().Error("Не удалось запустить приложение Microsoft Office Document Imaging.");
            }
        }
    }
}
