/*
 * Maps rows of dbo.T_AffiliateType to a LINQ to SQL entity that is also a WCF data contract,
 * together with the one-to-many collection of T_SROMemberFormPromoterAffiliate rows whose
 * AffiliateTypeId points back to it. Scalar properties share one setter sequence: equality guard,
 * changing hook, SendPropertyChanging, store, SendPropertyChanged, changed hook. The collection is
 * an EntitySet built in Initialize with attach and detach callbacks that keep each child's
 * back-reference in step with its membership. A serializing flag, raised and lowered by the
 * serialization callbacks, makes the collection getter hide a set that was never loaded, so
 * serializing does not pull children from the database.
 */
using System.Runtime.Serialization;
using Timestamp = System.Data.Linq.Binary;

namespace TelreDor.WCFServer.DAL {
	/// <summary>
	/// Не используется !!!
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_AffiliateType")]
	[DataContract]
	public partial class T_AffiliateType : TelreDor.WCFServer.DataContracts.Base.StateEntity {

		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string ChangeUserIdField = "ChangeUserId";

		public const string ChangeDateField = "ChangeDate";

		public const string NameField = "Name";

		public const string IsInUseField = "IsInUse";

		public const string GidField = "Gid";

		/// <summary>
		/// This constant names the association property rather than a column, and like the others
		/// it must match the property name.
		/// </summary>
		public const string T_SROMemberFormPromoterAffiliateField = "T_SROMemberFormPromoterAffiliate";

		private int _Id;

		private global::System.Data.Linq.Binary _Timestamp;

		private int _ChangeUserId;

		private System.DateTime _ChangeDate;

		private string _Name;

		private bool _IsInUse;

		private System.Guid _Gid;

		/// <summary>
		/// Created in Initialize and never replaced afterwards. The property setter copies items
		/// into it with Assign, so it must exist before any setter call, including calls made by
		/// the deserializer.
		/// </summary>
		private global::System.Data.Linq.EntitySet<T_SROMemberFormPromoterAffiliate> _T_SROMemberFormPromoterAffiliate;

		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

    public T_AffiliateType()
    {
			this.Initialize();
    }

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert: the INSERT omits Id and the generated identity is
		/// read back into _Id after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		/// <summary>
		/// This is the only column checked for concurrency, since all the others use
		/// UpdateCheck.Never. A stale value sent back by a client causes a change conflict on
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[DataMember(Order = 2)]		
		public global::System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
					this.OnChangeUserIdChanging(value);
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
					this.OnChangeUserIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[DataMember(Order = 4)]		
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
					this.OnChangeDateChanging(value);
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged("ChangeDate");
					this.OnChangeDateChanged();
				}
			}
		}

		/// <summary>
		/// Length 50 and NOT NULL are declared for the column only. The setter accepts null or
		/// longer text, and the database rejects such values only when the change is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[DataMember(Order = 5)]		
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String != compares by content, so reassigning identical text raises no hooks and
				// no notifications.
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInUse", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[DataMember(Order = 6)]		
		public bool IsInUse
		{
			get
			{
				return this._IsInUse;
			}
			set
			{
				if ((this._IsInUse != value))
				{
					this.OnIsInUseChanging(value);
					this.SendPropertyChanging();
					this._IsInUse = value;
					this.SendPropertyChanged("IsInUse");
					this.OnIsInUseChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[DataMember(Order = 7)]		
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
					this.OnGidChanging(value);
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
					this.OnGidChanged();
				}
			}
		}

		/// <summary>
		/// OtherKey makes membership depend on the child's AffiliateTypeId matching this Id. The
		/// foreign key is declared with NO ACTION, so children are not deleted along with this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormPromoterAffiliate_T_AffiliateType", Storage="_T_SROMemberFormPromoterAffiliate", OtherKey="AffiliateTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order = 8, EmitDefaultValue=false)]		
		public global::System.Data.Linq.EntitySet<T_SROMemberFormPromoterAffiliate> T_SROMemberFormPromoterAffiliate
		{
			get
			{
				// While serializing, an EntitySet that has neither been loaded nor had items
				// assigned returns null instead of itself, because enumerating it would trigger a
				// deferred load and query the database for the children. With
				// EmitDefaultValue=false the member is then left out of the message. Outside
				// serialization the real set is returned, so normal access still loads it lazily.
				if ((serializing && !this._T_SROMemberFormPromoterAffiliate.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._T_SROMemberFormPromoterAffiliate;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object, so the attach and
				// detach callbacks bound in Initialize stay in place. Because the member may be
				// absent from the message, a deserialized instance can keep the empty set from
				// Initialize.
				this._T_SROMemberFormPromoterAffiliate.Assign(value);
			}
		}

		/// <summary>
		/// The EntitySet calls this when a child is added: it sends this entity's changing
		/// notification, then points the child back at this instance so both sides of the relation
		/// agree.
		/// </summary>
		private void attach_T_SROMemberFormPromoterAffiliate(T_SROMemberFormPromoterAffiliate entity)
		{
			this.SendPropertyChanging();
			entity.T_AffiliateType = this;
		}
		
		/// <summary>
		/// The removal counterpart of attach: after the changing notification, the child's
		/// back-reference is cleared to null.
		/// </summary>
		private void detach_T_SROMemberFormPromoterAffiliate(T_SROMemberFormPromoterAffiliate entity)
		{
			this.SendPropertyChanging();
			entity.T_AffiliateType = null;
		}

		/// <summary>
		/// True only between OnSerializing and OnSerialized, and read only by the collection
		/// getter. It has no DataMember, so a deserialized instance starts with false.
		/// </summary>
		private bool serializing;

    private void Initialize()
    {
       			// Building the set here rather than in a field initializer lets OnDeserializing
       			// recreate it, since deserialized instances skip both constructors and field
       			// initializers.
       			this._T_SROMemberFormPromoterAffiliate = new global::System.Data.Linq.EntitySet<T_SROMemberFormPromoterAffiliate>(new System.Action<T_SROMemberFormPromoterAffiliate>(this.attach_T_SROMemberFormPromoterAffiliate), new System.Action<T_SROMemberFormPromoterAffiliate>(this.detach_T_SROMemberFormPromoterAffiliate));
    }
    
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Used by WCF")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.Serialization.OnDeserializing]
    public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
    {
      // This must run before any member is read in, because the collection setter calls Assign on
      // _T_SROMemberFormPromoterAffiliate and would throw on a null field.
      this.Initialize();
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.Serialization.OnSerializing]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Raised before any member is written, so the collection getter can tell it is being
			// read for serialization.
			this.serializing = true;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Used by WCF")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.Serialization.OnSerialized]
    public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
    {
      // Lowered once serialization finishes, so later code gets the real EntitySet again. If
      // serialization throws partway, this callback does not run and the flag stays true.
      this.serializing = false;
    }

		#region Changed handlers

    /// <summary>
    /// Метод, вызываемый перед Id изменением
    /// </summary>
		partial void OnIdChanging(int value);
		
    /// <summary>
    /// Метод, вызываемый после Id изменением
    /// </summary>
		partial void OnIdChanged();
		
    /// <summary>
    /// Метод, вызываемый перед Timestamp изменением
    /// </summary>
		partial void OnTimestampChanging(global::System.Data.Linq.Binary value);
		
    /// <summary>
    /// Метод, вызываемый после Timestamp изменением
    /// </summary>
		partial void OnTimestampChanged();
		
    /// <summary>
    /// Метод, вызываемый перед ChangeUserId изменением
    /// </summary>
		partial void OnChangeUserIdChanging(int value);
		
    /// <summary>
    /// Метод, вызываемый после ChangeUserId изменением
    /// </summary>
		partial void OnChangeUserIdChanged();
		
    /// <summary>
    /// Метод, вызываемый перед ChangeDate изменением
    /// </summary>
		partial void OnChangeDateChanging(System.DateTime value);
		
    /// <summary>
    /// Метод, вызываемый после ChangeDate изменением
    /// </summary>
		partial void OnChangeDateChanged();
		
    /// <summary>
    /// Метод, вызываемый перед Name изменением
    /// </summary>
		partial void OnNameChanging(string value);
		
    /// <summary>
    /// Метод, вызываемый после Name изменением
    /// </summary>
		partial void OnNameChanged();
		
    /// <summary>
    /// Метод, вызываемый перед IsInUse изменением
    /// </summary>
		partial void OnIsInUseChanging(bool value);
		
    /// <summary>
    /// Метод, вызываемый после IsInUse изменением
    /// </summary>
		partial void OnIsInUseChanged();
		
    /// <summary>
    /// Метод, вызываемый перед Gid изменением
    /// </summary>
		partial void OnGidChanging(System.Guid value);
		
    /// <summary>
    /// Метод, вызываемый после Gid изменением
    /// </summary>
		partial void OnGidChanged();
    #endregion
	}
}
