/*
 * Describes one row of the analysis result named in the class summary. It holds integer keys for a
 * member form, member fellow, entry application, decision type and SRO, plus the SRO name,
 * organization and INN. It also holds general and advanced flags, decimal dimension and charge
 * figures split into simple, general, advanced and total parts, and simple and total service
 * counts. LINQ to SQL writes the private fields named in each Storage setting, and WCF sends the
 * object as a data contract in Order 1 to 28. Every member is nullable, so a NULL in any column
 * reaches callers as null, never as zero.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;


	/// <summary>
	/// Результат выборки для анализа неуплаченных взносов. Опциональные колонки:
	/// TotalRucCount - количество услуг у анализа в разделе Объем работ и размер членских взносов по формуле Расчетная сумма = Объем выполненных работ x Ставка, (тыс.руб., без НДС)
	/// TotalItrCount - количество услуг у анализа в разделе Объем работ и размер членских взносов по формуле Расчетная сумма = Объем выполненных работ x Коэффициент,
	/// TotalLinCount - количество услуг у анализа в разделе Объем работ и размер членских взносов по формуле Расчетная сумма определяется соотношением,
	/// TotalKRabCount - количество услуг у анализа в разделе Объем работ и размер членских взносов по формуле Расчетная сумма = Расчетная сумма из п.1 (или п.2 или п.3) x Коэффициент использования фонда оплаты труда
	/// </summary>
    [DataContract]
	public class Sp_StatisticDimensionGainAnalyzeResult
	{
		
		/// <summary>
		/// All fields start null because the constructor assigns nothing. LINQ to SQL then fills
		/// them straight from the columns, bypassing the setters.
		/// </summary>
		private System.Nullable<int> _Id;
		
		/// <summary>
		/// These integer keys are stored exactly as read. Nothing in this class checks that they
		/// are present or that they agree with each other or with SROId.
		/// </summary>
		private System.Nullable<int> _SROMemberFormId;
		
		private System.Nullable<int> _MemberFellowId;
		
		private System.Nullable<int> _EntryApplicationId;
		
		private System.Nullable<int> _DecisionTypeId;
		
		private System.Nullable<int> _SROId;
		
		/// <summary>
		/// SROName is declared NVarChar(512) and Organization NVarChar(2048). Those lengths
		/// describe the columns and are not enforced by the setters.
		/// </summary>
		private string _SROName;
		
		private string _Organization;
		
		private string _INN;
		
		private System.Nullable<int> _SimpleServiceCount;
		
		/// <summary>
		/// IsGeneral and IsAdvanced are three-state, with null, false and true all distinct. A test
		/// such as row.IsGeneral == true therefore treats null the same as false.
		/// </summary>
		private System.Nullable<bool> _IsGeneral;
		
		private System.Nullable<bool> _IsAdvanced;
		
		/// <summary>
		/// Decimal(19,4) columns keep four decimal places in the database. A decimal assigned in
		/// code keeps whatever scale it already has, because the setter does no rounding.
		/// </summary>
		private System.Nullable<decimal> _DimensionSimple;
		
		private System.Nullable<decimal> _DimensionGeneral;
		
		private System.Nullable<decimal> _DimensionAdvanced;
		
		/// <summary>
		/// DimensionTotal and ChargeTotal come from their own columns and are not computed from the
		/// parts here. Summing the parts in C# yields null if any part is null; for example, 1.5 +
		/// null + 2 gives null.
		/// </summary>
		private System.Nullable<decimal> _DimensionTotal;
		
		private System.Nullable<decimal> _ChargeSimple;
		
		private System.Nullable<decimal> _ChargeGeneral;
		
		private System.Nullable<decimal> _ChargeAdvanced;
		
		private System.Nullable<decimal> _ChargeTotal;
		
		private System.Nullable<int> _SimpleRucCount;

		private System.Nullable<int> _SimpleItrCount;

		private System.Nullable<int> _SimpleLinCount;

		private System.Nullable<int> _SimpleKRabCount;

		/// <summary>
		/// The four Total*Count fields hold the columns the summary lists as optional. When a row
		/// leaves one NULL it reads as null, which callers must tell apart from a count of 0.
		/// </summary>
		private System.Nullable<int> _TotalRucCount;

		private System.Nullable<int> _TotalItrCount;

		private System.Nullable<int> _TotalLinCount;

		private System.Nullable<int> _TotalKRabCount;
		
		public Sp_StatisticDimensionGainAnalyzeResult()
		{
		}
		
		/// <summary>
		/// Maps to the Int column of the same name. Because Storage points LINQ to SQL at _Id,
		/// materialization skips this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
        [DataMember(Order = 1)]
        public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The lifted != on int? treats null to null as no change and skips the write, but
				// treats null to 0 as a change and stores 0.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}

        [DataMember(Order = 2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int")]
		public System.Nullable<int> SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				if ((this._SROMemberFormId != value))
				{
					this._SROMemberFormId = value;
				}
			}
		}

        [DataMember(Order = 3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowId", DbType="Int")]
		public System.Nullable<int> MemberFellowId
		{
			get
			{
				return this._MemberFellowId;
			}
			set
			{
				if ((this._MemberFellowId != value))
				{
					this._MemberFellowId = value;
				}
			}
		}

        [DataMember(Order = 4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationId", DbType="Int")]
		public System.Nullable<int> EntryApplicationId
		{
			get
			{
				return this._EntryApplicationId;
			}
			set
			{
				if ((this._EntryApplicationId != value))
				{
					this._EntryApplicationId = value;
				}
			}
		}

        [DataMember(Order = 5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecisionTypeId", DbType="Int")]
		public System.Nullable<int> DecisionTypeId
		{
			get
			{
				return this._DecisionTypeId;
			}
			set
			{
				if ((this._DecisionTypeId != value))
				{
					this._DecisionTypeId = value;
				}
			}
		}

        [DataMember(Order = 6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int")]
		public System.Nullable<int> SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				if ((this._SROId != value))
				{
					this._SROId = value;
				}
			}
		}

        [DataMember(Order = 7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="NVarChar(512)")]
		public string SROName
		{
			get
			{
				return this._SROName;
			}
			set
			{
				if ((this._SROName != value))
				{
					this._SROName = value;
				}
			}
		}

        [DataMember(Order = 8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Organization", DbType="NVarChar(2048)")]
		public string Organization
		{
			get
			{
				return this._Organization;
			}
			set
			{
				if ((this._Organization != value))
				{
					this._Organization = value;
				}
			}
		}

        /// <summary>
        /// This uses the same NVarChar(20) column type as INN in the passport result class. The
        /// setter keeps longer strings unchanged.
        /// </summary>
        [DataMember(Order = 9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(20)")]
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

        [DataMember(Order = 10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SimpleServiceCount", DbType="Int")]
		public System.Nullable<int> SimpleServiceCount
		{
			get
			{
				return this._SimpleServiceCount;
			}
			set
			{
				if ((this._SimpleServiceCount != value))
				{
					this._SimpleServiceCount = value;
				}
			}
		}

        [DataMember(Order = 11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGeneral", DbType="Bit")]
		public System.Nullable<bool> IsGeneral
		{
			get
			{
				return this._IsGeneral;
			}
			set
			{
				// bool? comparison treats null, false and true as three different values, so
				// changing null to false does store false.
				if ((this._IsGeneral != value))
				{
					this._IsGeneral = value;
				}
			}
		}

        [DataMember(Order = 12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAdvanced", DbType="Bit")]
		public System.Nullable<bool> IsAdvanced
		{
			get
			{
				return this._IsAdvanced;
			}
			set
			{
				if ((this._IsAdvanced != value))
				{
					this._IsAdvanced = value;
				}
			}
		}

        [DataMember(Order = 13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionSimple", DbType="Decimal(19,4)")]
		public System.Nullable<decimal> DimensionSimple
		{
			get
			{
				return this._DimensionSimple;
			}
			set
			{
				// decimal equality ignores scale. Assigning 1.00m while the field holds 1.0m
				// compares equal and keeps 1.0m, whose ToString prints 1.0 rather than 1.00.
				if ((this._DimensionSimple != value))
				{
					this._DimensionSimple = value;
				}
			}
		}

        [DataMember(Order = 14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionGeneral", DbType="Decimal(19,4)")]
		public System.Nullable<decimal> DimensionGeneral
		{
			get
			{
				return this._DimensionGeneral;
			}
			set
			{
				if ((this._DimensionGeneral != value))
				{
					this._DimensionGeneral = value;
				}
			}
		}

        [DataMember(Order = 15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionAdvanced", DbType="Decimal(19,4)")]
		public System.Nullable<decimal> DimensionAdvanced
		{
			get
			{
				return this._DimensionAdvanced;
			}
			set
			{
				if ((this._DimensionAdvanced != value))
				{
					this._DimensionAdvanced = value;
				}
			}
		}

        [DataMember(Order = 16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionTotal", DbType="Decimal(19,4)")]
		public System.Nullable<decimal> DimensionTotal
		{
			get
			{
				return this._DimensionTotal;
			}
			set
			{
				if ((this._DimensionTotal != value))
				{
					this._DimensionTotal = value;
				}
			}
		}

        [DataMember(Order = 17)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeSimple", DbType="Decimal(19,4)")]
		public System.Nullable<decimal> ChargeSimple
		{
			get
			{
				return this._ChargeSimple;
			}
			set
			{
				if ((this._ChargeSimple != value))
				{
					this._ChargeSimple = value;
				}
			}
		}

        [DataMember(Order = 18)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeGeneral", DbType="Decimal(19,4)")]
		public System.Nullable<decimal> ChargeGeneral
		{
			get
			{
				return this._ChargeGeneral;
			}
			set
			{
				if ((this._ChargeGeneral != value))
				{
					this._ChargeGeneral = value;
				}
			}
		}

        [DataMember(Order = 19)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeAdvanced", DbType="Decimal(19,4)")]
		public System.Nullable<decimal> ChargeAdvanced
		{
			get
			{
				return this._ChargeAdvanced;
			}
			set
			{
				if ((this._ChargeAdvanced != value))
				{
					this._ChargeAdvanced = value;
				}
			}
		}

        /// <summary>
        /// This is the last decimal member. Order 20 places it before the eight count members in
        /// the serialized contract, matching the declaration order.
        /// </summary>
        [DataMember(Order = 20)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeTotal", DbType="Decimal(19,4)")]
		public System.Nullable<decimal> ChargeTotal
		{
			get
			{
				return this._ChargeTotal;
			}
			set
			{
				if ((this._ChargeTotal != value))
				{
					this._ChargeTotal = value;
				}
			}
		}

        /// <summary>
        /// This is the first of four Simple*Count members, with Order 21 to 24. Each maps to an Int
        /// column that may be NULL.
        /// </summary>
        [DataMember(Order = 21)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SimpleRucCount", DbType="Int")]
		public System.Nullable<int> SimpleRucCount
		{
			get
			{
				return this._SimpleRucCount;
			}
			set
			{
				if ((this._SimpleRucCount != value))
				{
					this._SimpleRucCount = value;
				}
			}
		}

        [DataMember(Order = 22)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SimpleItrCount", DbType="Int")]
		public System.Nullable<int> SimpleItrCount
		{
			get
			{
				return this._SimpleItrCount;
			}
			set
			{
				if ((this._SimpleItrCount != value))
				{
					this._SimpleItrCount = value;
				}
			}
		}

        [DataMember(Order = 23)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SimpleLinCount", DbType="Int")]
		public System.Nullable<int> SimpleLinCount
		{
			get
			{
				return this._SimpleLinCount;
			}
			set
			{
				if ((this._SimpleLinCount != value))
				{
					this._SimpleLinCount = value;
				}
			}
		}

        [DataMember(Order = 24)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SimpleKRabCount", DbType="Int")]
		public System.Nullable<int> SimpleKRabCount
		{
			get
			{
				return this._SimpleKRabCount;
			}
			set
			{
				if ((this._SimpleKRabCount != value))
				{
					this._SimpleKRabCount = value;
				}
			}
		}

        /// <summary>
        /// Order 25 to 28 hold the optional Total*Count columns. DataMember leaves IsRequired
        /// false, so a deserializer accepts messages that omit them and leaves them null.
        /// </summary>
        [DataMember(Order = 25)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRucCount", DbType="Int")]
		public System.Nullable<int> TotalRucCount
		{
			get
			{
				return this._TotalRucCount;
			}
			set
			{
				if ((this._TotalRucCount != value))
				{
					this._TotalRucCount = value;
				}
			}
		}

        [DataMember(Order = 26)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalItrCount", DbType="Int")]
		public System.Nullable<int> TotalItrCount
		{
			get
			{
				return this._TotalItrCount;
			}
			set
			{
				if ((this._TotalItrCount != value))
				{
					this._TotalItrCount = value;
				}
			}
		}

        [DataMember(Order = 27)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalLinCount", DbType="Int")]
		public System.Nullable<int> TotalLinCount
		{
			get
			{
				return this._TotalLinCount;
			}
			set
			{
				if ((this._TotalLinCount != value))
				{
					this._TotalLinCount = value;
				}
			}
		}

        [DataMember(Order = 28)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalKRabCount", DbType="Int")]
		public System.Nullable<int> TotalKRabCount
		{
			get
			{
				return this._TotalKRabCount;
			}
			set
			{
				// This is the same guarded assignment as every setter here. The guard has no side
				// effect, so to callers the property behaves like a plain get/set pair.
				if ((this._TotalKRabCount != value))
				{
					this._TotalKRabCount = value;
				}
			}
		}
	}
}
