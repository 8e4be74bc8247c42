/*
 * Lists Presidium meetings in a filterable journal grid, lets the user mark past scheduled
 * meetings as held, and opens printable reports for the selected meeting. Each time RefreshView
 * runs, the filter properties read the top-panel controls and their values go to
 * LoadPresidiumMeetingByFilter. LoadData sets up the status lookups and then calls InitDataSource
 * for T_PresidiumMeeting. After each reload, RefreshView can change meeting statuses and persist
 * them through Save. The print menu items and the notification button send the selected meeting's
 * id as PresidiumMeetingId to the data access layer, then pass the returned data to the InfoPath
 * or Word service obtained from the presenter.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DataContracts;
using TelreDor.UI.Reports.Word;
using TelreDor.UI.Helpers;
using TelreDor.Common.Consts;

#endregion Using Directives

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting
{
    /// <summary>
    /// Журнал заседаний Совета
    /// </summary>
    [EditForm("Карточка заседания Президиума")]
    [FormKey("Журнал заседаний Президиума")]
    public class FRMPresidiumMeetingList : UI.Core.Forms.WinForm.AdvancedJournalForm
    {
        #region Поля

        /// <summary>
        /// Датасорс доступа к данным
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                // The data access object comes from the base form on every read, so nothing is
                // cached in this class.
                return GetDataAccess<DataAccess>();
            }
        }
        /// <summary>
        /// Фильтр даты регистрации с
        /// </summary>
        private DateTime? FilterBeginDate
        {
            get
            {
                // Drops the time of day so the lower bound starts at midnight. An unchecked picker
                // yields null, which leaves the lower bound open.
                return ndtpBeginDate.NullableValue == null ? null : (DateTime?)ndtpBeginDate.NullableValue.Value.Date;
            }
        }
        /// <summary>
        /// Фильтр даты регистрации по
        /// </summary>
        private DateTime? FilterEndDate
        {
            get
            {
                // Makes the upper bound inclusive for the whole chosen day: a date picked at 14:30
                // becomes that day's midnight, plus one day, minus one second, which gives
                // 23:59:59 of the chosen day.
                return ndtpEndDate.NullableValue == null ? null : (DateTime?)ndtpEndDate.NullableValue.Value.Date.AddDays(1).AddSeconds(-1);
            }
        }
        /// <summary>
        /// Фильтр Sro
        /// </summary>
        private Int32? FilterSROId
        {
            get
            {
                // Unboxing a null SelectedValue into Int32? gives null, so an empty lookup means
                // no company filter.
                return (Int32?)lluSROId.SelectedValue;
            }
        }
        /// <summary>
        /// Фильтр члена Sro
        /// </summary>
        private String FilterSROMemberName
        {
            get
            {
                // The trimmed display text is sent as the member name filter, so leading and
                // trailing spaces never take part in matching.
                return lluSROMember.SelectedText.Trim();
            }
        }
        /// <summary>
        /// Фильтр ИНН
        /// </summary>
        private String FilterINN
        {
            get
            {
                // The raw text is passed on without trimming, unlike the member name filter.
                return vtbINN.Text;
            }
        }
        /// <summary>
        /// Фильтр статуса засечения
        /// </summary>
        private Int32? FilterMeetingStatusId
        {
            get
            {
                // The status combo's null entry is added in LoadData, so choosing it yields null
                // here.
                return (Int32?)vcbMeetingStatusId.NullableSelectedValue;
            }
        }

        #endregion Поля

        #region Конструктор

        public FRMPresidiumMeetingList() : base()
        {
            InitializeComponent();
        }

        #endregion Конструктор

        #region Методы

        /// <summary>
        /// Создать шаблон новой сущности
        /// </summary>
        /// <returns>Шаблон новой сущности</returns>
        public override StateEntity CreateNew()
        {
            // Blank template entity that the base journal uses when a new row is added.
            return new T_PresidiumMeeting();
        }

        /// <summary>
        /// Выбранное заседание
        /// </summary>
        private T_PresidiumMeeting CurrentPresidiumMeeting
        {
            get
            {
                // Typed view of the grid's current row; it is null when nothing is selected.
                return GetCurrentItem<T_PresidiumMeeting>();
            }
        }
        /// <summary>
        /// Получить список параметров открытия формы редактирования
        /// </summary>
        /// <returns>Список параметров открытия формы редактирования</returns>
        public override FormParameterList GetEditParametrList()
        {
            FormParameterList parameters = base.GetEditParametrList();
            // The Id parameter is set only for a saved meeting. For a new row or an empty
            // selection, the base parameters are returned unchanged.
            if (CurrentPresidiumMeeting != null && !CurrentPresidiumMeeting.IsNew())
            {
                parameters["Id"].Value = CurrentPresidiumMeeting.Id;
            }
            return parameters;
        }

        /// <summary>
        /// Обновить данные в списке
        /// </summary>
        public override void RefreshView()
        {
            // A hidden form skips both the server query and the status prompt.
            if (!Visible)
                return;

            ReloadDataSource(DataAccess.LoadPresidiumMeetingByFilter(FilterBeginDate, FilterEndDate, FilterSROId, FilterSROMemberName, FilterINN, FilterMeetingStatusId));

            // Finds loaded rows whose meeting time has passed while MeetingStatusId is still 1.
            // The prompt calls these expired scheduled meetings and offers to mark them held,
            // which sets the status id to 2.
            List<T_PresidiumMeeting> activeMeetingsForUpdate = GetCurrentList<T_PresidiumMeeting>().Where(p => p.MeetingDate < DateTime.Now && p.MeetingStatusId == 1).ToList();
            if (activeMeetingsForUpdate.Count > 0)
            {
                DialogResult result =
                    ProvideMessageHelper().Question(String.Format("Обнаружены истекшие запланированные заседания количеством {0}, перевести в проведённые?", activeMeetingsForUpdate.Count));

                if (result == DialogResult.Yes)
                {
                    foreach (T_PresidiumMeeting item in activeMeetingsForUpdate)
                    {
                        // The status is changed only in the in-memory rows; nothing is persisted
                        // until Save runs below.
                        item.MeetingStatusId = 2;
                    }

                    if (Save())
                    {
                        ProvideMessageHelper().Warning("Операция закончилась успешно");
                        // Recursive call that reloads the grid and repeats the expiry check
                        // against the fresh data.
                        RefreshView();
                    }
                    else
                    {
                        // On a failed save, the edited rows keep status 2 in memory and no reload
                        // happens.
                        ProvideMessageHelper().Warning("Операция закончилась неудачей");
                    }
                }
            }
        }
        /// <summary>
        /// Загрузить все необходимые данные
        /// </summary>
        public override void LoadData()
        {
            vcbMeetingStatusId.DisplayMember = "Value";
            vcbMeetingStatusId.ValueMember = "NullableId";
            // The filter combo binds to NullableId and gets an extra "Все" entry, whose null value
            // turns off status filtering.
            vcbMeetingStatusId.DataSource = DataAccess.GetMeetingStatusDictionary().AddNullable("Все");
            colMeetingStatusId.DisplayMember = "Value";
            colMeetingStatusId.ValueMember = "Id";
            // The grid column binds to the plain Id so that each row's MeetingStatusId shows as
            // its dictionary Value.
            colMeetingStatusId.DataSource = DataAccess.GetMeetingStatusDictionary();
            InitDataSource<T_PresidiumMeeting>();
        }

        /// <summary>
        /// Сохранить
        /// </summary>
        public override Boolean Save()
        {

            try
            {
                // Passes the truncated grid data source to SavePresidiumMeetingLists. Any
                // exception is swallowed and reported as false, which RefreshView shows as a
                // failure message.
                return DataAccess.SavePresidiumMeetingLists(TruncateDataSources<T_PresidiumMeeting>());
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Определяет возможность сохранения
        /// в источнике данных
        /// </summary>
        /// <param name="dataSourceName">
        /// Имя источника данных
        /// </param>
        public override Boolean Saveable(string dataSourceName)
        {
            // Every data source of this journal is saveable; the name is ignored.
            return true;
        }

        /// <summary>
        /// Указывает на то, что необходимо открыть выбранный 
        /// источник как простую табличную форму без вкладок
        /// </summary>
        /// <param name="dataSourceName">
        /// Имя источника данных
        /// </param>
        public override bool SimpleJournal(String dataSourceName)
        {
            // False makes the base journal open the source as a tabbed form rather than a plain
            // table.
            return false;
        }
        /// <summary>
        /// Определяет возможность добавления/создания
        /// новой сущности в выбранном источнике данных.
        /// </summary>
        /// <returns>
        /// TRUE  - создавать/добавлять можно
        /// FALSE - создавать/добавлять нельзя
        /// </returns>
        public override Boolean AddingNewAllow(String dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Определяет возможность редактирования
        /// сущности в выбранном источнике данных.
        /// </summary>
        /// <returns>
        /// TRUE  - редактировать можно
        /// FALSE - редактировать нельзя
        /// </returns>
        public override Boolean EditAllow(String dataSourceName)
        {
            return true;
        }
        /// <summary>
        /// Определяет возможность копирования
        /// сущности в выбранном источнике данных
        /// </summary>
        /// <returns>
        /// TRUE  - копировать можно
        /// FALSE - копировать нельзя
        /// </returns>
        public override Boolean CopyAllow(String dataSourceName)
        {
            // Copying is the only row action turned off for this journal.
            return false;
        }

        /// <summary>
        /// Определяет возможность удаления
        /// сущности в выбранном источнике данных
        /// </summary>
        /// <returns>
        /// TRUE  - удалять можно
        /// FALSE - удалять нельзя
        /// </returns>
        public override Boolean DeletedAllow(String dataSourceName)
        {
            return true;
        }

        #region Обработчики событий

        private void SendToRNT_Click(object sender, EventArgs e)
        {
            // Does nothing without a selected meeting; the selection is fetched again to build the
            // parameter.
            if (GetCurrentItem<T_PresidiumMeeting>() == null)
                return;

            FormParameterList parameters = new FormParameterList() { new Parameter("PresidiumMeetingId", GetCurrentItem<T_PresidiumMeeting>().Id) };

            // Fetches InfoPath report data by the literal type id 7 with the meeting id and hands
            // it to the InfoPath helper service.
            ProvidePresenter().ProvideSingleService<InfoPathHelper>().OpenInfoPathTemplate(GetDataAccess<DataAccess>().GetInfoPathReportData(7, parameters));
        }

        private void tbPrintReports_Click(object sender, System.EventArgs e)
        {
            // Opens the print menu at the button's centre: for the designer size of 42×42, the
            // point is (21, 21) relative to the button.
            cmsPrint.Show(tbPrintReports, new System.Drawing.Point(tbPrintReports.Width / 2, tbPrintReports.Height / 2));
        }

        private void cmPrintRTN_Click(object sender, System.EventArgs e)
        {
            // Without a selected meeting, no report is requested.
            if (GetCurrentItem<T_PresidiumMeeting>() == null)
                return;

            FormParameterList parameters = new FormParameterList() { new Parameter("PresidiumMeetingId", GetCurrentItem<T_PresidiumMeeting>().Id) };

            // Same parameter shape as SendToRNT_Click, but the report type comes from the
            // InfoPathTypes enum.
            PrintInfoPathReport(InfoPathTypes.RTNInvoice, parameters);
        }

        private void PrintInfoPathReport(InfoPathTypes documentType, FormParameterList parameters)
        {
            // The enum is cast to its integer id because GetInfoPathReportData takes an Int32.
            ProvidePresenter().ProvideSingleService<InfoPathHelper>().OpenInfoPathTemplate(
                GetDataAccess<DataAccess>().GetInfoPathReportData((Int32)documentType, parameters));
        }

        private void PrintWordReport(InfoPathTypes documentType, FormParameterList parameters)
        {
            // Word counterpart of PrintInfoPathReport: it reuses the InfoPathTypes id but asks for
            // Word report data and fills the template through WordReportEngine.
            ProvidePresenter().ProvideSingleService<WordReportEngine>()
                   .FillTemplate(GetDataAccess<DataAccess>().GetWordReportData((Int32)documentType, parameters));
        }

        private void cmSROMemberCertificate_Click(object sender, System.EventArgs e)
        {
            // Without a selected meeting, no certificate is produced.
            if (GetCurrentItem<T_PresidiumMeeting>() == null)
                return;

            FormParameterList parameters = new FormParameterList() { new Parameter("PresidiumMeetingId", GetCurrentItem<T_PresidiumMeeting>().Id) };

            // The certificate is built as a Word report, unlike the notification, which uses
            // InfoPath.
            PrintWordReport(InfoPathTypes.SROMemberCertificate, parameters);
        }

        #endregion Обработчики событий

        #endregion Методы

        #region Designer created code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param> 
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases components that were registered in it, such as
            // cmsPrint.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMPresidiumMeetingList));
            this.ndtpBeginDate = new UI.Core.Controls.NullableDateTimePicker();
            this.ndtpEndDate = new UI.Core.Controls.NullableDateTimePicker();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lluSROId = new UI.Core.Controls.Base.LightLookUp();
            this.lblSROMemberForm = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lluSROMember = new UI.Core.Controls.Base.LightLookUp();
            this.label2 = new System.Windows.Forms.Label();
            this.vtbINN = new UI.Core.Controls.Base.VKTextBox();
            this.vcbMeetingStatusId = new UI.Core.Controls.NullableComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.colPresidiumMeetingNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPresidiumMeetingMeetingDate = new UI.Core.Controls.CalendarColumn();
            this.colMeetingStatusId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColSROMemberFormNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPresidiumMeetingDocCount = new UI.Core.Controls.Columns.FileCountColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendToRNT = new UI.Core.Controls.Base.BaseButton();
            this.tbPrintReports = new UI.Core.Controls.Base.ToolbarButton();
            this.cmsPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmSROMemberCertificate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrintRTN = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.cmsPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Location = new System.Drawing.Point(132, 4);
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPresidiumMeetingNumber,
            this.colPresidiumMeetingMeetingDate,
            this.colMeetingStatusId,
            this.ColSROMemberFormNames,
            this.ColPresidiumMeetingDocCount,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 161);
            this.dgvItems.ReadOnly = true;
            this.dgvItems.Size = new System.Drawing.Size(885, 347);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tbPrintReports);
            this.pnlTop.Controls.Add(this.SendToRNT);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Controls.Add(this.vcbMeetingStatusId);
            this.pnlTop.Controls.Add(this.vtbINN);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.lluSROMember);
            this.pnlTop.Controls.Add(this.lblSROMemberForm);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.ndtpBeginDate);
            this.pnlTop.Controls.Add(this.lblEndDate);
            this.pnlTop.Controls.Add(this.lblBeginDate);
            this.pnlTop.Controls.Add(this.ndtpEndDate);
            this.pnlTop.Size = new System.Drawing.Size(885, 131);
            this.pnlTop.Controls.SetChildIndex(this.ndtpEndDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblBeginDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEndDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.ndtpBeginDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROMember, 0);
            this.pnlTop.Controls.SetChildIndex(this.label1, 0);
            this.pnlTop.Controls.SetChildIndex(this.label2, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.vcbMeetingStatusId, 0);
            this.pnlTop.Controls.SetChildIndex(this.label3, 0);
            this.pnlTop.Controls.SetChildIndex(this.SendToRNT, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbPrintReports, 0);
            // 
            // ndtpBeginDate
            // 
            this.ndtpBeginDate.BackColor = System.Drawing.Color.White;
            this.ndtpBeginDate.Checked = false;
            this.ndtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpBeginDate.Location = new System.Drawing.Point(91, 105);
            this.ndtpBeginDate.Name = "ndtpBeginDate";
            this.ndtpBeginDate.NullableValue = new System.DateTime?();
            this.ndtpBeginDate.ShowCheckBox = true;
            this.ndtpBeginDate.Size = new System.Drawing.Size(105, 20);
            this.ndtpBeginDate.TabIndex = 5;
            this.ndtpBeginDate.ToDateTimePicker = this.ndtpEndDate;
            this.ndtpBeginDate.Value = new System.DateTime(2010, 4, 28, 19, 27, 35, 703);
            // 
            // ndtpEndDate
            // 
            this.ndtpEndDate.BackColor = System.Drawing.Color.White;
            this.ndtpEndDate.Checked = false;
            this.ndtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpEndDate.Location = new System.Drawing.Point(225, 105);
            this.ndtpEndDate.Name = "ndtpEndDate";
            this.ndtpEndDate.NullableValue = new System.DateTime?();
            this.ndtpEndDate.ShowCheckBox = true;
            this.ndtpEndDate.Size = new System.Drawing.Size(105, 20);
            this.ndtpEndDate.TabIndex = 7;
            this.ndtpEndDate.ToDateTimePicker = null;
            this.ndtpEndDate.Value = new System.DateTime(2010, 4, 28, 19, 27, 56, 640);
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Location = new System.Drawing.Point(10, 109);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(45, 13);
            this.lblBeginDate.TabIndex = 6;
            this.lblBeginDate.Text = "Дата с:";
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(202, 109);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(19, 13);
            this.lblEndDate.TabIndex = 8;
            this.lblEndDate.Text = "по";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(91, 52);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(239, 20);
            this.lluSROId.TabIndex = 9;
            // 
            // lblSROMemberForm
            // 
            this.lblSROMemberForm.AutoSize = true;
            this.lblSROMemberForm.Location = new System.Drawing.Point(10, 56);
            this.lblSROMemberForm.Name = "lblSROMemberForm";
            this.lblSROMemberForm.Size = new System.Drawing.Size(32, 13);
            this.lblSROMemberForm.TabIndex = 10;
            this.lblSROMemberForm.Text = "СРО:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Компания:";
            // 
            // lluSROMember
            // 
            this.lluSROMember.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROMember.GetOnlyMode = true;
            this.lluSROMember.Location = new System.Drawing.Point(91, 78);
            this.lluSROMember.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluSROMember.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMember.MaxLenght = 32767;
            this.lluSROMember.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMember.Multiline = false;
            this.lluSROMember.MustHaveNullableValue = true;
            this.lluSROMember.Name = "lluSROMember";
            this.lluSROMember.NullableValueString = " ";
            this.lluSROMember.SelectedValue = null;
            this.lluSROMember.Size = new System.Drawing.Size(239, 20);
            this.lluSROMember.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(342, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "ИНН:";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(423, 78);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(239, 20);
            this.vtbINN.TabIndex = 14;
            // 
            // vcbMeetingStatusId
            // 
            this.vcbMeetingStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbMeetingStatusId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbMeetingStatusId.FormattingEnabled = true;
            this.vcbMeetingStatusId.Location = new System.Drawing.Point(423, 52);
            this.vcbMeetingStatusId.Name = "vcbMeetingStatusId";
            this.vcbMeetingStatusId.Size = new System.Drawing.Size(239, 21);
            this.vcbMeetingStatusId.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(342, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Статус:";
            // 
            // colPresidiumMeetingNumber
            // 
            this.colPresidiumMeetingNumber.DataPropertyName = "Number";
            this.colPresidiumMeetingNumber.HeaderText = "№";
            this.colPresidiumMeetingNumber.Name = "colPresidiumMeetingNumber";
            this.colPresidiumMeetingNumber.ReadOnly = true;
            this.colPresidiumMeetingNumber.Width = 141;
            // 
            // colPresidiumMeetingMeetingDate
            // 
            this.colPresidiumMeetingMeetingDate.DataPropertyName = "MeetingDate";
            this.colPresidiumMeetingMeetingDate.HeaderText = "Дата заседания";
            this.colPresidiumMeetingMeetingDate.Name = "colPresidiumMeetingMeetingDate";
            this.colPresidiumMeetingMeetingDate.ReadOnly = true;
            this.colPresidiumMeetingMeetingDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPresidiumMeetingMeetingDate.ShowCheckBox = false;
            this.colPresidiumMeetingMeetingDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPresidiumMeetingMeetingDate.UseDetailedTime = false;
            this.colPresidiumMeetingMeetingDate.UseTime = false;
            this.colPresidiumMeetingMeetingDate.Width = 140;
            // 
            // colMeetingStatusId
            // 
            this.colMeetingStatusId.DataPropertyName = "MeetingStatusId";
            this.colMeetingStatusId.HeaderText = "Статус";
            this.colMeetingStatusId.Name = "colMeetingStatusId";
            this.colMeetingStatusId.ReadOnly = true;
            this.colMeetingStatusId.Width = 141;
            // 
            // ColSROMemberFormNames
            // 
            this.ColSROMemberFormNames.DataPropertyName = "SROMemberFormNames";
            this.ColSROMemberFormNames.HeaderText = "Список компаний на рассмотрении";
            this.ColSROMemberFormNames.Name = "ColSROMemberFormNames";
            this.ColSROMemberFormNames.ReadOnly = true;
            this.ColSROMemberFormNames.Width = 141;
            // 
            // ColPresidiumMeetingDocCount
            // 
            this.ColPresidiumMeetingDocCount.DataPropertyName = "PresidiumMeetingDocCount";
            this.ColPresidiumMeetingDocCount.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.PresidiumMeetingDocuments;
            this.ColPresidiumMeetingDocCount.HeaderText = "Документы заседания";
            this.ColPresidiumMeetingDocCount.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("ColPresidiumMeetingDocCount.ImageDisabled")));
            this.ColPresidiumMeetingDocCount.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("ColPresidiumMeetingDocCount.ImageEnabled")));
            this.ColPresidiumMeetingDocCount.Name = "ColPresidiumMeetingDocCount";
            this.ColPresidiumMeetingDocCount.ReadOnly = true;
            this.ColPresidiumMeetingDocCount.Width = 140;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // SendToRNT
            // 
            this.SendToRNT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SendToRNT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SendToRNT.BackgroundImage")));
            this.SendToRNT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SendToRNT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SendToRNT.FlatAppearance.BorderSize = 0;
            this.SendToRNT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendToRNT.Location = new System.Drawing.Point(682, 4);
            this.SendToRNT.Name = "SendToRNT";
            this.SendToRNT.Size = new System.Drawing.Size(138, 23);
            this.SendToRNT.TabIndex = 17;
            this.SendToRNT.Text = "Уведомление в РТН";
            this.SendToRNT.UseVisualStyleBackColor = true;
            this.SendToRNT.Visible = false;
            this.SendToRNT.Click += new System.EventHandler(this.SendToRNT_Click);
            // 
            // tbPrintReports
            // 
            this.tbPrintReports.AutoSize = true;
            this.tbPrintReports.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbPrintReports.BackColor = System.Drawing.Color.Transparent;
            this.tbPrintReports.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbPrintReports.Image = TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Properties.Resources.printer_24;
            this.tbPrintReports.Location = new System.Drawing.Point(46, 4);
            this.tbPrintReports.Margin = new System.Windows.Forms.Padding(0);
            this.tbPrintReports.Name = "tbPrintReports";
            this.tbPrintReports.Size = new System.Drawing.Size(42, 42);
            this.tbPrintReports.TabIndex = 18;
            this.tbPrintReports.ToolTip = "";
            this.tbPrintReports.Click += new System.EventHandler(this.tbPrintReports_Click);
            // 
            // cmsPrint
            // 
            this.cmsPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmSROMemberCertificate,
            this.cmPrintRTN});
            this.cmsPrint.Name = "cmsPrint";
            this.cmsPrint.Size = new System.Drawing.Size(219, 48);
            // 
            // cmSROMemberCertificate
            // 
            this.cmSROMemberCertificate.Name = "cmSROMemberCertificate";
            this.cmSROMemberCertificate.Size = new System.Drawing.Size(218, 22);
            this.cmSROMemberCertificate.Text = "Свидетельство на допуск";
            this.cmSROMemberCertificate.Click += new System.EventHandler(this.cmSROMemberCertificate_Click);
            // 
            // cmPrintRTN
            // 
            this.cmPrintRTN.Name = "cmPrintRTN";
            this.cmPrintRTN.Size = new System.Drawing.Size(218, 22);
            this.cmPrintRTN.Text = "Уведомление в РТН";
            this.cmPrintRTN.Click += new System.EventHandler(this.cmPrintRTN_Click);
            // 
            // FRMPresidiumMeetingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(887, 531);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMPresidiumMeetingList";
            this.Text = "Журнал заседаний Совета";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.cmsPrint.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container that owns cmsPrint, which is created with it in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Start of the date range; the designer links it to ndtpEndDate through ToDateTimePicker.
        /// </summary>
        private UI.Core.Controls.NullableDateTimePicker ndtpBeginDate;
        private System.Windows.Forms.Label lblBeginDate;
        private UI.Core.Controls.NullableDateTimePicker ndtpEndDate;
        private System.Windows.Forms.Label lblEndDate;
        /// <summary>
        /// Company lookup that supplies FilterSROId.
        /// </summary>
        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROMemberForm;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// SROMemberForm lookup in GetOnlyMode whose text supplies FilterSROMemberName; its
        /// NullableValueString is a single space.
        /// </summary>
        private UI.Core.Controls.Base.LightLookUp lluSROMember;
        private UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Status filter whose data source and null entry are set in LoadData.
        /// </summary>
        private UI.Core.Controls.NullableComboBox vcbMeetingStatusId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPresidiumMeetingNumber;
        private UI.Core.Controls.CalendarColumn colPresidiumMeetingMeetingDate;
        /// <summary>
        /// Read-only grid column that turns MeetingStatusId into a display name through the
        /// dictionary set in LoadData.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colMeetingStatusId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSROMemberFormNames;
        /// <summary>
        /// Shows the count of documents with the PresidiumMeetingDocuments stereotype for each row.
        /// </summary>
        private UI.Core.Controls.Columns.FileCountColumn ColPresidiumMeetingDocCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        /// <summary>
        /// Notification button that the designer creates with Visible set to false; its handler
        /// duplicates cmPrintRTN_Click through the literal id 7.
        /// </summary>
        private UI.Core.Controls.Base.BaseButton SendToRNT;
        private UI.Core.Controls.Base.ToolbarButton tbPrintReports;
        /// <summary>
        /// Print menu shown by tbPrintReports_Click, holding the certificate and notification
        /// items.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsPrint;
        private System.Windows.Forms.ToolStripMenuItem cmPrintRTN;
        private System.Windows.Forms.ToolStripMenuItem cmSROMemberCertificate;


        #endregion
    }
}
