using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts
{
	#region V_EntryApplication

	///<summary>
	///	Представление объекта "Заявление о вступлении в члены СРО". 
	///</summary>
	[DataContract()]	
	public class V_EntryApplication: StateEntity 
	{
		#region Fields

		///<summary>
		///	Уникальный идентификатор.
        ///</summary>		
		private int _id;

		///<summary>
		///	Поле entity-класса "Заявления о вступлении в СРО".
        ///	Идентификатор СРО, куда подается заявление.
        ///</summary>		
		private int _sroid;

		///<summary>
		///	Наименование СРО, куда подается заявление.
        ///</summary>		
		private string _srocode;

		///<summary>
		///	Номер заявления.
        ///</summary>		
		private string _number;

		///<summary>
		///	Дата регистрации в СРО.
        ///</summary>		
		private DateTime _registrationdate;

		///<summary>
		///	Кем зарегестрировано заявление.
        ///</summary>		
		private string _registrator;

		///<summary>
		///	Идентификатор статуса заявления.
        ///</summary>		
		private int _statusid;

		///<summary>
		///	Название статуса заявления.
        ///</summary>		
		private string _status;

		///<summary>
		///	Название организации.
        ///</summary>		
		private string _companyname;

		///<summary>
		///	Ф.И.О. директора.
        ///</summary>		
		private string _director;

		///<summary>
		///	Идентификатор организации в системе.
        ///</summary>		
		private int _sromemberid;

		///<summary>
		///	Ф.И.О. исполнитель.
        ///</summary>		
		private string _processusername;

		///<summary>
		///	Регистрационный номер в СРО.
        ///</summary>		
		private string _memberfellownumber;

		///<summary>
		///	ИНН организации.
        ///</summary>		
		private string _inn;

		///<summary>
		///	Дата подачи заявления.
        ///</summary>		
		private DateTime _entryapplicationdate;

		///<summary>
		///	Идентификатор регионального офиса.
        ///</summary>		
		private int? _officeid;

		///<summary>
		///	Номер договора.
        ///</summary>		
		private string _aggreementnumber;

		///<summary>
		///	Дата договора.
        ///</summary>		
		private DateTime? _aggreementdate;
		#endregion

		#region Constructors
		#endregion

		#region Field constants

		///<summary>
		///	Константа lt;see cref="SROCode"/gt; 
        ///	Наименование СРО, куда подается заявление.
        ///</summary>		
        public const string SROCodeField = "SROCode";

		///<summary>
		///	Константа lt;see cref="Status"/gt; 
        ///	Название статуса заявления.
        ///</summary>		
        public const string StatusField = "Status";


		///<summary>
		///	Константа lt;see cref="Registrator"/gt; 
        ///	Кем зарегестрировано заявление.
        ///</summary>		
        public const string RegistratorField = "Registrator";


		///<summary>
		///	Константа lt;see cref="CompanyName"/gt; 
        ///	Название организации.
        ///</summary>		
        public const string CompanyNameField = "CompanyName";


		///<summary>
		///	Константа lt;see cref="Director"/gt; 
        ///	Ф.И.О. директора.
        ///</summary>		
        public const string DirectorField = "Director";

		///<summary>
		///	Константа lt;see cref="ProcessUserName"/gt; 
        ///	Ф.И.О. исполнитель.
        ///</summary>		
        public const string ProcessUserNameField = "ProcessUserName";

		///<summary>
		///	Константа lt;see cref="MemberFellowNumber"/gt; 
        ///	Регистрационный номер в СРО.
        ///</summary>		
        public const string MemberFellowNumberField = "MemberFellowNumber";


		///<summary>
		///	Константа lt;see cref="INN"/gt; 
        ///	ИНН организации.
        ///</summary>		
        public const string INNField = "INN";

		///<summary>
		///	Константа lt;see cref="AggreementNumber"/gt; 
        ///	Номер договора.
        ///</summary>		
        public const string AggreementNumberField = "AggreementNumber";
		///<summary>
		///	Константа lt;see cref="AggreementDate"/gt; 
        ///	Дата договора.
        ///</summary>		
        public const string AggreementDateField = "AggreementDate";

		#region Constants in inherited entities
		#endregion
		#region Field constants
		///<summary>
		///	Константа lt;see cref="Id"/gt; 
        ///	Уникальный идентификатор.
        ///</summary>		
        public const string IdField = "Id";

		///<summary>
		///	Константа lt;see cref="Number"/gt; 
        ///	Номер заявления.
        ///</summary>		
        public const string NumberField = "Number";

		///<summary>
		///	Константа lt;see cref="RegistrationDate"/gt; 
        ///	Дата регистрации в СРО.
        ///</summary>		
        public const string RegistrationDateField = "RegistrationDate";

		///<summary>
		///	Константа lt;see cref="SROId"/gt; 
        ///	Идентификатор СРО, куда подается заявление.
        ///</summary>		
        public const string SROIdField = "SROId";

		///<summary>
		///	Константа lt;see cref="StatusId"/gt; 
        ///	Идентификатор статуса заявления.
        ///</summary>		
        public const string StatusIdField = "StatusId";

		///<summary>
		///	Константа lt;see cref="SROMemberId"/gt; 
        ///	Идентификатор организации в системе.
        ///</summary>		
        public const string SROMemberIdField = "SROMemberId";

		///<summary>
		///	Константа lt;see cref="EntryApplicationDate"/gt; 
        ///	Дата подачи заявления.
        ///</summary>		
        public const string EntryApplicationDateField = "EntryApplicationDate";

		///<summary>
		///	Константа lt;see cref="OfficeId"/gt; 
        ///	Идентификатор регионального офиса.
        ///</summary>		
        public const string OfficeIdField = "OfficeId";
		#endregion
		#endregion
		#region Properties

        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Наименование СРО, куда подается заявление.
        ///</summary>        
		[DataMember()]
		public String SROCode
		{
			get { return _srocode; }
			set
			{
				if (_srocode != value)
				{
					SendPropertyChanging();
					_srocode = value;
					SendPropertyChanged(SROCodeField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Название статуса заявления.
        ///</summary>        
		[DataMember()]
		public String Status
		{
			get { return _status; }
			set
			{
				if (_status != value)
				{
					SendPropertyChanging();
					_status = value;
					SendPropertyChanged(StatusField);
				}
			}
		}


        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Кем зарегестрировано заявление.
        ///</summary>        
		[DataMember()]
		public String Registrator
		{
			get { return _registrator; }
			set
			{
				if (_registrator != value)
				{
					SendPropertyChanging();
					_registrator = value;
					SendPropertyChanged(RegistratorField);
				}
			}
		}


        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Название организации.
        ///</summary>        
		[DataMember()]
		public String CompanyName
		{
			get { return _companyname; }
			set
			{
				if (_companyname != value)
				{
					SendPropertyChanging();
					_companyname = value;
					SendPropertyChanged(CompanyNameField);
				}
			}
		}


        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Ф.И.О. директора.
        ///</summary>        
		[DataMember()]
		public String Director
		{
			get { return _director; }
			set
			{
				if (_director != value)
				{
					SendPropertyChanging();
					_director = value;
					SendPropertyChanged(DirectorField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Ф.И.О. исполнитель.
        ///</summary>        
		[DataMember()]
		public String ProcessUserName
		{
			get { return _processusername; }
			set
			{
				if (_processusername != value)
				{
					SendPropertyChanging();
					_processusername = value;
					SendPropertyChanged(ProcessUserNameField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Регистрационный номер в СРО.
        ///</summary>        
		[DataMember()]
		public String MemberFellowNumber
		{
			get { return _memberfellownumber; }
			set
			{
				if (_memberfellownumber != value)
				{
					SendPropertyChanging();
					_memberfellownumber = value;
					SendPropertyChanged(MemberFellowNumberField);
				}
			}
		}


        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	ИНН организации.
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
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Номер договора.
        ///</summary>        
		[DataMember()]
		public String AggreementNumber
		{
			get { return _aggreementnumber; }
			set
			{
				if (_aggreementnumber != value)
				{
					SendPropertyChanging();
					_aggreementnumber = value;
					SendPropertyChanged(AggreementNumberField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Дата договора.
        ///</summary>        
		[DataMember()]
		public DateTime? AggreementDate
		{
			get { return _aggreementdate; }
			set
			{
				if (_aggreementdate != value)
				{
					SendPropertyChanging();
					_aggreementdate = value;
					SendPropertyChanged(AggreementDateField);
				}
			}
		}



        #region Properties in inherited entities
			#region Common properties
		///<summary>
        ///	Атрибут entity-класса .
        ///	Уникальный идентификатор.
        ///</summary>        
		[DataMember()]
		public Int32 Id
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
		#endregion
        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Номер заявления.
        ///</summary>        
		[DataMember()]
		public String Number
		{
			get { return _number; }
			set
			{
				if (_number != value)
				{
					SendPropertyChanging();
					_number = value;
					SendPropertyChanged(NumberField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Дата регистрации в СРО.
        ///</summary>        
		[DataMember()]
		public DateTime RegistrationDate
		{
			get { return _registrationdate; }
			set
			{
				if (_registrationdate != value)
				{
					SendPropertyChanging();
					_registrationdate = value;
					SendPropertyChanged(RegistrationDateField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Идентификатор СРО, куда подается заявление.
        ///</summary>        
		[DataMember()]
		public Int32 SROId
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
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Идентификатор статуса заявления.
        ///</summary>        
		[DataMember()]
		public Int32 StatusId
		{
			get { return _statusid; }
			set
			{
				if (_statusid != value)
				{
					SendPropertyChanging();
					_statusid = value;
					SendPropertyChanged(StatusIdField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Идентификатор регионального офиса.
        ///</summary>        
		[DataMember()]
		public Int32? OfficeId
		{
			get { return _officeid; }
			set
			{
				if (_officeid != value)
				{
					SendPropertyChanging();
					_officeid = value;
					SendPropertyChanged(OfficeIdField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Дата подачи заявления.
        ///</summary>        
		[DataMember()]
		public DateTime EntryApplicationDate
		{
			get { return _entryapplicationdate; }
			set
			{
				if (_entryapplicationdate != value)
				{
					SendPropertyChanging();
					_entryapplicationdate = value;
					SendPropertyChanged(EntryApplicationDateField);
				}
			}
		}

        ///<summary>
        ///	Атрибут entity-класса "Заявления о вступлении в СРО".
        ///	Идентификатор организации в системе.
        ///</summary>        
		[DataMember()]
		public Int32 SROMemberId
		{
			get { return _sromemberid; }
			set
			{
				if (_sromemberid != value)
				{
					SendPropertyChanging();
					_sromemberid = value;
					SendPropertyChanged(SROMemberIdField);
				}
			}
		}
        #endregion
        #endregion
    }

	#endregion
}
