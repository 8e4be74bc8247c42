/*
 * Maps one row of dbo.T_ArbitrationSession, a session of an arbitration case, to an object that
 * LINQ to SQL can track and WCF can send as a data contract. Every mapped setter ignores an equal
 * value. Otherwise it announces the change, stores the field, and then announces the change again
 * under the matching name constant. The link to the case is held twice, as the ArbitrationCaseId
 * column and as the T_ArbitrationCase reference, and the reference setter keeps the two in step
 * and updates the case's session collection. Initialize runs both on construction and before
 * deserialization, and OnLoaded copies DateAndTime into the unmapped TimeSession after a row is
 * read.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;

using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_ArbitrationSession")]
	[DataContract]
    public class T_ArbitrationSession : StateEntity
	{
        /// <summary>
        /// Property names passed to SendPropertyChanged; each must equal its property's name so a
        /// change report points at the right property. The Id and Gid setters pass the same names
        /// as literals.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string ArbitrationCaseIdField = "ArbitrationCaseId";
        public const string NumberField = "Number";
        public const string DateAndTimeField = "DateAndTime";
        public const string QuestionsField = "Questions";
        public const string DispositionField = "Disposition";
        public const string NoteField = "Note";
        public const string GidField = "Gid";
        public const string T_ArbitrationCaseField = "T_ArbitrationCase";
        public const string TimeSessionField = "TimeSession";

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _ArbitrationCaseId;
		
		private int _Number;
		
		private System.DateTime _DateAndTime;
		
		private string _Questions;
		
		private string _Disposition;
		
		private string _Note;
		
		private System.Guid _Gid;
		
		private EntityRef<T_ArbitrationCase> _T_ArbitrationCase;
		
		public T_ArbitrationSession()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity primary key filled in by the database; AutoSync.OnInsert copies the generated
		/// value back into _Id after the insert, so a new, unsaved session still reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 1)]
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
					// Raised before the field changes so the old value can still be recorded;
					// SendPropertyChanged after the store reports the new one. Every setter below
					// follows this order.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Row version column: with IsVersion, LINQ to SQL compares only this value when it checks
		/// for a conflicting update, which is why every other column has UpdateCheck.Never. The
		/// database changes it on each write, so a client must send back the value it last read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
		public int ChangeUserId
		{
			get
			{
				return this._ChangeUserId;
			}
			set
			{
				if ((this._ChangeUserId != value))
				{
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=4)]
		public System.DateTime ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if ((this._ChangeDate != value))
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArbitrationCaseId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
		public int ArbitrationCaseId
		{
			get
			{
				return this._ArbitrationCaseId;
			}
			set
			{
				if ((this._ArbitrationCaseId != value))
				{
					// Once the case reference has been loaded or assigned, the id may not be
					// changed on its own, because the two would then disagree; change the case
					// through T_ArbitrationCase, which rewrites this id. Setting the same id again
					// passes, since the equality test comes first.
					if (this._T_ArbitrationCase.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ArbitrationCaseId = value;
					this.SendPropertyChanged(ArbitrationCaseIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
		public int Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged(NumberField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateAndTime", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
		public System.DateTime DateAndTime
		{
			get
			{
				return this._DateAndTime;
			}
			set
			{
				if ((this._DateAndTime != value))
				{
					this.SendPropertyChanging();
					this._DateAndTime = value;
					this.SendPropertyChanged(DateAndTimeField);
				}
			}
		}
		
		/// <summary>
		/// NOT NULL column of at most 255 characters; a null value fails when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Questions", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public string Questions
		{
			get
			{
				return this._Questions;
			}
			set
			{
				if ((this._Questions != value))
				{
					this.SendPropertyChanging();
					this._Questions = value;
					this.SendPropertyChanged(QuestionsField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Disposition", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
		public string Disposition
		{
			get
			{
				return this._Disposition;
			}
			set
			{
				if ((this._Disposition != value))
				{
					this.SendPropertyChanging();
					this._Disposition = value;
					this.SendPropertyChanged(DispositionField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 10)]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged(NoteField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 11)]
		public System.Guid Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				if ((this._Gid != value))
				{
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
                }
			}
		}
		
		/// <summary>
		/// Foreign key to the case through ArbitrationCaseId. It has no DataMember, so the linked
		/// case is not serialized with a session and only the id crosses the service.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ArbitrationSession_T_ArbitrationCase", Storage="_T_ArbitrationCase", ThisKey="ArbitrationCaseId", IsForeignKey=true)]
		public T_ArbitrationCase T_ArbitrationCase
		{
			get
			{
                return this._T_ArbitrationCase.Entity;
			}
			set
			{
				T_ArbitrationCase previousValue = this._T_ArbitrationCase.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current one (both null on a new object), so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._T_ArbitrationCase.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove so that, if the removal calls back into
						// this setter with null, the previous value is already null and the guard
						// above turns that call into a no-op.
						this._T_ArbitrationCase.Entity = null;
						previousValue.T_ArbitrationSession.Remove(this);
					}
					this._T_ArbitrationCase.Entity = value;
					if ((value != null))
					{
						// Entity is already set to the new case, so a callback from Add that
						// assigns the same case again also stops at the guard.
						value.T_ArbitrationSession.Add(this);
						// Copies the case's key; a case that has not been inserted still has Id 0,
						// so this key is 0 as well.
						this._ArbitrationCaseId = value.Id;
					}
					else
					{
						// Clearing the reference also resets the key column to 0.
						this._ArbitrationCaseId = default(int);
					}
					this.SendPropertyChanged(T_ArbitrationCaseField);
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer creates the object without running the constructor, so
			// Initialize has to run here to give the reference field its starting state.
			this.Initialize();
		}
		
		private void Initialize()
		{
            // Leaves the case reference empty, neither loaded nor assigned, so the first
            // assignment or query load starts clean.
            this._T_ArbitrationCase = default(EntityRef<T_ArbitrationCase>);
		}

        /// <summary>
        /// Not mapped to a column, so it is never read from or written to the table; it is filled
        /// by OnLoaded and otherwise only travels in the serialized copy.
        /// </summary>
        private DateTime _timeSession;
        [DataMember]
        public DateTime TimeSession
        {
            get { return _timeSession; }
            set
            {
                if (_timeSession == value)
                    return;

                this.SendPropertyChanging();
                _timeSession = value;
                this.SendPropertyChanged(TimeSessionField);
            }
        }
        /// <summary>
        /// LINQ to SQL calls a private parameterless method named OnLoaded after it builds an
        /// entity from a query result, so every loaded session starts with TimeSession equal to
        /// DateAndTime. Later changes to either property do not reach the other.
        /// </summary>
        private void OnLoaded()
        {
            this.TimeSession = this.DateAndTime;
        }
	}
}
