using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    /// <summary>
    /// Элемент справочника "Организационно-Правовые формы компаний"
    /// </summary>
    [Serializable]
    public class BussinessOrganizationLookUpItem : BaseLookUpItem
    {
        #region Controller properties

        public const string CodeField = "Code";
        public const string FullNameField = "FullName";
        public const string IsDefaultField = "IsDefault";
        public const string INNCountField = "INNCount";
        public const string OGRNCountField = "OGRNCount";
        public const string KPPExistField = "KPPExist";
        public const string CheckFounderField = "CheckFounder";
        #endregion

        /// <summary>
        /// Короткое название формы бизнеса
        /// </summary>
        [DisplayName("Код")]
        public string Code { get; set; }

        /// <summary>
        /// Полное название формы 
        /// </summary>
        [DisplayName("Полное название")]
        public string FullName { get; set; }

        /// <summary>
        /// Основная форма для юрлица
        /// </summary>
        [DisplayName("Основная форма")]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Коль-во знаков в ИНН
        /// </summary>
        [Browsable(false)]
        public int INNCount { get; set; }

        /// <summary>
        /// Коль-во знаков в ОГРН
        /// </summary>
        [Browsable(false)]
        public int OGRNCount { get; set; }

        /// <summary>
        /// КПП - Обязательно для заполнения?
        /// </summary>
        [Browsable(false)]
        public bool KPPExist { get; set; }

        /// <summary>
        /// Проверять наличие учередителя?
        /// </summary>
        [Browsable(false)]
        public bool CheckFounder { get; set; }


        /// <summary>
        /// Содержит ли запись связанные данные
        /// </summary>
        internal override Type GetTableType()
        {
            return typeof(DAL.T_OrganizationForm);
        }
    }
}
