/*
 * Loads per-organization charge amounts from three fixed Excel workbooks into a temporary table.
 * SaveSROMemberFormOperationByMaxDataFromExcel reads each workbook with its own SRO id (15, 18 and
 * 17), joins all records and saves them in one DataAccess call.
 * ReadSROMemberFormOperationByMaxFromExcel turns each sheet row into three month records.
 */
using System;
using System.Collections.Generic;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge.Controllers
{
	internal class OperationChanrgeListController : ListContentAdapter
    {
        #region DataAccess

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        public void SaveSROMemberFormOperationByMaxDataFromExcel()
        {
            List<T_Temp_SROMemberFormOperationByMax> tempList = new List<T_Temp_SROMemberFormOperationByMax>();

            tempList.AddRange(ReadSROMemberFormOperationByMaxFromExcel(@"C:\Users\user\Documents\Задачи\Бухгалтерия\Перечень организаций с начислениями по максимуму\МАКС_строй.xlsx", 15));

            tempList.AddRange(ReadSROMemberFormOperationByMaxFromExcel(@"C:\Users\user\Documents\Задачи\Бухгалтерия\Перечень организаций с начислениями по максимуму\МАКС_проект.xlsx", 18));

            tempList.AddRange(ReadSROMemberFormOperationByMaxFromExcel(@"C:\Users\user\Documents\Задачи\Бухгалтерия\Перечень организаций с начислениями по максимуму\МАКС_гео.xlsx", 17));

            DataAccess.SaveTempSROMemberFormOperationByMax(tempList);
        }

        /// <summary>
        /// Opens the workbook before the try block, so a failure while opening skips the finally
        /// cleanup. Once open, Excel is closed even when a cell fails to parse.
        /// </summary>
        private List<T_Temp_SROMemberFormOperationByMax> ReadSROMemberFormOperationByMaxFromExcel(string path, int? sroId)
        {
            List<T_Temp_SROMemberFormOperationByMax> list = new List<T_Temp_SROMemberFormOperationByMax>();
            ExcelHelper excelHelper = new ExcelHelper();
            excelHelper.OpenDocument(path);
            try
            {

            bool isEndCell = false;

            // Row 1 is treated as a header. Reading stops at the first row whose column B (INN) is
            // empty, so a blank row ends the import even if data follows it.
            int rowId = 2;

            while (!isEndCell)
            {
                string innValue = excelHelper.GetValue(string.Format("B{0}", rowId));
                string amountMarch2013Value = excelHelper.GetValue(string.Format("D{0}", rowId));
                string amountApril2013Value = excelHelper.GetValue(string.Format("E{0}", rowId));
                string amountMay2013Value = excelHelper.GetValue(string.Format("F{0}", rowId));

                if (!string.IsNullOrEmpty(innValue)) innValue = innValue.Trim();
                else isEndCell = true;

                if (!isEndCell)
                {
                    // Each amount is parsed as a double under the current culture and its sign is
                    // flipped, so "-1500" is stored as 1500 and "200" as -200. An empty cell gives
                    // a null Amount, and text that is not a number throws.
                    decimal? amountMarch2013 = string.IsNullOrEmpty(amountMarch2013Value) ? (decimal?)null : Convert.ToDecimal(Convert.ToDouble(amountMarch2013Value) * -1);
                    T_Temp_SROMemberFormOperationByMax temp1 = new T_Temp_SROMemberFormOperationByMax()
                    {
                        INN = innValue,
                        SROId = sroId,
                        Amount = amountMarch2013,
                        Month = 4
                    };
                    list.Add(temp1);

                    decimal? amountApril2013 = string.IsNullOrEmpty(amountApril2013Value) ? (decimal?)null : Convert.ToDecimal(Convert.ToDouble(amountApril2013Value) * -1);
                    T_Temp_SROMemberFormOperationByMax temp2 = new T_Temp_SROMemberFormOperationByMax()
                    {
                        INN = innValue,
                        SROId = sroId,
                        Amount = amountApril2013,
                        Month = 5
                    };
                    list.Add(temp2);

                    decimal? amountMay2013 = string.IsNullOrEmpty(amountMay2013Value) ? (decimal?)null : Convert.ToDecimal(Convert.ToDouble(amountMay2013Value) * -1);
                    T_Temp_SROMemberFormOperationByMax temp3 = new T_Temp_SROMemberFormOperationByMax()
                    {
                        INN = innValue,
                        SROId = sroId,
                        Amount = amountMay2013,
                        Month = 6
                    };
                    list.Add(temp3);

                    rowId++;
                }

            }

            }
            finally
            {
                excelHelper.CloseDocument();
                excelHelper.CloseApplication();
            }
            return list;
        }
    }
}
