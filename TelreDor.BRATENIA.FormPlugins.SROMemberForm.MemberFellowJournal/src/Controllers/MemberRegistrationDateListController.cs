/*
 * Sends member ids to the data layer for charge-date recalculation, and loads registration dates
 * from Excel workbooks into temporary staging data. RecalculateCharges picks its rows, reduces
 * them to ids and sends those ids in one call, with a progress indicator shown around the call.
 * Each Save...FromExcel method reads several workbooks in a fixed order through its private
 * reader, joins the rows and passes the combined list to DataAccess in one save. Each reader walks
 * down the sheet until a stop condition, then closes both the workbook and the Excel application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal.Controllers
{
    internal class MemberRegistrationDateListController : ListContentAdapter
    {
        /// <summary>
        /// This is resolved through GetDataAccess on every access rather than held in a field.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #region Пересчет начислений

        /// <summary>
        /// When isSelectedOnly is true, the rows from GetCurrentItems are used whether or not they
        /// are approved. When it is false, only rows with IsRegistrationDateApproved set are used,
        /// so a list of five rows with two approved yields two ids. An empty result still makes the
        /// service call, with an empty id list.
        /// </summary>
        public void RecalculateCharges(bool isSelectedOnly)
        {
            ProvidePresenter().ShowProgress("Корректируются даты начислений ВВ и КФ");

            var memberFellows = new List<T_MemberFellow>();
            if (isSelectedOnly)
            {
                memberFellows = GetCurrentItems<T_MemberFellow>();
            }
            else
            {
                memberFellows = GetCurrentList<T_MemberFellow>().Where(p=>p.IsRegistrationDateApproved).ToList();
            }

            var fellowIds = memberFellows.Select(s => s.Id).ToList();
            DataAccess.RecalculateCharges(fellowIds);

            ProvidePresenter().HideProgress();
        }


        #endregion

        #region Чтение дат регистрации из эксель-файлов

        /// <summary>
        /// The workbooks are read one after another and their rows are appended in that order. If
        /// any workbook throws while being read, the save is never reached, so rows from the
        /// earlier files are not stored either.
        /// </summary>
        public void SaveRegistrationDateFromExcel()
        {
            var registrations = new List<T_Temp_SROMemberFormRegistration>();
            registrations.AddRange(ReadSRORegistrationDateFromExcel("D:\\Developer\\Projects\\TorsaBex\\organization_db_stroy.xlsx"));
            registrations.AddRange(ReadSRORegistrationDateFromExcel("D:\\Developer\\Projects\\TorsaBex\\organization_db_project.xlsx"));
            registrations.AddRange(ReadSRORegistrationDateFromExcel("D:\\Developer\\Projects\\TorsaBex\\organization_db_geo.xlsx"));

            DataAccess.SaveTempRegistrationDateData(registrations);
        }

        private List<T_Temp_SROMemberFormRegistration> ReadSRORegistrationDateFromExcel(string path)
        {
            var registrations = new List<T_Temp_SROMemberFormRegistration>();

            var excelHelper = new ExcelHelper();
            excelHelper.OpenDocument(path);
            try
            {

            var ended = false;
            // Data is read from row 3 down, across columns A to G.
            var rowIndex = 3;
            while (!ended)
            {
                string name = excelHelper.GetValue(string.Format("A{0}", rowIndex));
                string finDirector = excelHelper.GetValue(string.Format("B{0}", rowIndex));
                string address = excelHelper.GetValue(string.Format("C{0}", rowIndex));
                string contact = excelHelper.GetValue(string.Format("D{0}", rowIndex));
                string finContact = excelHelper.GetValue(string.Format("E{0}", rowIndex));
                string rDate = excelHelper.GetValue(string.Format("F{0}", rowIndex));
                string sroId = excelHelper.GetValue(string.Format("G{0}", rowIndex));

                DateTime? registrationDate = null;
                int? SroId = null;

                // A cell holding only whitespace counts as empty. Any other text must parse with
                // Convert.ToDateTime under the current culture, or a FormatException ends the
                // whole read.
                if (!string.IsNullOrEmpty(rDate) && !string.IsNullOrEmpty(rDate.Trim()))
                {
                    registrationDate = Convert.ToDateTime(rDate.Trim());
                }
                else
                {
                    registrationDate = null;
                }

                // Column G drives the loop. An integer keeps the reader going, an empty or
                // whitespace cell stops it, and any other text throws.
                if (!string.IsNullOrEmpty(sroId) && !string.IsNullOrEmpty(sroId.Trim()))
                {
                    SroId = Convert.ToInt32(sroId.Trim());
                }
                else
                {
                    SroId = null;
                }

                // The first row without an SRO id ends the file, even if later rows hold data. For
                // example, with ids in G3 and G4 and G5 blank, two records are returned and rows
                // from 6 on are ignored.
                if (SroId.HasValue)
                {
                    var fellow = new T_Temp_SROMemberFormRegistration
                   {
                       Name = name,
                       FinDirector = finDirector,
                       Address = address,
                       Contact = contact,
                       FinContact = finContact,
                       RegistrationDate = registrationDate,
                       SROId = SroId
                   };

                    registrations.Add(fellow);
                    rowIndex++;
                }
                else
                {
                    ended = true;
                }

            }

            }
            finally
            {
                // Because both closes are in the finally block, the Excel instance is shut even
                // when a conversion throws partway through the sheet.
                excelHelper.CloseDocument();
                excelHelper.CloseApplication();
            }

            return registrations;
        }

        #endregion

        #region Чтение дат регистрации из эксель-файлов

        /// <summary>
        /// The SRO id is not read from the sheet here. Each file is given its own fixed id, which
        /// is copied onto every row read from that file.
        /// </summary>
        public void SaveRegistrationDateWithINNFromExcel()
        {
            var registrations = new List<T_Temp_SROMemberFormRegistrationWithINN>();
            registrations.AddRange(ReadSRORegistrationDateWithINNFromExcel("C:\\Users\\user_dev\\Documents\\Задачи\\Бухгалтерия\\Перечень организаций с датами вступления в СРО\\ИНН_строй.xlsx", 15));
            registrations.AddRange(ReadSRORegistrationDateWithINNFromExcel("C:\\Users\\user_dev\\Documents\\Задачи\\Бухгалтерия\\Перечень организаций с датами вступления в СРО\\ИНН_проект.xlsx", 18));
            registrations.AddRange(ReadSRORegistrationDateWithINNFromExcel("C:\\Users\\user_dev\\Documents\\Задачи\\Бухгалтерия\\Перечень организаций с датами вступления в СРО\\ИНН_гео.xlsx", 17));

            DataAccess.SaveTempRegistrationDateWithINNData(registrations);
        }

        private List<T_Temp_SROMemberFormRegistrationWithINN> ReadSRORegistrationDateWithINNFromExcel(string path, int? sroId)
        {
            var registrations = new List<T_Temp_SROMemberFormRegistrationWithINN>();

            var excelHelper = new ExcelHelper();
            excelHelper.OpenDocument(path);
            try
            {

            var ended = false;
            var rowIndex = 2;
            while (!ended)
            {
                string name = excelHelper.GetValue(string.Format("A{0}", rowIndex));
                string inn = excelHelper.GetValue(string.Format("B{0}", rowIndex));
                string rDate = excelHelper.GetValue(string.Format("C{0}", rowIndex));

                // The empty check has to come first because Trim on a null cell would throw.
                // Trimming can leave an empty string, which the stop test below treats as empty.
                if (!string.IsNullOrEmpty(inn))
                {
                    inn = inn.Trim();
                }

                DateTime? registrationDate = null;

                if (!string.IsNullOrEmpty(rDate) && !string.IsNullOrEmpty(rDate.Trim()))
                {
                    registrationDate = Convert.ToDateTime(rDate.Trim());
                }
                else
                {
                    registrationDate = null;
                }
                
                // Reading continues while any of name, INN or date text is non-empty, and stops at
                // the first row where all three are empty. A row with only a name is kept with no
                // INN and a null date. The test uses the untrimmed date text, so a date cell
                // holding only spaces keeps the row and stores a null date.
                if (!string.IsNullOrEmpty(name) || !string.IsNullOrEmpty(inn) || !string.IsNullOrEmpty(rDate))
                {
                    var fellow = new T_Temp_SROMemberFormRegistrationWithINN
                    {
                        Name = name,
                       INN = inn,
                       RegistrationDate = registrationDate,
                       SROId = sroId
                   };

                    registrations.Add(fellow);
                    rowIndex++;
                }
                else
                {
                    ended = true;
                }

            }

            }
            finally
            {
                excelHelper.CloseDocument();
                excelHelper.CloseApplication();
            }

            return registrations;
        }

        #endregion
    }

}
