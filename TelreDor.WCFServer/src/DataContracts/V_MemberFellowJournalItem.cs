/*
 * Data contract for one row of the member journal, sent to service clients. Its only logic is
 * ServiceCode, which builds a comma-separated list of codes from ServiceList.
 */
namespace TelreDor.WCFServer.DataContracts
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.Helpers;

	[DataContract]
	public class V_MemberFellowJournalItem : StateEntity
	{
		[DataMember]
		public int Id {get;set;}
		[DataMember]
		public int? SROId {get;set;}
		[DataMember]
		public int? SROMemberFormId {get;set;}
		[DataMember]
		public int? MemberFellowId {get;set;}
		[DataMember]
		public string RegionName {get;set;}
		[DataMember]
		public string INN {get;set;}
		[DataMember]
		public string OGRN {get;set;}
		[DataMember]
		public string LicenseNumber {get;set;}
		[DataMember]
		public string SROName {get;set;}
		[DataMember]
		public string MemberShortName {get;set;}
		[DataMember]
		public string MemberFullName {get;set;}
		[DataMember]
		public string MemberDirectorName {get;set;}
		[DataMember]
		public string MemberDirectorPosition {get;set;}
		[DataMember]
		public string MemberStatusName {get;set;}
		[DataMember]
		public string FellowNumber {get;set;}
		[DataMember]
		public string OrderNumber {get;set;}
		[DataMember]
		public DateTime? DecisionDate {get;set;}
		[DataMember]
		public string CertificateNumber {get;set;}
		[DataMember]
		public DateTime? CertificateDate {get;set;}
		[DataMember]
		public DateTime? FellowRegistrateDate {get;set;}
		[DataMember]
		public DateTime? EnterEntryApplicationDate {get;set;}
		[DataMember]
		public string ResponsibleDirectorName {get;set;}
		[DataMember]
		public string ResponsibleUserName {get;set;}
		[DataMember]
		public string MemberDescription {get;set;}
		[DataMember]
		public decimal? GainLastYear {get;set;}
		[DataMember]
		public string ArchieveFileNumber { get; set; }
		[DataMember]
		public string Representative { get; set; }
		[DataMember]
		public string RepresentativeEmail { get; set; }
		[DataMember]
		public string RepresentativePhone { get; set; }
		[DataMember]
		public string DeliveryMail { get; set; }
		[DataMember]
		public int SROCount { get; set; }
		[DataMember]
		public decimal? VFTotal { get; set; }
        [DataMember]
        public decimal? KFTotal { get; set; }
        [DataMember]
        public decimal? MFTotal { get; set; }
        [DataMember]
        public bool DZO { get; set; }

        /// <summary>
        /// Entries with a null ServiceId stand for a whole category; entries with a value stand for
        /// a single service inside one.
        /// </summary>
        [DataMember]
        public List<TelreDor.WCFServer.DAL.T_EntryApplicationService> ServiceList { get; set; }


        /// <summary>
        /// Not a DataMember, so it is rebuilt from ServiceList on each read and is not serialized.
        /// A null or empty list gives an empty string.
        /// </summary>
        public string ServiceCode
        {
            get
            {
                var result = string.Empty;
                
                if (ServiceList != null && ServiceList.Count > 0)
                {
                    // Codes are ordered by ServiceCodeComparer rather than by plain string order.
                    IComparer<string> comparer = new ServiceCodeComparer();

                    foreach (var serv in ServiceList.OrderBy(o => o.Code, comparer))
                    {
                        #region Проверяем добавляем заменим услугу только если нету работы

                        // A category-level entry is dropped when the same CategoryId also has a
                        // service entry. For example, {A, category 1, no service}, {A.1, category
                        // 1, service 7} and {B, category 2, no service} give "A.1, B" when the
                        // comparer sorts them that way.
                        if (!serv.ServiceId.HasValue)
                        {
                            if (ServiceList.Any(p => p.CategoryId == serv.CategoryId && p.ServiceId.HasValue))
                                continue;
                        }

                        #endregion

                        // Adds the separator only before the second and later codes, so there is
                        // no leading or trailing comma.
                        if (!string.IsNullOrEmpty(result))
                            result += ", ";

                        result += serv.Code;
                    }
                }
                return result;
            }
        }
	}
}
