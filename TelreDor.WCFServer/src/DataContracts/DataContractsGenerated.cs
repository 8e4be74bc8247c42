namespace TelreDor.WCFServer.DataContracts {
	using System;
	using System.Collections.Generic;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ServiceModel;
	using TelreDor.WCFServer.DAL;
	using TelreDor.WCFServer.DataContracts.Base;
	
	
	/// <summary>
	/// Класс C#, соответствующий представлению dbo.V_TypeActivity
	/// </summary>
	[DataContractAttribute()]
	public class V_TypeActivity : StateEntity
	{
		
		/// <summary>
		/// Название свойства Id
		/// </summary>
		public const string IdField = "Id";
		
		/// <summary>
		/// Название свойства V_TypeActivityId
		/// </summary>
		public const string V_TypeActivityIdField = "V_TypeActivityId";
		
		/// <summary>
		/// Название свойства Description
		/// </summary>
		public const string DescriptionField = "Description";
		
		/// <summary>
		/// Название свойства SROId
		/// </summary>
		public const string SROIdField = "SROId";
		
		/// <summary>
		/// Название свойства TypeActivityGroupId
		/// </summary>
		public const string TypeActivityGroupIdField = "TypeActivityGroupId";
		
		/// <summary>
		/// Название свойства Category
		/// </summary>
		public const string CategoryField = "Category";
		
		/// <summary>
		/// Название свойства Service
		/// </summary>
		public const string ServiceField = "Service";
		
		/// <summary>
		/// Название свойства Code
		/// </summary>
		public const string CodeField = "Code";
		
		/// <summary>
		/// Название свойства IsChosen
		/// </summary>
		public const string IsChosenField = "IsChosen";
		
		private int _Id;

		private string _Description;

		private System.Nullable<int> _SROId;

		private int _TypeActivityGroupId;

		private string _Category;

		private string _Service;

		private string _Code;

		private bool _IsChosen;

		#region Конструкторы

		/// <summary>
		/// Конструктор без параметров
		/// </summary>
		public V_TypeActivity()
		{
		}

		#endregion

		/// <summary>
		/// Свойство Id
		/// </summary>
		[DataMemberAttribute()]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				this._Id = value;
			}
		}
		
		/// <summary>
		/// Свойство Description
		/// </summary>
		[DataMemberAttribute()]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				this._Description = value;
			}
		}
		
		/// <summary>
		/// Свойство SROId
		/// </summary>
		[DataMemberAttribute()]
		public System.Nullable<int> SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				this._SROId = value;
			}
		}
		
		/// <summary>
		/// Свойство TypeActivityGroupId
		/// </summary>
		[DataMemberAttribute()]
		public int TypeActivityGroupId
		{
			get
			{
				return this._TypeActivityGroupId;
			}
			set
			{
				this._TypeActivityGroupId = value;
			}
		}
		
		/// <summary>
		/// Свойство Category
		/// </summary>
		[DataMemberAttribute()]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				this._Category = value;
			}
		}
		
		/// <summary>
		/// Свойство Service
		/// </summary>
		[DataMemberAttribute()]
		public string Service
		{
			get
			{
				return this._Service;
			}
			set
			{
				this._Service = value;
			}
		}
		
		/// <summary>
		/// Свойство Code
		/// </summary>
		[DataMemberAttribute()]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				this._Code = value;
			}
		}
		
		/// <summary>
		/// Свойство IsChosen
		/// </summary>
		[DataMemberAttribute()]
		public bool IsChosen
		{
			get
			{
				return this._IsChosen;
			}
			set
			{
				this._IsChosen = value;
			}
		}
		
	}
	
	/// <summary>
	/// Класс C#, соответствующий представлению dbo.V_MemberFeeDifference
	/// </summary>
	[DataContractAttribute()]
	public class V_MemberFeeDifference : StateEntity
	{
		
		/// <summary>
		/// Название свойства Id
		/// </summary>
		public const string IdField = "Id";
		
		/// <summary>
		/// Название свойства SROId
		/// </summary>
		public const string SROIdField = "SROId";
		
		/// <summary>
		/// Название свойства SROMemberFormId
		/// </summary>
		public const string SROMemberFormIdField = "SROMemberFormId";
		
		/// <summary>
		/// Название свойства MemberFellowId
		/// </summary>
		public const string MemberFellowIdField = "MemberFellowId";
		
		/// <summary>
		/// Название свойства SROName
		/// </summary>
		public const string SRONameField = "SROName";
		
		/// <summary>
		/// Название свойства Organization
		/// </summary>
		public const string OrganizationField = "Organization";
		
		/// <summary>
		/// Название свойства INN
		/// </summary>
		public const string INNField = "INN";
		
		/// <summary>
		/// Название свойства BeginMemberFeeAmount
		/// </summary>
		public const string BeginMemberFeeAmountField = "BeginMemberFeeAmount";
		
		/// <summary>
		/// Название свойства EndMemberFeeAmount
		/// </summary>
		public const string EndMemberFeeAmountField = "EndMemberFeeAmount";
		
		/// <summary>
		/// Название свойства BeginMemberFeeAmountString
		/// </summary>
		public const string BeginMemberFeeAmountStringField = "BeginMemberFeeAmountString";
		
		/// <summary>
		/// Название свойства EndMemberFeeAmountString
		/// </summary>
		public const string EndMemberFeeAmountStringField = "EndMemberFeeAmountString";
		
		/// <summary>
		/// Название свойства MemberFeePeriodSum
		/// </summary>
		public const string MemberFeePeriodSumField = "MemberFeePeriodSum";
		
		/// <summary>
		/// Название свойства MemberFeePeriodSumString
		/// </summary>
		public const string MemberFeePeriodSumStringField = "MemberFeePeriodSumString";
		
		/// <summary>
		/// Название свойства BeginServiceCategoryCount
		/// </summary>
		public const string BeginServiceCategoryCountField = "BeginServiceCategoryCount";
		
		/// <summary>
		/// Название свойства EndServiceCategoryCount
		/// </summary>
		public const string EndServiceCategoryCountField = "EndServiceCategoryCount";
		
		/// <summary>
		/// Название свойства BeginServiceCategoryCountString
		/// </summary>
		public const string BeginServiceCategoryCountStringField = "BeginServiceCategoryCountString";
		
		/// <summary>
		/// Название свойства EndServiceCategoryCountString
		/// </summary>
		public const string EndServiceCategoryCountStringField = "EndServiceCategoryCountString";
		
		/// <summary>
		/// Название свойства AddedServiceList
		/// </summary>
		public const string AddedServiceListField = "AddedServiceList";
		
		/// <summary>
		/// Название свойства DeletedServiceList
		/// </summary>
		public const string DeletedServiceListField = "DeletedServiceList";
		
		/// <summary>
		/// Название свойства MemberStatus
		/// </summary>
		public const string MemberStatusField = "MemberStatus";
		
		/// <summary>
		/// Название свойства ServiceChange
		/// </summary>
		public const string ServiceChangeField = "ServiceChange";
		
		/// <summary>
		/// Название свойства IsExclude
		/// </summary>
		public const string IsExcludeField = "IsExclude";
		
		/// <summary>
		/// Название свойства IsExcludeString
		/// </summary>
		public const string IsExcludeStringField = "IsExcludeString";
		
		/// <summary>
		/// Название свойства DateBegin
		/// </summary>
		public const string DateBeginField = "DateBegin";
		
		/// <summary>
		/// Название свойства DateEnd
		/// </summary>
		public const string DateEndField = "DateEnd";
		
		private int _Id;

		private System.Nullable<int> _SROId;

		private System.Nullable<int> _SROMemberFormId;

		private System.Nullable<int> _MemberFellowId;

		private string _SROName;

		private string _Organization;

		private string _INN;

		private double _MemberFeePeriodSum;

		private double _BeginMemberFeeAmount;

		private double _EndMemberFeeAmount;

		private int _BeginServiceCategoryCount;

		private int _EndServiceCategoryCount;

		private string _AddedServiceList;

		private string _DeletedServiceList;

		private bool _IsExclude;
		
		private System.DateTime _DateBegin;
		
		private System.DateTime _DateEnd;
		
		private string _BeginServiceCategoryCountString;
		
		private string _EndServiceCategoryCountString;
		
		private string _BeginMemberFeeAmountString;
		
		private string _EndMemberFeeAmountString;
		
		private string _MemberFeePeriodSumString;
		
		private string _IsExcludeString;

		#region Конструкторы

		/// <summary>
		/// Конструктор без параметров
		/// </summary>
		public V_MemberFeeDifference()
		{
		}

		#endregion

		/// <summary>
		/// Свойство Id
		/// </summary>
		[DataMemberAttribute()]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Свойство SROId
		/// </summary>
		[DataMemberAttribute()]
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
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(SROIdField);
				}
			}
		}
		
		/// <summary>
		/// Свойство SROMemberFormId
		/// </summary>
		[DataMemberAttribute()]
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
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}
		
		/// <summary>
		/// Свойство MemberFellowId
		/// </summary>
		[DataMemberAttribute()]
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
					this.SendPropertyChanging();
					this._MemberFellowId = value;
					this.SendPropertyChanged(MemberFellowIdField);
				}
			}
		}
		
		/// <summary>
		/// Свойство SROName
		/// </summary>
		[DataMemberAttribute()]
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
					this.SendPropertyChanging();
					this._SROName = value;
					this.SendPropertyChanged(SRONameField);
				}
			}
		}
		
		/// <summary>
		/// Свойство Organization
		/// </summary>
		[DataMemberAttribute()]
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
					this.SendPropertyChanging();
					this._Organization = value;
					this.SendPropertyChanged(OrganizationField);
				}
			}
		}
		
		/// <summary>
		/// Свойство INN
		/// </summary>
		[DataMemberAttribute()]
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
					this.SendPropertyChanging();
					this._INN = value;
					this.SendPropertyChanged(INNField);
				}
			}
		}
		
		/// <summary>
		/// Свойство BeginMemberFeeAmount
		/// </summary>
		[DataMemberAttribute()]
		public double BeginMemberFeeAmount
		{
			get
			{
				return this._BeginMemberFeeAmount;
			}
			set
			{
				if ((this._BeginMemberFeeAmount != value))
				{
					this.SendPropertyChanging();
					this._BeginMemberFeeAmount = value;
					this.SendPropertyChanged(BeginMemberFeeAmountField);
				}
			}
		}
		
		/// <summary>
		/// Свойство EndMemberFeeAmount
		/// </summary>
		[DataMemberAttribute()]
		public double EndMemberFeeAmount
		{
			get
			{
				return this._EndMemberFeeAmount;
			}
			set
			{
				if ((this._EndMemberFeeAmount != value))
				{
					this.SendPropertyChanging();
					this._EndMemberFeeAmount = value;
					this.SendPropertyChanged(EndMemberFeeAmountField);
				}
			}
		}
		
		/// <summary>
		/// Свойство MemberFeePeriodSum
		/// </summary>
		[DataMemberAttribute()]
		public double MemberFeePeriodSum
		{
			get
			{
				return this._MemberFeePeriodSum;
			}
			set
			{
				if ((this._MemberFeePeriodSum != value))
				{
					this.SendPropertyChanging();
					this._MemberFeePeriodSum = value;
					this.SendPropertyChanged(MemberFeePeriodSumField);
				}
			}
		}
		
		/// <summary>
		/// Свойство BeginServiceCategoryCount
		/// </summary>
		[DataMemberAttribute()]
		public int BeginServiceCategoryCount
		{
			get
			{
				return this._BeginServiceCategoryCount;
			}
			set
			{
				if ((this._BeginServiceCategoryCount != value))
				{
					this.SendPropertyChanging();
					this._BeginServiceCategoryCount = value;
					this.SendPropertyChanged(BeginServiceCategoryCountField);
				}
			}
		}
		
		/// <summary>
		/// Свойство EndServiceCategoryCount
		/// </summary>
		[DataMemberAttribute()]
		public int EndServiceCategoryCount
		{
			get
			{
				return this._EndServiceCategoryCount;
			}
			set
			{
				if ((this._EndServiceCategoryCount != value))
				{
					this.SendPropertyChanging();
					this._EndServiceCategoryCount = value;
					this.SendPropertyChanged(EndServiceCategoryCountField);
				}
			}
		}
		
		/// <summary>
		/// Свойство AddedServiceList
		/// </summary>
		[DataMemberAttribute()]
		public string AddedServiceList
		{
			get
			{
				return this._AddedServiceList;
			}
			set
			{
				if ((this._AddedServiceList != value))
				{
					this.SendPropertyChanging();
					this._AddedServiceList = value;
					this.SendPropertyChanged(AddedServiceListField);
				}
			}
		}
		
		/// <summary>
		/// Свойство DeletedServiceList
		/// </summary>
		[DataMemberAttribute()]
		public string DeletedServiceList
		{
			get
			{
				return this._DeletedServiceList;
			}
			set
			{
				if ((this._DeletedServiceList != value))
				{
					this.SendPropertyChanging();
					this._DeletedServiceList = value;
					this.SendPropertyChanged(DeletedServiceListField);
				}
			}
		}
		
		/// <summary>
		/// Свойство IsExclude
		/// </summary>
		[DataMemberAttribute()]
		public bool IsExclude
		{
			get
			{
				return this._IsExclude;
			}
			set
			{
				if ((this._IsExclude != value))
				{
					this.SendPropertyChanging();
					this._IsExclude = value;
					this.SendPropertyChanged(IsExcludeField);
				}
			}
		}

		/// <summary>
		/// Свойство DateBegin
		/// </summary>
		public System.DateTime DateBegin
		{
			get
			{
				return this._DateBegin;
			}
			set
			{
				this._DateBegin = value;
			}
		}

		/// <summary>
		/// Свойство DateEnd
		/// </summary>
		public System.DateTime DateEnd
		{
			get
			{
				return this._DateEnd;
			}
			set
			{
				this._DateEnd = value;
			}
		}
		
		/// <summary>
		/// Свойство BeginServiceCategoryCountString
		/// </summary>
		public string BeginServiceCategoryCountString
		{
			get
			{
				return this._BeginServiceCategoryCountString;
			}
			set
			{
				this._BeginServiceCategoryCountString = value;
			}
		}
		
		/// <summary>
		/// Свойство EndServiceCategoryCountString
		/// </summary>
		public string EndServiceCategoryCountString
		{
			get
			{
				return this._EndServiceCategoryCountString;
			}
			set
			{
				this._EndServiceCategoryCountString = value;
			}
		}
		
		/// <summary>
		/// Свойство BeginMemberFeeAmountString
		/// </summary>
		public string BeginMemberFeeAmountString
		{
			get
			{
				return this._BeginMemberFeeAmountString;
			}
			set
			{
				this._BeginMemberFeeAmountString = value;
			}
		}
		
		/// <summary>
		/// Свойство EndMemberFeeAmountString
		/// </summary>
		public string EndMemberFeeAmountString
		{
			get
			{
				return this._EndMemberFeeAmountString;
			}
			set
			{
				this._EndMemberFeeAmountString = value;
			}
		}
		
		/// <summary>
		/// Свойство MemberFeePeriodSumString
		/// </summary>
		public string MemberFeePeriodSumString
		{
			get
			{
				return this._MemberFeePeriodSumString;
			}
			set
			{
				this._MemberFeePeriodSumString = value;
			}
		}
		
		/// <summary>
		/// Свойство IsExcludeString
		/// </summary>
		public string IsExcludeString
		{
			get
			{
				return this._IsExcludeString;
			}
			set
			{
				this._IsExcludeString = value;
			}
		}
		
	}
	
	/// <summary>
	/// Класс C#, соответствующий представлению dbo.V_EntityRecommendationManualValue
	/// </summary>
	[DataContractAttribute()]
	public class V_EntityRecommendationManualValue : StateEntity
	{
		
		private string _ManualValue;

		#region Конструкторы

		/// <summary>
		/// Конструктор без параметров
		/// </summary>
		public V_EntityRecommendationManualValue()
		{
		}

		#endregion

		/// <summary>
		/// Свойство ManualValue
		/// </summary>
		[DataMemberAttribute()]
		public string ManualValue
		{
			get
			{
				return this._ManualValue;
			}
			set
			{
				this._ManualValue = value;
			}
		}
		
	}
	
	/// <summary>
	/// Класс C#, соответствующий представлению dbo.V_EducationQuestionSection
	/// </summary>
	public class V_EducationQuestionSection
	{
		
		/// <summary>
		/// Название свойства Id
		/// </summary>
		public const string IdField = "Id";
		
		/// <summary>
		/// Название свойства Number
		/// </summary>
		public const string NumberField = "Number";
		
		/// <summary>
		/// Название свойства Name
		/// </summary>
		public const string NameField = "Name";
		
		private int _Id;

		private int _Number;

		private string _Name;

		#region Конструкторы

		/// <summary>
		/// Конструктор без параметров
		/// </summary>
		public V_EducationQuestionSection()
		{
		}

		#endregion

		/// <summary>
		/// Свойство Id
		/// </summary>
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				this._Id = value;
			}
		}
		
		/// <summary>
		/// Свойство Number
		/// </summary>
		public int Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				this._Number = value;
			}
		}
		
		/// <summary>
		/// Свойство Name
		/// </summary>
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				this._Name = value;
			}
		}
		
	}
	
	/// <summary>
	/// Класс C#, соответствующий представлению dbo.V_EducationProgramStudent
	/// </summary>
	[DataContractAttribute()]
	public class V_EducationProgramStudent : StateEntity
	{
		
		/// <summary>
		/// Название свойства Id
		/// </summary>
		public const string IdField = "Id";
		
		/// <summary>
		/// Название свойства EducationProgramId
		/// </summary>
		public const string EducationProgramIdField = "EducationProgramId";
		
		/// <summary>
		/// Название свойства SROMemberFormId
		/// </summary>
		public const string SROMemberFormIdField = "SROMemberFormId";
		
		/// <summary>
		/// Название свойства SROMemberFormShortName
		/// </summary>
		public const string SROMemberFormShortNameField = "SROMemberFormShortName";
		
		/// <summary>
		/// Название свойства SROMemberFormINN
		/// </summary>
		public const string SROMemberFormINNField = "SROMemberFormINN";
		
		/// <summary>
		/// Название свойства SROMemberFormQuote
		/// </summary>
		public const string SROMemberFormQuoteField = "SROMemberFormQuote";
		
		/// <summary>
		/// Название свойства SROMemberFormQuoteUsed
		/// </summary>
		public const string SROMemberFormQuoteUsedField = "SROMemberFormQuoteUsed";
		
		/// <summary>
		/// Название свойства StudentFIO
		/// </summary>
		public const string StudentFIOField = "StudentFIO";
		
		/// <summary>
		/// Название свойства StudentPosition
		/// </summary>
		public const string StudentPositionField = "StudentPosition";
		
		private int _Id;

		private int _EducationProgramId;

		private int _SROMemberFormId;

		private string _SROMemberFormShortName;

		private string _SROMemberFormINN;

		private int _SROMemberFormQuote;

		private int _SROMemberFormQuoteUsed;

		private string _StudentFIO;

		private string _StudentPosition;

		#region Конструкторы

		/// <summary>
		/// Конструктор без параметров
		/// </summary>
		public V_EducationProgramStudent()
		{
		}

		#endregion

		/// <summary>
		/// Свойство Id
		/// </summary>
		[DataMemberAttribute()]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				this._Id = value;
			}
		}

		/// <summary>
		/// Свойство EducationProgramId
		/// </summary>
		[DataMemberAttribute()]
		public int EducationProgramId
		{
			get
			{
				return this._EducationProgramId;
			}
			set
			{
				this._EducationProgramId = value;
			}
		}

		/// <summary>
		/// Свойство SROMemberFormId
		/// </summary>
		[DataMemberAttribute()]
		public int SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				this._SROMemberFormId = value;
			}
		}

		/// <summary>
		/// Свойство SROMemberFormShortName
		/// </summary>
		[DataMemberAttribute()]
		public string SROMemberFormShortName
		{
			get
			{
				return this._SROMemberFormShortName;
			}
			set
			{
				this._SROMemberFormShortName = value;
			}
		}

		/// <summary>
		/// Свойство SROMemberFormINN
		/// </summary>
		[DataMemberAttribute()]
		public string SROMemberFormINN
		{
			get
			{
				return this._SROMemberFormINN;
			}
			set
			{
				this._SROMemberFormINN = value;
			}
		}

		/// <summary>
		/// Свойство SROMemberFormQuote
		/// </summary>
		[DataMemberAttribute()]
		public int SROMemberFormQuote
		{
			get
			{
				return this._SROMemberFormQuote;
			}
			set
			{
				this._SROMemberFormQuote = value;
			}
		}

		/// <summary>
		/// Свойство SROMemberFormQuoteUsed
		/// </summary>
		[DataMemberAttribute()]
		public int SROMemberFormQuoteUsed
		{
			get
			{
				return this._SROMemberFormQuoteUsed;
			}
			set
			{
				this._SROMemberFormQuoteUsed = value;
			}
		}

		/// <summary>
		/// Свойство StudentFIO
		/// </summary>
		[DataMemberAttribute()]
		public string StudentFIO
		{
			get
			{
				return this._StudentFIO;
			}
			set
			{
				this._StudentFIO = value;
			}
		}

		/// <summary>
		/// Свойство StudentPosition
		/// </summary>
		[DataMemberAttribute()]
		public string StudentPosition
		{
			get
			{
				return this._StudentPosition;
			}
			set
			{
				this._StudentPosition = value;
			}
		}
	}
	
	/// <summary>
	/// Класс C#, соответствующий представлению dbo.V_EducationProgramFormNumberTwoTotalCheck
	/// </summary>
	[DataContractAttribute()]
	public class V_EducationProgramFormNumberTwoTotalCheck : StateEntity
	{
		
		/// <summary>
		/// Название свойства SROMemberFormId
		/// </summary>
		public const string SROMemberFormIdField = "SROMemberFormId";
		
		/// <summary>
		/// Название свойства SROMemberFormFullName
		/// </summary>
		public const string SROMemberFormFullNameField = "SROMemberFormFullName";
		
		/// <summary>
		/// Название свойства SROMemberFormINN
		/// </summary>
		public const string SROMemberFormINNField = "SROMemberFormINN";
		
		/// <summary>
		/// Название свойства Status
		/// </summary>
		public const string StatusField = "Status";
		
		/// <summary>
		/// Название свойства Year
		/// </summary>
		public const string YearField = "Year";
		
		/// <summary>
		/// Название свойства SROIdList
		/// </summary>
		public const string SROIdListField = "SROIdList";
		
		private System.Nullable<int> _SROMemberFormId;

		private string _SROMemberFormFullName;

		private string _SROMemberFormINN;

		private int _Status;

		private int _Year;

		private System.Collections.Generic.List<int> _SROIdList;

		#region Конструкторы

		/// <summary>
		/// Конструктор без параметров
		/// </summary>
		public V_EducationProgramFormNumberTwoTotalCheck()
		{
		}

		#endregion

		/// <summary>
		/// Свойство SROMemberFormId
		/// </summary>
		[DataMemberAttribute()]
		public System.Nullable<int> SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				this._SROMemberFormId = value;
			}
		}
		
		/// <summary>
		/// Свойство SROMemberFormFullName
		/// </summary>
		[DataMemberAttribute()]
		public string SROMemberFormFullName
		{
			get
			{
				return this._SROMemberFormFullName;
			}
			set
			{
				this._SROMemberFormFullName = value;
			}
		}
		
		/// <summary>
		/// Свойство SROMemberFormINN
		/// </summary>
		[DataMemberAttribute()]
		public string SROMemberFormINN
		{
			get
			{
				return this._SROMemberFormINN;
			}
			set
			{
				this._SROMemberFormINN = value;
			}
		}
		
		/// <summary>
		/// Свойство Status
		/// </summary>
		[DataMemberAttribute()]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				this._Status = value;
			}
		}
		
		/// <summary>
		/// Свойство Year
		/// </summary>
		[DataMemberAttribute()]
		public int Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				this._Year = value;
			}
		}
		
		/// <summary>
		/// Свойство SROIdList
		/// </summary>
		[DataMemberAttribute()]
		public System.Collections.Generic.List<int> SROIdList
		{
			get
			{
				return this._SROIdList;
			}
			set
			{
				this._SROIdList = value;
			}
		}
	}
}
