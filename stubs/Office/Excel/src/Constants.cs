/*
 * Plain stand-in for Microsoft.Office.Interop.Excel, written from its callers in this project. The
 * code drives Excel late-bound (through its ProgID and InvokeMember); from this assembly it only
 * takes the shift directions it passes to Range.Insert and Range.Delete.
 */
namespace Microsoft.Office.Interop.Excel
{
    public enum XlInsertShiftDirection
    {
        xlShiftDown = -4121
    }

    public enum XlDeleteShiftDirection
    {
        xlShiftUp = -4162
    }
}
