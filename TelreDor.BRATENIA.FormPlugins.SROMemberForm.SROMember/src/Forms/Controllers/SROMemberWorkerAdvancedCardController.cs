/*
 * Refreshes the linked-document counts shown beside the education and training rows of a worker
 * card. The worker entity comes from the parent edit view. Its own Gid and every row Gid are
 * collected into one list, and the card controller service returns the counts for that whole list
 * in a single request. Each education and training row then receives the count whose RowId equals
 * its Gid.
 */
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

            T_SROMemberWorker worker = GetParentEntity<T_SROMemberWorker>();

            List<Guid> rowIdList = new List<Guid>();

            // The worker's own Gid is sent together with the row Gids, but only the education and
            // training rows receive counts below.
            rowIdList.Add(worker.Gid);

            if (worker.EducationSummaryCustom != null)
            {
                rowIdList.AddRange(worker.EducationSummaryCustom.Select(s => s.Gid).ToList());
            }

            if (worker.TrainingSummaryCustom != null)
            {
                rowIdList.AddRange(worker.TrainingSummaryCustom.Select(s => s.Gid).ToList());
            }


            List<LinkedDocumentCount> linkedDocumentCounts = ProvidePresenter().ProvideSingleService<SROMemberCardController>().GetLinkedDocumentsCountByGidList(rowIdList);

            // A null result leaves the existing count on every row unchanged.
            if (linkedDocumentCounts != null)
            {
                for (int i = 0; worker.EducationSummaryCustom != null && i < worker.EducationSummaryCustom.Count; i++)
                {
                    MultiLinkColumnCustomData multiLinkColumnCustomData = worker.EducationSummaryCustom[i];

                    LinkedDocumentCount? linkedDocumentCount = linkedDocumentCounts.Where(p => p.RowId == multiLinkColumnCustomData.Gid).FirstOrDefault();

                    // A row with no entry in the result ends up with a count of zero. The lookup
                    // scans the whole result list once for each row.
                    multiLinkColumnCustomData.LinkedDocumentsCount = linkedDocumentCount.HasValue ? linkedDocumentCount.Value.Count : 0;

                    // Stores the edited item back at index i. If the item type is a struct, the
                    // local variable is a copy, and without this write the new count would be
                    // lost.
                    worker.EducationSummaryCustom[i] = multiLinkColumnCustomData;
                }

                for (int i = 0; worker.TrainingSummaryCustom != null && i < worker.TrainingSummaryCustom.Count; i++)
                {
                    MultiLinkColumnCustomData multiLinkColumnCustomData = worker.TrainingSummaryCustom[i];

                    LinkedDocumentCount? linkedDocumentCount = linkedDocumentCounts.Where(p => p.RowId == multiLinkColumnCustomData.Gid).FirstOrDefault();

                    multiLinkColumnCustomData.LinkedDocumentsCount = linkedDocumentCount.HasValue ? linkedDocumentCount.Value.Count : 0;

                    worker.TrainingSummaryCustom[i] = multiLinkColumnCustomData;
                }
            }
        }
    }
}
