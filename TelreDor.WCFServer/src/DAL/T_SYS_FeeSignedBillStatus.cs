/*
 * Maps one row of dbo.T_SYS_FeeSignedBillStatus for LINQ to SQL and sends it over WCF, together
 * with the signed bills whose FeeSignedStatusId points at it. Setters raise the inherited change
 * calls only when the value differs. Initialize creates the child set at construction and again
 * before deserialization, and the serializing flag, true only during serialization, lets a set
 * that was never loaded be dropped from the message.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts.Base;
    
    
    [Table(Name="dbo.T_SYS_FeeSignedBillStatus")]
    [DataContract]
    public class T_SYS_FeeSignedBillStatus : StateEntity
	{
		
		/// <summary>
		/// Property names as strings, to be kept in step with the properties they name.
		/// </summary>
		public const string IdField = "Id";

		public const string NameField = "Name";

		public const string GidField = "Gid";

		public const string T_FeeSignedBillField = "T_FeeSignedBill";

		private int _Id;
		
		private string _Name;
		
		private System.Guid _Gid;
		
		private EntitySet<T_FeeSignedBill> _T_FeeSignedBill;

        private bool serializing;
		
		public T_SYS_FeeSignedBillStatus()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Not database-generated; the caller chooses the key and must set it before inserting.
		/// </summary>
		[DataMember(Order = 1)]
        [Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		/// At most 1024 characters and not null. Without a version column the default update check
		/// applies, so updates compare original values with the stored row.
		/// </summary>
		[DataMember(Order = 2)]
        [Column(Storage="_Name", DbType="NVarChar(1024) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[DataMember(Order = 3)]
        [Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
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
		
		[DataMember(Order = 4, EmitDefaultValue = false)]
        [Association(Name="FK_T_FeeSignedBill_T_SYS_FeeSignedBillStatus", Storage="_T_FeeSignedBill", OtherKey="FeeSignedStatusId", DeleteRule="NO ACTION")]
		public EntitySet<T_FeeSignedBill> T_FeeSignedBill
		{
			get
			{
                // While serializing, a set with nothing loaded or assigned is returned as null so
                // it is omitted rather than enumerated, which would run a deferred load.
                if (serializing && !this._T_FeeSignedBill.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_FeeSignedBill;
			}
			set
			{
				// Assign swaps the contents, firing detach and attach for each row that leaves or
				// joins.
				this._T_FeeSignedBill.Assign(value);
			}
		}
		
		private void attach_T_FeeSignedBill(T_FeeSignedBill entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FeeSignedBillStatus = this;
		}
		
		private void detach_T_FeeSignedBill(T_FeeSignedBill entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FeeSignedBillStatus = null;
		}
		private void Initialize()
		{
			// The callbacks keep each bill's T_SYS_FeeSignedBillStatus matched to membership in
			// this set.
			this._T_FeeSignedBill = new EntitySet<T_FeeSignedBill>(new Action<T_FeeSignedBill>(this.attach_T_FeeSignedBill), new Action<T_FeeSignedBill>(this.detach_T_FeeSignedBill));
		}
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            // Deserialization skips the constructor, so the set must be built here before members
            // are filled.
            Initialize();
        }
        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            serializing = true;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            serializing = false;
        }



        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
