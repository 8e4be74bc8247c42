/*
 * Bank reference form. It loads rows filtered by the BIK and name text boxes, checks each row for
 * a BIK and a name, and saves the added, updated and deleted lists from the base class in one
 * call. BankController adds the duplicate-BIK check. The toolbar button imports banks from a
 * downloaded classifier or from a file the user picks: tab-separated lines become T_Bank objects,
 * and the whole list goes to DataAccess.ImportBanks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.LORREVIA.FormPlugins.Core.References.Banks.Controllers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Helpers;
using System.Net;
using System.IO;
using System.Reflection;
using TelreDor.UI.Core.Components;

namespace TelreDor.LORREVIA.FormPlugins.Core.References.Banks {
    [FormKey("Справочник банков")]
    public partial class FRMBanksList : ListBindingForm {
        public FRMBanksList() { InitializeComponent(); }

        #region Filters
        private string FilterBIK { get { return vtbBIK.Text ; } }        
        private string FilterBankFullName { get { return vtbBankFullName.Text; } }
        #endregion Filters

        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        protected override Type ContentAdapterType { get { return typeof(BankController); } }

        public override void LoadData() {
            InitDataSource<T_Bank>();
        }

        /// <summary>
        /// Any exception from the save call becomes a false result, and the exception itself is
        /// dropped.
        /// </summary>
        public override bool Save() {
            try {            
                DataAccess.SaveBankLists(GetAddedList<T_Bank>(), GetUpdatedList<T_Bank>(), GetDeletedList<T_Bank>());
            } catch (Exception) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A hidden form does not reload. Filter text is read at call time, and if loading throws,
        /// ReloadDataSource is not reached, so the grid keeps its old rows.
        /// </summary>
        public override void RefreshView() {
            if (!Visible) {
                return;
            }
            try {
                ReloadDataSource(DataAccess.LoadBankByFilter(FilterBIK, FilterBankFullName));
            } catch (Exception) {
            }
        }

        public override bool SimpleJournal(string dataSourceName) { return true; }

        public override StateEntity CreateNew() {
            return new T_Bank();
        }

        /// <summary>
        /// Both empty-field messages are gathered into one error for the row, prefixed with
        /// e.Index. For example, row 3 with neither BIK nor name gets one error with two lines.
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e) {
            base.OnEntityValidate(e);
            var item = e.StateEntity as T_Bank;
            System.Text.StringBuilder sb = new StringBuilder();

            if (string.IsNullOrEmpty(item.BIK)) {
                sb.AppendLine("Поле 'БИК' не может быть пустым");
            }
            if (string.IsNullOrEmpty(item.FullName)) {
                sb.AppendLine("Поле 'Наименование банка' не может быть пустым");
            }
            
            if (!string.IsNullOrEmpty(sb.ToString())) {
                e.AddErrorResult(string.Format("Строка № {0}:\r\n{1}", e.Index, sb.ToString()));
            }
        }

        #region Toolbar_event
        private void toolbarButton1_Click(object sender, EventArgs e)
        {
            var progress = new ProgressBarHandle();

            // Helper paths come from replacing "Banks.dll" in the assembly location, so
            // ".../References.Banks.dll" becomes ".../References.bnkseek.txt". This default file
            // is the one read after the command runs.
            string filePath = System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("Banks.dll", "bnkseek.txt");
            // Marks a file the user chose, which must not be deleted after import.
            bool fromDialog = false;
            try
            {
                progress.Start("Загружаются данные о банках...");
                WebClient client = new WebClient();
                client.DownloadFile("http://cbrates.rbc.ru/bnk/bnk.exe", System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("Banks.dll", "bnk.exe"));

                string command = System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("Banks.dll", "bnk.exe -x");
                progress.Start("Распаковка архива...");
                ProvidePresenter().ProvideSingleService<CommandPromtHelper>().ExecuteCommand(command, false);
            }
            catch (WebException ex)
            {
                // Only a WebException is handled here. If the user declines, filePath keeps its
                // default and import goes ahead only if that file already exists. Cancelling the
                // file dialog ends the handler.
                if (ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Не удалось загрузить классификатор банков.\n Проверьте соединение с интернетом. Хотите загрузить данные из заранее скачанного файла?") == DialogResult.Yes)
                {
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        filePath = openFileDialog.FileName;
                        fromDialog = true;
                    }
                    else { return; }
                }
            }
            
            // If there is no file, nothing is imported and no message is shown.
            if (File.Exists(filePath))
            {
                using (TextReader tr = new StreamReader(filePath, Encoding.Default))
                {
                    List<T_Bank> banks = new List<T_Bank>();
                    string line;
                    try
                    {
                        while ((line = tr.ReadLine()) != null)
                        {
                            // Blank or whitespace-only lines are skipped, not parsed.
                            if (line.Trim().Length == 0) { continue; }
                            banks.Add(ParseBankLine(line));
                        }
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        progress.Stop();
                        ProvideMessageHelper().Information("Неверный формат файла классификатора банков.");
                        return;
                    }
                    
                    progress.Start("Обновление данных");
                    // All parsed banks go to the server in one call.
                    var count = DataAccess.ImportBanks(banks);
                    progress.Stop();

                    ProvideMessageHelper().Information("Данные загружены успешно. Загружено новых записей: " + count);
                }
                // The downloaded file is removed after import, and a file the user chose is kept.
                // A reg.txt beside the assembly is also removed if present.
                if (!fromDialog) { File.Delete(filePath); }
                if (File.Exists(System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("Banks.dll", "reg.txt")))
                {
                    File.Delete(System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("Banks.dll", "reg.txt"));
                }
            }
        }

        public String FromANSIToUTF8(string source)
        {
            byte[] buffer = Encoding.ASCII.GetBytes(source);
            byte[] result = Encoding.Convert(Encoding.ASCII, Encoding.UTF8, buffer);
            return Encoding.UTF8.GetString(result);
        }

        /// <summary>
        /// Splits on tabs and requires exactly seven fields. Fields 3, 5 and 6 become name, BIK and
        /// correspondent account, and the rest are ignored. A line with six fields throws, which
        /// the caller reports as a wrong file format.
        /// </summary>
        private T_Bank ParseBankLine(string line)
        {
            string[] items = line.Split('\t');
            if (items.Length != 7) { throw new ArgumentOutOfRangeException(); }

            return new T_Bank{
                FullName = items[3],
                BIK = items[5],
                CorrAccount = items[6]
            };
        }
        #endregion Toolbar_event
    }
}
