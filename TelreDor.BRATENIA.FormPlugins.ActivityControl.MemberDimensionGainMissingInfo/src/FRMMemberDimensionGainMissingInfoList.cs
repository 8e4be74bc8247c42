using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Enums;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Exceptions;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo.Controllers;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo
{
	/// <summary>
	/// Список с расширенной функциональностью.
	/// </summary>
    [FormKey("Журнал информации по выручке организаций")]
    public partial class FRMMemberDimensionGainMissingInfoList : AdvancedJournalForm
    {
        #region Объявления текущего контроллера, контроллера дерева и модели

        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        protected override Type ContentAdapterType 
        {
            get { return typeof(MemberDimensionGainMissingInfoListController); }
        }

        private MemberDimensionGainMissingInfoListController Controller 
        { 
            get { return ProvideController<MemberDimensionGainMissingInfoListController>(); } 
        }

        #endregion

        #region Объявления свойств

        /// <summary>
        /// Текущее СРО.
        /// </summary>
        private int FilterSROId { get { return (int)lluSROId.SelectedValue; } }

        /// <summary>
        /// Организация.
        /// </summary>
        private string FilterOrganization { get { return vtbOrganization.Text; } }

        /// <summary>
        /// ИНН.
        /// </summary>
        private string FilterINN { get { return vtbINN.Text; } }

        /// <summary>
        /// Период с.
        /// </summary>
        private int? FilterYearPeriodFrom
        {
            get
            {
                int yearPeriodFrom = 1900;
                try
                {
                    yearPeriodFrom = Convert.ToInt32(vknudPeriodFrom.Value);
                }
                catch (Exception)
                {
                }
                return yearPeriodFrom;
            }
        }

        /// <summary>
        /// Период по.
        /// </summary>
        private int? FilterYearPeriodTo
        {
            get
            {
                int yearPeriodTo = 2050;
                try
                {
                    yearPeriodTo = Convert.ToInt32(vknudPeriodTo.Value);
                }
                catch (Exception)
                {
                }
                return yearPeriodTo;
            }
        }

        #endregion

        #region Конструкторы...

        /// <summary>
		/// Инициализация формы.
		/// </summary>
        public FRMMemberDimensionGainMissingInfoList()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределенные методы...

        /// <summary>
        /// Обновление отображения.
        /// </summary>
        public override void RefreshView()
        {
			if (!Visible)
				return;
            try
            {
                ReloadDataSource(DataAccess.LoadMemberDimensionGainMissingInfoByFilter(FilterSROId, FilterOrganization, FilterINN, FilterYearPeriodFrom, FilterYearPeriodTo));
            }
            catch (Exception ex)
            {
                if (!(ex is ServiceException))
                    ProvideMessageHelper().Error(ex.Message);
            }
        }

        /// <summary>
        /// Метод создание новой сущности.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new V_MemberDimensionGainMissingInfo();
        }

        /// <summary>
        /// Метод загрузки данных
        /// </summary>
        public override void LoadData()
        {
            vknudPeriodTo.Value = DateTime.Today.Year;

            // Инициализация items
            InitDataSource<V_MemberDimensionGainMissingInfo>();
        }

        /// <summary>
        /// Сохранение данных
        /// </summary>
        public override bool Save()
        {
            try
            {
                DataAccess.SaveMemberDimensionGainMissingInfoLists(TruncateDataSources<V_MemberDimensionGainMissingInfo>());
            }
            catch (Exception) { return false; }
            return true;
        }

        /// <summary>
        /// Событие производит проверку текущей сущности
        /// </summary>
        /// <param name="e">Параметры события</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            return;
        }

        /// <summary>
        /// Сохраняемость журнала
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Простой журнал
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешить создание объектов в журнале
        /// </summary>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешить редактирование объетов в журнале
        /// </summary>
        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешить копирование объетов в журнале
        /// </summary>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешить удаление объетов в журнале
        /// </summary>
        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }

        #endregion

        #region Вспомогательные методы...

        /// <summary>
        /// Открыть анкету: выручка организации.
        /// </summary>
        private void DimensionGainShow()
        {
            V_MemberDimensionGainMissingInfo missingInfo = null; 
            if (dgvItems.SelectedRows.Count > 0)
                missingInfo = (V_MemberDimensionGainMissingInfo)dgvItems.GetRowItem(dgvItems.SelectedRows[0].Index);
            else if (dgvItems.SelectedCells.Count > 0)
                missingInfo = (V_MemberDimensionGainMissingInfo)dgvItems.GetRowItem(dgvItems.SelectedCells[0].RowIndex);
            if (missingInfo == null) return;
            FormParameterList parameters = new FormParameterList(
                    new Parameter { Name = "Action", Value = ParameterActionEnum.Edit },
                    new Parameter { Name = "FormKey", Value = "Информация о члене СРО" },
                    new Parameter("FirstLevelTab", "vcFinancialPassport"),
                    new Parameter("SecondLevelTab", "tpOrganizationDimensionGain"),
                    new Parameter("SROId", missingInfo.SROId),
                    new Parameter("MemberFellowId", missingInfo.MemberFellowId),
                    new Parameter("SROMemberFormId", missingInfo.MemberFormId),
                    new Parameter("Id", missingInfo.MemberFormId)
                                                                                                   );
            ProvidePresenter().ShowDialog(parameters);
        }

        /// <summary>
        /// Показать массовую рассылку.
        /// </summary>
        private void MassMailingShow()
        {
            if (dgvItems.SelectedRows.Count == 0)
                return;
            List<V_MemberDimensionGainMissingInfo> memberMissingInfos = new List<V_MemberDimensionGainMissingInfo>();
            for (int i = 0; i < dgvItems.SelectedRows.Count; i++)
                memberMissingInfos.Add(dgvItems.SelectedRows[i].DataBoundItem as V_MemberDimensionGainMissingInfo);
            FormParameterList parameters = new FormParameterList(
                    new Parameter { Name = "Action", Value = ParameterActionEnum.New },
                    new Parameter { Name = "FormKey", Value = "Карточка рассылки" },
                    new Parameter("SROId", memberMissingInfos[0].SROId),
                    new Parameter("MailingHeader", "Уведомление о предоставлении информации по выручке"),
                    new Parameter("MailingType", MailingTypes.None),
                    new Parameter("MemberDebtIds", SROMemberFormIds(memberMissingInfos))
                                                                                                   );
            ProvidePresenter().ShowDialog(parameters);
        }

        /// <summary>
        /// Формирование списка анкет членов СРО для рассылки.
        /// </summary>
        /// <param name="memberMissingInfos">Список информации о выручке организаций.</param>
        /// <returns>Список анкет членов СРО для рассылки.</returns>
        private List<int> SROMemberFormIds(List<V_MemberDimensionGainMissingInfo> memberMissingInfos)
        {
            List<int> sroMemberIds = new List<int>();
            sroMemberIds.AddRange(memberMissingInfos.Select(s => s.MemberFormId).ToList());
            return sroMemberIds;
        }

        #endregion

        #region обработчики событий...

        /// <summary>
        /// Нажатие на кнопку "Анкета: выручка организации".
        /// </summary>
        /// <param name="sender">Кнопка, на которой совершается клик.</param>
        /// <param name="e">Параметры события.</param>
        private void tbbDimensionGain_ButtonClick(object sender, EventArgs e)
        {
            DimensionGainShow();
        }

        /// <summary>
        /// Нажатие на кнопку "Массовая рассылка".
        /// </summary>
        /// <param name="sender">Кнопка, на которой совершается клик.</param>
        /// <param name="e">Параметры события.</param>
        private void tbbMassMailing_ButtonClick(object sender, EventArgs e)
        {
            MassMailingShow();
        }

        /// <summary>
        /// Реакция на двойное нажатие мыши на текстовом поле журнала.
        /// </summary>
        /// <param name="sender">Текстовое поле, на котором совершается клик.</param>
        /// <param name="e">Параметры события.</param>
        private void dgvItems_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            DimensionGainShow();
        }

        /// <summary>
        /// Нажатие на кнопку "Запрос на предоставление информации о выручке".
        /// </summary>
        /// <param name="sender">Кнопка, на которой совершается клик.</param>
        /// <param name="e">Параметры события.</param>
        private void btnDimensionGainRequest_Click(object sender, EventArgs e)
        {
            Controller.PrintDimensionGainRequest();
        }
        #endregion
    }
}
