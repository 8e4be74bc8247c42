using System.Collections.Generic;
using System;
using System.Linq;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Controllers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Controllers
{
	/// <summary>
	/// Описание действий для формы
	/// </summary>
	public class SROMemberWorkerAdvancedCardController : ParentEditViewAdapter
	{
        public void ChangeLinkedDocumentsCountByGidList()
        {

            T_SROMemberWorker tH = GetParentEntity<T_SROMemberWorker>();

            List<Guid> rowIdList = new List<Guid>();

            rowIdList.Add(tH.Gid);

            if (tH.EducationSummaryCustom != null)
            {
                rowIdList.AddRange(tH.EducationSummaryCustom.Select(s => s.Gid).ToList());
            }

            if (tH.TrainingSummaryCustom != null)
            {
                rowIdList.AddRange(tH.TrainingSummaryCustom.Select(s => s.Gid).ToList());
            }


            List<LinkedDocumentCount> LinkedDocumentCount = ProvidePresenter().ProvideSingleService<SROMemberCardController>().GetLinkedDocumentsCountByGidList(rowIdList);

            if (LinkedDocumentCount != null)
            {
                for (int i = 0; tH.EducationSummaryCustom != null && i < tH.EducationSummaryCustom.Count; i++)
                {
                    MultiLinkColumnCustomData multiLinkColumnCustomData = tH.EducationSummaryCustom[i];

                    LinkedDocumentCount? linkedDocumentCount = LinkedDocumentCount.Where(p => p.RowId == multiLinkColumnCustomData.Gid).FirstOrDefault();

                    multiLinkColumnCustomData.LinkedDocumentsCount = linkedDocumentCount.HasValue ? linkedDocumentCount.Value.Count : 0;

                    tH.EducationSummaryCustom[i] = multiLinkColumnCustomData;
                }

                for (int i = 0; tH.TrainingSummaryCustom != null && i < tH.TrainingSummaryCustom.Count; i++)
                {
                    MultiLinkColumnCustomData multiLinkColumnCustomData = tH.TrainingSummaryCustom[i];

                    LinkedDocumentCount? linkedDocumentCount = LinkedDocumentCount.Where(p => p.RowId == multiLinkColumnCustomData.Gid).FirstOrDefault();

                    multiLinkColumnCustomData.LinkedDocumentsCount = linkedDocumentCount.HasValue ? linkedDocumentCount.Value.Count : 0;

                    tH.TrainingSummaryCustom[i] = multiLinkColumnCustomData;
                }
            }
        }
    }
}
