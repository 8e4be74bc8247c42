/*
 * Holds one row returned by a stored procedure through LINQ to SQL and carries it over WCF as a
 * data contract. Each public property pairs two attributes. Its ColumnAttribute has a Storage
 * value naming the private backing field, so LINQ to SQL fills that field directly when it reads a
 * row. Its DataMember has an Order that fixes the element's position in the serialized message.
 * Every value is nullable, so a column returned as NULL, or a member missing from a received
 * message, stays null rather than becoming zero or an empty string.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// DataContract puts only the members marked DataMember into the WCF contract, so the private
	/// fields below travel through their properties, not on their own.
	/// </summary>
	[DataContract]
	public class Sp_selectmemberinfoshortResult
	{
		
		/// <summary>
		/// The three page item values arrive as plain integers from the procedure; nothing in this
		/// class relates them to one another or checks their range.
		/// </summary>
		private System.Nullable<int> _PageItemIdAsc;
		
		private System.Nullable<int> _PageItemIdDesc;
		
		private System.Nullable<int> _PageItemId;
		
		/// <summary>
		/// Id is nullable even though it names an identifier, so a row can carry no Id and readers
		/// must allow for null.
		/// </summary>
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _SROTypeId;
		
		private string _SROName;
		
		private string _MemberName;
		
		private string _MemberFullName;
		
		private string _INN;
		
		private string _OGRN;
		
		private string _Adress;
		
		private string _MemberFellowNumber;
		
		private string _CertificateNumber;
		
		private System.Nullable<System.DateTime> _CertificateDate;
		
		private System.Nullable<System.DateTime> _DecisionDate;
		
		private string _DecisionStatus;
		
		/// <summary>
		/// Runs no code, so every field starts as null until a row or a received message supplies
		/// it.
		/// </summary>
		public Sp_selectmemberinfoshortResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageItemIdAsc", DbType="Int")]
		public System.Nullable<int> PageItemIdAsc
		{
			get
			{
				return this._PageItemIdAsc;
			}
			set
			{
				// The lifted != on int? treats two nulls as equal and null as different from any
				// number. Assigning null over 5 clears the field, while assigning 5 over 5 does
				// nothing. No event is raised, so the skip only avoids a redundant write.
				if ((this._PageItemIdAsc != value))
				{
                    this._PageItemIdAsc = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageItemIdDesc", DbType="Int")]
		public System.Nullable<int> PageItemIdDesc
		{
			get
			{
				return this._PageItemIdDesc;
			}
			set
			{
				if ((this._PageItemIdDesc != value))
				{
                    this._PageItemIdDesc = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageItemId", DbType="Int")]
		public System.Nullable<int> PageItemId
		{
			get
			{
				return this._PageItemId;
			}
			set
			{
				if ((this._PageItemId != value))
				{
                    this._PageItemId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
		public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
                    this._Id = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROTypeId", DbType="Int")]
		public System.Nullable<int> SROTypeId
		{
			get
			{
				return this._SROTypeId;
			}
			set
			{
				if ((this._SROTypeId != value))
				{
                    this._SROTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) on each text column sets no length limit in the mapping, and the setter
		/// stores text of any length.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="NVarChar(MAX)")]
		public string SROName
		{
			get
			{
				return this._SROName;
			}
			set
			{
				// String != compares contents, not references, so assigning equal text held in
				// another instance keeps the instance already stored.
				if ((this._SROName != value))
				{
                    this._SROName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberName", DbType="NVarChar(MAX)")]
		public string MemberName
		{
			get
			{
				return this._MemberName;
			}
			set
			{
				if ((this._MemberName != value))
				{
                    this._MemberName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFullName", DbType="NVarChar(MAX)")]
		public string MemberFullName
		{
			get
			{
				return this._MemberFullName;
			}
			set
			{
				if ((this._MemberFullName != value))
				{
                    this._MemberFullName = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(MAX)")]
		public string INN
		{
			get
			{
				return this._INN;
			}
			set
			{
				if ((this._INN != value))
				{
                    this._INN = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OGRN", DbType="NVarChar(MAX)")]
		public string OGRN
		{
			get
			{
				return this._OGRN;
			}
			set
			{
				if ((this._OGRN != value))
				{
                    this._OGRN = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adress", DbType="NVarChar(MAX)")]
		public string Adress
		{
			get
			{
				return this._Adress;
			}
			set
			{
				if ((this._Adress != value))
				{
                    this._Adress = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowNumber", DbType="NVarChar(MAX)")]
		public string MemberFellowNumber
		{
			get
			{
				return this._MemberFellowNumber;
			}
			set
			{
				if ((this._MemberFellowNumber != value))
				{
                    this._MemberFellowNumber = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateNumber", DbType="NVarChar(MAX)")]
		public string CertificateNumber
		{
			get
			{
				return this._CertificateNumber;
			}
			set
			{
				if ((this._CertificateNumber != value))
				{
                    this._CertificateNumber = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CertificateDate
		{
			get
			{
				return this._CertificateDate;
			}
			set
			{
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind counts as equal and the stored Kind is kept.
				if ((this._CertificateDate != value))
				{
                    this._CertificateDate = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecisionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DecisionDate
		{
			get
			{
				return this._DecisionDate;
			}
			set
			{
				if ((this._DecisionDate != value))
				{
                    this._DecisionDate = value;
				}
			}
		}
		
		/// <summary>
		/// Order 16 is the last position; a member added after it needs a higher Order so the
		/// existing elements keep their places.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecisionStatus", DbType="NVarChar(MAX)")]
		public string DecisionStatus
		{
			get
			{
				return this._DecisionStatus;
			}
			set
			{
				if ((this._DecisionStatus != value))
				{
                    this._DecisionStatus = value;
				}
			}
		}
	}
}
