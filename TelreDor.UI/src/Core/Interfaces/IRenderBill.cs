/*
 * Bill operations: getting the next bill number per company, sending a typed message for a row,
 * and attaching a byte-array document.
 */
using System;
using TelreDor.Common.Consts;

namespace TelreDor.UI.Core.Interfaces
{
    public interface IRenderBill
    {
        string GetNextBillNumber(int companyId);

        bool SendMessage(SendMessageType sendType, int rowId);

        int AddDocument(string entityName, int objId, Byte[] doc, string docName, string internalDocName, string docExt,
                        DocumentStereotypes stereotype);
    }
}
