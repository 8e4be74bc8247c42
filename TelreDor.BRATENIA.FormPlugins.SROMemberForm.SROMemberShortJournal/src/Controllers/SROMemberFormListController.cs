/*
 * Customises the list adapter so that adding to the T_SROMemberFormActivity source opens an edit
 * view in New mode with a prefilled activity. Any other data source name falls back to the base
 * adapter's add behaviour.
 */
using System;
using System.Linq;

using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Forms;
using System.IO;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL;
using WCFInstance.ServiceReference.SROMemberShortJournalService;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.Common.Core.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberShortJournal.Controllers
{
    public class SROMemberFormListController : ListContentAdapter
    {
        protected override void AppendView(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_SROMemberFormActivity":                  
                    // The new activity takes Id and ShortName from the current T_SROMemberForm,
                    // today's date, the current time, and the first status from GetActivityStatus.
                    // First throws if that status list comes back empty.
                    EditView(ParameterActionEnum.New, dataSourceName, new T_SROMemberFormActivity
                    {
                        SROMemberFormId = GetCurrentItem<T_SROMemberForm>().Id,                       
                        ShortName = GetCurrentItem<T_SROMemberForm>().ShortName,
                        DateAction = DateTime.Today,
                        ActivityStatusId = GetDataAccess<DataAccess>().GetActivityStatus().First().Id,
                        TimeAction = DateTime.Now
                    });
                    break;
                default:
                    base.AppendView(dataSourceName);
                    break;
            }          
        }
    }  
}
