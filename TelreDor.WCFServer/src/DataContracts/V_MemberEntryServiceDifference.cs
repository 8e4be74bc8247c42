using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts
{
	#region V_MemberEntryServiceDifference

	///<summary>
	///	Представление объекта для проверки услуг на добавление. 
	///</summary>
	[DataContract()]	
	public class V_MemberEntryServiceDifference: StateEntity 
	{
		#region Fields

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Идентификатор.
        ///</summary>		
		private int _id;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Идентификатор СРО.
        ///</summary>		
		private int? _sroid;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Идентификатор анкеты регистрации.
        ///</summary>		
		private int? _sromemberformid;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Идентификатор члена СРО.
        ///</summary>		
		private int? _memberfellowid;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Название СРО.
        ///</summary>		
		private string _sroname;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Наименование организации.
        ///</summary>		
		private string _organization;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	ИНН.
        ///</summary>		
		private string _inn;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Текущий уровень взносов.
        ///</summary>		
		private double _oldmemberfeeamount;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Требуемый уровень взносов.
        ///</summary>		
		private double _newmemberfeeamount;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Текущее количество категорий.
        ///</summary>		
		private int _oldservicecategorycount;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Требуемое количество категорий.
        ///</summary>		
		private int _newservicecategorycount;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Текущий тариф предоставления услуг по организации работ, в том числе по подготовке проектной документации, по строительству, реконструкции, капитальному ремонту объектов капитального строительства.
        ///</summary>		
		private string _oldservicelist;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Тариф предоставления услуг по организации работ, в том числе по подготовке проектной документации, по строительству, реконструкции, капитальному ремонту объектов капитального строительства.
        ///</summary>		
		private string _newservicelist;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Список добавляемых категорий.
        ///</summary>		
		private string _addedservicelist;

		///<summary>
		///	Поле entity-класса "Проверка услуг для добавления в СРО".
        ///	Список удаляемых категорий.
        ///</summary>		
		private string _deletedservicelist;
		#endregion
		#region Constructors
		#endregion
		#region Field constants

		///<summary>
		///	Константа lt;see cref="Id"/gt; 
        ///	Идентификатор.
        ///</summary>		
        public const string IdField = "Id";

		///<summary>
		///	Константа lt;see cref="SROId"/gt; 
        ///	Идентификатор СРО.
        ///</summary>		
        public const string SROIdField = "SROId";
		
		///<summary>
		///	Константа lt;see cref="SROMemberFormId"/gt; 
        ///	Идентификатор анкеты регистрации.
        ///</summary>		
        public const string SROMemberFormIdField = "SROMemberFormId";

		///<summary>
		///	Константа lt;see cref="MemberFellowId"/gt; 
        ///	Идентификатор члена СРО.
        ///</summary>		
        public const string MemberFellowIdField = "MemberFellowId";

		///<summary>
		///	Константа lt;see cref="SROName"/gt; 
        ///	Название СРО.
        ///</summary>		
        public const string SRONameField = "SROName";

		///<summary>
		///	Константа lt;see cref="Organization"/gt; 
        ///	Наименование организации.
        ///</summary>		
        public const string OrganizationField = "Organization";

		///<summary>
		///	Константа lt;see cref="INN"/gt; 
        ///	ИНН.
        ///</summary>		
        public const string INNField = "INN";

		///<summary>
		///	Константа lt;see cref="OldMemberFeeAmount"/gt; 
        ///	Текущий уровень взносов.
        ///</summary>		
        public const string OldMemberFeeAmountField = "OldMemberFeeAmount";

		///<summary>
		///	Константа lt;see cref="NewMemberFeeAmount"/gt; 
        ///	требуемый уровень взносов.
        ///</summary>		
        public const string NewMemberFeeAmountField = "NewMemberFeeAmount";

		///<summary>
		///	Константа lt;see cref="OldMemberFeeAmountString"	/gt; 
        ///	Строка текущего уровня взносов.
        ///</summary>		
        public const string OldMemberFeeAmountStringField = "OldMemberFeeAmountString";

		///<summary>
		///	Константа lt;see cref="NewMemberFeeAmountString"	/gt; 
        ///	Строка требуемого уровня взносов.
        ///</summary>		
        public const string NewMemberFeeAmountStringField = "NewMemberFeeAmountString";

		///<summary>
		///	Константа lt;see cref="OldServiceCategoryCount"/gt; 
        ///	Текущее количество категорий.
        ///</summary>		
        public const string OldServiceCategoryCountField = "OldServiceCategoryCount";

		///<summary>
		///	Константа lt;see cref="NewServiceCategoryCount"/gt; 
        ///	Требуемое количество категорий.
        ///</summary>		
        public const string NewServiceCategoryCountField = "NewServiceCategoryCount";

		///<summary>
		///	Константа lt;see cref="OldServiceCategoryCountString"	/gt; 
        ///	Строка текущего количества категорий.
        ///</summary>		
        public const string OldServiceCategoryCountStringField = "OldServiceCategoryCountString";

		///<summary>
		///	Константа lt;see cref="NewServiceCategoryCountString"	/gt; 
        ///	Строка требуемого количества категорий.
        ///</summary>		
        public const string NewServiceCategoryCountStringField = "NewServiceCategoryCountString";

		///<summary>
		///	Константа lt;see cref="OldServiceList"/gt; 
        ///	Текущий тариф предоставления услуг по организации работ, в том числе по подготовке проектной документации, по строительству, реконструкции, капитальному ремонту объектов капитального строительства.
        ///</summary>		
        public const string OldServiceListField = "OldServiceList";

		///<summary>
		///	Константа lt;see cref="NewServiceList"/gt; 
        ///	Тариф предоставления услуг по организации работ, в том числе по подготовке проектной документации, по строительству, реконструкции, капитальному ремонту объектов капитального строительства.
        ///</summary>		
        public const string NewServiceListField = "NewServiceList";

		///<summary>
		///	Константа lt;see cref="AddedServiceList"/gt; 
        ///	Список добавляемых категорий.
        ///</summary>		
        public const string AddedServiceListField = "AddedServiceList";

		///<summary>
		///	Константа lt;see cref="DeletedServiceList"/gt; 
        ///	Список удаляемых категорий.
        ///</summary>		
        public const string DeletedServiceListField = "DeletedServiceList";

		///<summary>
		///	Константа lt;see cref="MemberStatus"/gt; 
        ///	Вступил ли член в качестве соискателя.
        ///</summary>	
		public const string MemberStatusField = "MemberStatus";

		///<summary>
		///	Константа lt;see cref="ServiceChange"/gt; 
        ///	Произошли ли изменения в списке услуг.
        ///</summary>	
		public const string ServiceChangeField = "ServiceChange";
		#endregion
		#region Properties

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Идентификатор.
        ///</summary>        
		[DataMember()]
		public int Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					SendPropertyChanging();
					_id = value;
					SendPropertyChanged("Id");
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Идентификатор СРО.
        ///</summary>        
		[DataMember()]
		public Int32? SROId
		{
			get { return _sroid; }
			set
			{
				if (_sroid != value)
				{
					SendPropertyChanging();
					_sroid = value;
					SendPropertyChanged(SROIdField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Идентификатор анкеты регистрации.
        ///</summary>        
		[DataMember()]
		public Int32? SROMemberFormId
		{
			get { return _sromemberformid; }
			set
			{
				if (_sromemberformid != value)
				{
					SendPropertyChanging();
					_sromemberformid = value;
					SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Идентификатор члена СРО.
        ///</summary>        
		[DataMember()]
		public Int32? MemberFellowId
		{
			get { return _memberfellowid; }
			set
			{
				if (_memberfellowid != value)
				{
					SendPropertyChanging();
					_memberfellowid = value;
					SendPropertyChanged(MemberFellowIdField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Название СРО.
        ///</summary>        
		[DataMember()]
		public String SROName
		{
			get { return _sroname; }
			set
			{
				if (_sroname != value)
				{
					SendPropertyChanging();
					_sroname = value;
					SendPropertyChanged(SRONameField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Наименование организации.
        ///</summary>        
		[DataMember()]
		public String Organization
		{
			get { return _organization; }
			set
			{
				if (_organization != value)
				{
					SendPropertyChanging();
					_organization = value;
					SendPropertyChanged(OrganizationField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	ИНН.
        ///</summary>        
		[DataMember()]
		public String INN
		{
			get { return _inn; }
			set
			{
				if (_inn != value)
				{
					SendPropertyChanging();
					_inn = value;
					SendPropertyChanged(INNField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Текущий уровень взносов.
        ///</summary>        
		[DataMember()]
		public double OldMemberFeeAmount
		{
			get { return _oldmemberfeeamount; }
			set
			{
				if (_oldmemberfeeamount != value)
				{
					SendPropertyChanging();
					_oldmemberfeeamount = value;
					SendPropertyChanged(OldMemberFeeAmountField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Требуемый уровень взносов.
        ///</summary>        
		[DataMember()]
		public double NewMemberFeeAmount
		{
			get { return _newmemberfeeamount; }
			set
			{
				if (_newmemberfeeamount != value)
				{
					SendPropertyChanging();
					_newmemberfeeamount = value;
					SendPropertyChanged(NewMemberFeeAmountField);
				}
			}
		}

		///<summary>
        ///	Строка текущего уровня взносов.
        ///</summary>        
		public String OldMemberFeeAmountString
		{
			get;
			set;
		}

		///<summary>
        ///	Строка требуемого уровня взносов.
        ///</summary>        
		public String NewMemberFeeAmountString
		{
			get;
			set;
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Текущее количество категорий.
        ///</summary>        
		[DataMember()]
		public int OldServiceCategoryCount
		{
			get { return _oldservicecategorycount; }
			set
			{
				if (_oldservicecategorycount != value)
				{
					SendPropertyChanging();
					_oldservicecategorycount = value;
					SendPropertyChanged(OldServiceCategoryCountField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Требуемое количество категорий.
        ///</summary>        
		[DataMember()]
		public int NewServiceCategoryCount
		{
			get { return _newservicecategorycount; }
			set
			{
				if (_newservicecategorycount != value)
				{
					SendPropertyChanging();
					_newservicecategorycount = value;
					SendPropertyChanged(NewServiceCategoryCountField);
				}
			}
		}

		///<summary>
        ///	Строка текущего количества категорий.
        ///</summary>        
		public String OldServiceCategoryCountString
		{
			get;
			set;
		}

		///<summary>
        ///	Строка требуемого количества категорий.
        ///</summary>        
		public String NewServiceCategoryCountString
		{
			get;
			set;
		}
		
		///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Текущий тариф предоставления услуг по организации работ, в том числе по подготовке проектной документации, по строительству, реконструкции, капитальному ремонту объектов капитального строительства.
        ///</summary>        
		[DataMember()]
		public String OldServiceList
		{
			get { return _oldservicelist; }
			set
			{
				if (_oldservicelist != value)
				{
					SendPropertyChanging();
					_oldservicelist = value;
					SendPropertyChanged(OldServiceListField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Тариф предоставления услуг по организации работ, в том числе по подготовке проектной документации, по строительству, реконструкции, капитальному ремонту объектов капитального строительства.
        ///</summary>        
		[DataMember()]
		public String NewServiceList
		{
			get { return _newservicelist; }
			set
			{
				if (_newservicelist != value)
				{
					SendPropertyChanging();
					_newservicelist = value;
					SendPropertyChanged(NewServiceListField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Список добавляемых категорий.
        ///</summary>        
		[DataMember()]
		public String AddedServiceList
		{
			get { return _addedservicelist; }
			set
			{
				if (_addedservicelist != value)
				{
					SendPropertyChanging();
					_addedservicelist = value;
					SendPropertyChanged(AddedServiceListField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Проверка услуг для добавления в СРО".
        ///	Список удаляемых категорий.
        ///</summary>        
		[DataMember()]
		public String DeletedServiceList
		{
			get { return _deletedservicelist; }
			set
			{
				if (_deletedservicelist != value)
				{
					SendPropertyChanging();
					_deletedservicelist = value;
					SendPropertyChanged(DeletedServiceListField);
				}
			}
		}		
		#endregion
	}

	#endregion
}
