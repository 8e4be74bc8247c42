/*
 * Lightweight lookup views for lists: plain property bags whose DisplayName attributes supply the
 * Russian column captions and whose Browsable(false) attributes hide key columns from grids and
 * designers that honour the attribute. Each property has a matching string constant, so callers
 * can name a column without a literal. LV_EducationProgram also builds two display strings from
 * its stored fields.
 */
using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
	/// <summary>
	/// Представление уровня типа договора
	/// </summary>
	[Serializable]
	public class LV_TypeContractLevel
	{
		#region fields
		
		/// <summary>
		/// Equals the Id property name; keep the two in step when renaming.
		/// </summary>
		public const string IdField = "Id";

		/// <summary>
		/// Наименование
		/// </summary>
		public const string NameField = "Name";
		#endregion

		#region Properties
		
		[Browsable(false)]
		public Int32 Id { get; set; }

		/// <summary>
		/// Наименование
		/// </summary>
		[DisplayName("Наименование")]
		public string Name { get; set; }
		#endregion
	}
    
    /// <summary>
    /// A struct, so copies are independent values and unset members default to 0, null or
    /// DateTime.MinValue.
    /// </summary>
    [Serializable]
    public struct LV_EducationProgram
    {

        [Browsable(false)]
        public int Id { get; set; }
        
        /// <summary>
        /// The only nullable id here, so a program may have no SROId while the other ids always
        /// hold a number.
        /// </summary>
        [Browsable(false)]
        public int? SROId { get; set; }

        [Browsable(false)]
        public int ProgramTypeId { get; set; }

        [Browsable(false)]

        public int OrganizationId { get; set; }

        [DisplayName("Шифр программы")]
        public string ProgramTypeCode { get; set; }

        [DisplayName("Наименование программы")]
        public string ProgramTypeName { get; set; }

        [Browsable(false)]
        public string OrganizationName { get; set; }

        [Browsable(false)]
        public string OrganizationCity { get; set; }

        [DisplayName("Учебный центр")]
        public string OrganizationCustomName
        {
            get
            {
                // For OrganizationName "Alpha" and OrganizationCity "Beta" this yields "Alpha, г.
                // Beta"; a null part is written as empty text and the separators stay.
                return string.Format("{0}, г. {1}", this.OrganizationName, this.OrganizationCity);
            }

        }

        [DisplayName("Дата начала очного этапа")]
        public DateTime DateBegin { get; set; }

        [DisplayName("Дата окончания очного этапа")]
        public DateTime DateEnd { get; set; }

        [DisplayName("Публикуется")]
        public bool IsPublic { get; set; }

        [DisplayName("Выездная программа")]
        public bool IsOutsideProgram { get; set; }

        #region const names
        public const string IdField = "Id";
        public const string SROIdField = "SROId";
        public const string ProgramTypeIdField = "ProgramTypeId";
        public const string ProgramTypeCodeField = "ProgramTypeCode";
        public const string ProgramTypeNameField = "ProgramTypeName";
        public const string OrganizationIdField = "OrganizationId";
        public const string OrganizationNameField = "OrganizationName";
        public const string OrganizationCityField = "OrganizationCity";
        public const string OrganizationCustomNameField = "OrganizationCustomName";
        public const string DateBeginField = "DateBegin";
        public const string DateEndField = "DateEnd";
        public const string IsPublicField = "IsPublic";
        public const string IsOutsideProgramField = "IsOutsideProgram";
        /// <summary>
        /// Names the computed CustomName property, which has no setter and is rebuilt on every
        /// read.
        /// </summary>
        public const string CustomNameField = "CustomName";
        #endregion
        #region computed properties
        [Browsable(false)]
        public string CustomName
        {
            get
            {
                // Joins ProgramTypeCode, the OrganizationCustomName text and both dates in
                // dd.MM.yyyy form, with an en dash between the dates; code "P1" with the
                // organization above gives "P1, Alpha, г. Beta, " followed by the two dates.
                return string.Format("{0}, {1}, {2:dd.MM.yyyy} – {3:dd.MM.yyyy}",
                    this.ProgramTypeCode, this.OrganizationCustomName,
                    this.DateBegin, this.DateEnd);
            }
        }
	    
        #endregion
	}

}
