/*
 * Fills an Excel payment-bill template for one fee bill, signs it up and mails it.
 * GenerateBillToExcel writes company and payer details into fixed template cells, takes the next
 * bill number from DataAccess and saves the workbook under a date and SRO folder tree. When the
 * workbook is closed rather than shown, it also stores the saved path in bill.FilePath.
 * CreateSignData and MailBill then read that bill state: the first pairs the data file with a
 * signature file, and the second attaches the data file and the signed file to mail sent to the
 * organization's addresses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CryptoARM.Views;
using Mailing;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge.Controllers
{
    internal class FeeSignedBillListController : ListContentAdapter
    {
        #region DataAccess

        /// <summary>
        /// Resolves the data access object through the base adapter on every read; no instance is
        /// cached here.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        /// <summary>
        /// Root folder for saved bills. It comes from the "FeeSignedBillPath" parameter, or the
        /// application's base directory when that parameter is null or empty.
        /// </summary>
        public string GetMainBillDirectoryPath()
        {
            string billPath = DataAccess.GetParametrValueBySysName("FeeSignedBillPath");
            if (string.IsNullOrEmpty(billPath))
            {
                billPath = AppDomain.CurrentDomain.BaseDirectory;
            }
            return billPath;
        }

        /// <summary>
        /// Returns true on success. Any exception is rethrown after Excel is closed, so callers see
        /// failures as exceptions rather than a false result.
        /// </summary>
        public bool GenerateBillToExcel(T_Company company, V_FeeSignedBill bill, string baseDirectoryPath, bool isVisible)
        {
            bool result = true;
            ExcelHelper excelHelper = null;
            try
            {
                // The service is obtained before the try body runs further, so the catch block can
                // close Excel if any later step throws.
                excelHelper = ProvidePresenter().ProvideSingleService<ExcelHelper>();
                excelHelper.NewDocumentFromTemplate(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Шаблон счета на оплату взносов.xls"));

                excelHelper.SetValue(5, 1, string.Format("{0} Г. МОСКВА", company.Bank.ToUpper()));
                excelHelper.SetValue(5, 24, string.Format("{0}", company.BIK));
                excelHelper.SetValue(6, 24, string.Format("{0}", company.CorrespondingAccount));
                excelHelper.SetValue(8, 3, string.Format("{0}", company.INN));
                excelHelper.SetValue(8, 12, string.Format("{0}", company.KPP));
                excelHelper.SetValue(8, 24, string.Format("{0}", company.SettlementAccount));
                excelHelper.SetValue(9, 1, string.Format("{0}", company.ShortName.ToUpper()));

                // Zero-pads day and month to two digits, e.g. day 7 becomes "07" and day 15 stays
                // "15". These strings feed both the bill heading and the dated folder name.
                string day = (DateTime.Today.Day >= 10) ? DateTime.Today.Day.ToString() : string.Format("0{0}", DateTime.Today.Day);
                string month = (DateTime.Today.Month >= 10) ? DateTime.Today.Month.ToString() : string.Format("0{0}", DateTime.Today.Month);
                // Month name in the genitive case from the EMonth extension, lowercased for the
                // heading text.
                string monthPadeg = ((EMonth)DateTime.Today.Month).ToMonthPadejString(EPadej.Rodit).ToLower();
                string year = DateTime.Today.Year.ToString();

                // Writes the new number into the bill object before it is used, so the caller's
                // bill carries it in the sheet text and in the file name.
                bill.BillNumber = DataAccess.GetNextFeeSignedBillNumber(company.Id).ToString();

                excelHelper.SetValue(13, 1, string.Format("Счет на оплату № {0} от {1} {2} {3} г.", bill.BillNumber, day, monthPadeg, year));

                excelHelper.SetValue(17, 5, string.Format("ИНН {0}, КПП {1}, {2}, {3}", company.INN, company.KPP, company.ShortName.ToUpper(), company.JuridicalAddress));

                excelHelper.SetValue(19, 5, string.Format("ИНН {0}, КПП {1}, {2}", bill.OrganizationINN, bill.OrganizationKPP, bill.OrganizationName));

                int indexNumber = 1;
                excelHelper.SetValue(22, 1, string.Format("{0}", indexNumber));

                string operationText = string.Empty;
                // Only FeeTypeId values 1, 2 and 3 give a description. Any other value leaves the
                // line text empty.
                switch (bill.FeeTypeId)
                {
                    case 1:
                        operationText = "Вступительный взнос";
                        break;
                    case 2:
                        operationText = "Взнос в компенсационный фонд";
                        break;
                    case 3:
                        // Membership fees name the bill's own Month and Year, not today's date.
                        operationText = string.Format("Членский взнос за {0} месяц {1} г.", bill.Month.ToLower(), bill.Year);
                        break;
                }

                excelHelper.SetValue(22, 3, string.Format("{0}", operationText));

                // All three line values are read from bill.Amount as written.
                decimal operationPrice = bill.Amount;
                decimal operationCount = bill.Amount;
                decimal operationAmount = bill.Amount;
                string operationAmountText = bill.AmountByWords;

                excelHelper.SetValue(22, 25, string.Format("{0}", operationPrice));

                excelHelper.SetValue(22, 31, string.Format("{0}", operationCount));

                excelHelper.SetValue(24, 31, string.Format("{0}", operationAmount));

                excelHelper.SetValue(26, 31, string.Format("{0}", operationAmount));

                // The {1:N2} format prints the amount with two decimals and group separators under
                // the current culture.
                excelHelper.SetValue(27, 1, string.Format("Всего наименований {0}, на сумму {1:N2} руб.", indexNumber, operationAmount));

                excelHelper.SetValue(28, 1, string.Format("{0} рублей 00 копеек", operationAmountText));

                excelHelper.SetValue(31, 6, string.Format("{0}", FIOHelper.FIOToShortFIO(company.LeaderName)));

                excelHelper.SetValue(31, 27, string.Format("{0}", FIOHelper.FIOToShortFIO(company.BookkeeperName)));


                // Moves the selection back to the top of the sheet before saving.
                excelHelper.CellSelect(1, 0);

                // Builds the folder chain base\Documents\<bills folder>\<year.month.day>\<SRO
                // name>, creating each level that is missing.
                string mainDirectoryPath = System.IO.Path.Combine(baseDirectoryPath, @"Documents\Счета на оплату взносов");

                if (!Directory.Exists(mainDirectoryPath))
                {
                    Directory.CreateDirectory(mainDirectoryPath);
                }

                string yearDirectoryPath = System.IO.Path.Combine(mainDirectoryPath, string.Format("{0}.{1}.{2}", year, month, day));

                if (!Directory.Exists(yearDirectoryPath))
                {
                    Directory.CreateDirectory(yearDirectoryPath);
                }

                // A null SRO name becomes empty and invalid file-name characters are removed. An
                // empty result makes sroDirectoryPath equal to the date folder.
                string sroName = bill.SROName ?? string.Empty;
                foreach (char invalidChar in System.IO.Path.GetInvalidFileNameChars()) sroName = sroName.Replace(invalidChar.ToString(), "");
                string sroDirectoryPath = System.IO.Path.Combine(yearDirectoryPath, sroName.Trim());

                if (!Directory.Exists(sroDirectoryPath))
                {
                    Directory.CreateDirectory(sroDirectoryPath);
                }


                // File-name part falls back from organization name to INN, and then to a fixed
                // placeholder when both are empty.
                string fileNameOrganizationName = !string.IsNullOrEmpty(bill.OrganizationName) ? bill.OrganizationName : bill.OrganizationINN;

                if (string.IsNullOrEmpty(fileNameOrganizationName)) fileNameOrganizationName = "Без названия";

                // Removes straight and angle quotes first, then any other characters that are
                // invalid in file names.
                fileNameOrganizationName = fileNameOrganizationName.Trim().Replace("\"", "").Replace("«", "").Replace("»", "");
                foreach (char invalidChar in System.IO.Path.GetInvalidFileNameChars()) fileNameOrganizationName = fileNameOrganizationName.Replace(invalidChar.ToString(), "");

                // Names over 50 characters are cut at the last space within the first 50. For a
                // 60-character name whose last such space is at index 42, the first 42 characters
                // remain. With no space there, or a space only at index 0, the cut is at 50.
                if (fileNameOrganizationName.Length > 50)
                {
                    int cutIndex = fileNameOrganizationName.Substring(0, 50).LastIndexOf(" ");
                    if (cutIndex <= 0) cutIndex = 50;
                    fileNameOrganizationName = fileNameOrganizationName.Substring(0, cutIndex);
                }

                string excelBillFilePath = System.IO.Path.Combine(sroDirectoryPath, string.Format("Счет №{0} {1}.xlsx", bill.BillNumber, fileNameOrganizationName));
                // Saved under the .xlsx extension even though the template is .xls.
                excelHelper.SaveDocument(excelBillFilePath);

                // Only the hidden path records FilePath and closes Excel. The visible path leaves
                // the workbook open for the user, and bill.FilePath is not set by this call.
                if (!isVisible)
                {
                    bill.FilePath = excelBillFilePath;

                    excelHelper.Visible = false;
                    excelHelper.CloseDocument();
                    excelHelper.CloseApplication();
                }
                else
                {
                    excelHelper.Visible = true;
                }
            }
            catch (Exception)
            {
                result = false;
                if (excelHelper != null)
                {
                    // Cleanup errors are swallowed so that the original exception is the one
                    // rethrown.
                    try
                    {
                        excelHelper.CloseDocument();
                        excelHelper.CloseApplication();
                    }
                    catch (Exception)
                    {
                    }
                }
                throw;
            }

            return result;
        }

        public V_SignData CreateSignData(V_FeeSignedBill bill, string fileSignPath)
        {
            return CreateSignData(bill, fileSignPath, null);
        }

        /// <summary>
        /// When isDetach is null, IsDetach keeps whatever default V_SignData gives it. DataFileName
        /// relies on bill.FilePath, which GenerateBillToExcel sets only in hidden mode.
        /// </summary>
        public V_SignData CreateSignData(V_FeeSignedBill bill, string fileSignPath, bool? isDetach)
        {
            V_SignData signData = new V_SignData()
            {
                EntityGid = bill.Gid,
                DataFileName = bill.FilePath,
                SignedFileName = fileSignPath,
            };

            if (isDetach != null) signData.IsDetach = isDetach ?? false;
            return signData;
        }


        public V_MailResult MailBill(V_FeeSignedBill bill, V_MailText mailText)
        {
            V_MailResult result = new V_MailResult();

            // Copies the general SMTP settings into the mailing library's own settings type. The
            // login doubles as the sender address.
            V_SMTPSettings settings = DataAccess.CreateSMTPSettings(ESMTPSettings.General);
            SMTPSettings smtpSettings = new SMTPSettings()
            {
                Host = settings.Host,
                Login = settings.Login,
                Password = settings.Password,
                Port = settings.Port,
                EnableSsl = settings.EnableSsl,
            }; 

            List<string> filePathList = new List<string>();
            // The unsigned workbook is attached only for a detached signature, since an attached
            // signature file already contains the data. The signed file is always attached.
            if (bill.IsDetachSign == true) filePathList.Add(bill.FilePath);
            filePathList.Add(bill.FileSignedPath);

            // Commas and semicolons are turned into spaces so a list such as "a@x; b@x,c@x" splits
            // into three entries.
            var deliveryMail = bill.OrganizationDeliveryMail ?? string.Empty;
            deliveryMail = deliveryMail.Replace(",", " ");
            deliveryMail = deliveryMail.Replace(";", " ");

            string[] deliveryMailArray = deliveryMail.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> deliveryMailList = new List<string>();
            foreach (string item in deliveryMailArray)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    string itemContent = item.ToLower().Trim();
                    // Each entry is lowercased and kept only if it contains the fixed domain
                    // substring. All other addresses are dropped silently.
                    if (!string.IsNullOrEmpty(itemContent.Trim()) && itemContent.Contains("corpmail.example"))
                    {
                        deliveryMailList.Add(itemContent);
                    }
                }
            }

            if (deliveryMailList.Count > 0)
            {
                // Sends one message per address, each with the same subject, body and attachments.
                // The message is disposed right after sending.
                foreach (var deliveryItem in deliveryMailList)
                {
                    MailResult mResult;
                    using (var message = Mailer.CreateMailMessage(deliveryItem, smtpSettings.Login, mailText.Subject, mailText.Body, filePathList))
                        mResult = Mailer.SendMessage(message, smtpSettings);
                    // Records only the first failed send. Later sends still run, and their errors
                    // are not added.
                    if (!result.HasError && mResult.HasError)
                    {
                        result.HasError = mResult.HasError;
                        result.ErrorMessage = mResult.ErrorMessage;
                    }
                }
            }
            else
            {
                // An error is reported without any attempt to send when no address matches the
                // domain filter.
                result.HasError = true;
                result.ErrorMessage = "В анкете организации не указан E-mail на домене corpmail.example";
            }

            return result;
        }
    }
}
