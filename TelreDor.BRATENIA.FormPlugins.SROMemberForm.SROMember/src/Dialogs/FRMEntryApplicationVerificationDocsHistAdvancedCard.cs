/*
 * Narrows the inherited verification-docs history list to the records of one verification, whose
 * id comes from the Id parameter.
 */
using System.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember
{
    /// <summary>
    /// История формирования актов одной проверки документов (параметр Id)
    /// </summary>
    [FormKey("История формирования актов проверки")]
    public class FRMEntryApplicationVerificationDocsHistAdvancedCard : FRMEntryApplicationVerificationDocsHistoryList
    {
        private int _verificationDocsId;

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // The id is read before the base call, so the filter is already set if base
            // initialization refreshes the view. Without Id it stays 0.
            if (parameterList.HasValue("Id"))
                _verificationDocsId = parameterList["Id"].Parse<int>();
            base.OnInitializeParams(parameterList);
        }

        public override void RefreshView()
        {
            if (!Visible) return;
            // The full history is loaded and then filtered on the client side.
            ReloadDataSource(GetDataAccess<DataAccess>().LoadEntryApplicationVerificationDocsHistoryByFilter()
                .Where(p => p.EntryApplicationVerificationDocsId == _verificationDocsId).ToList());
        }
    }
}
