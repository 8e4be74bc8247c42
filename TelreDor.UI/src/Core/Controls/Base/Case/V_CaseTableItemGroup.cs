using System.Collections.Generic;
using TelreDor.WCFServer.DAL;

namespace TelreDor.UI.Core.Controls.Base.Case
{
    /// <summary>
    /// Падежные формы одного значения, передаваемые в диалог редактирования
    /// </summary>
    public class V_CaseTableItemGroup
    {
        public int Id { get; set; }

        public List<T_CaseTableItem> CaseTableItemList { get; set; }
    }
}
