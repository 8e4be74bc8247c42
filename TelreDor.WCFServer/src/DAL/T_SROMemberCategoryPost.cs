/*
 * Maps one row of dbo.T_SROMemberCategoryPost, a named entry that belongs to one member category,
 * to a LINQ to SQL entity that is also a WCF data contract. Each scalar setter reports its change
 * through the base's SendPropertyChanging and SendPropertyChanged. The parent link is an EntityRef
 * kept in step with SROMemberCategoryId and with the category's T_SROMemberCategoryPost set.
 * Initialize resets that reference, both from the constructor and before deserialization.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[Table(Name="dbo.T_SROMemberCategoryPost")]
    [DataContract]
	public class T_SROMemberCategoryPost : StateEntity
	{
		
		public const string IdField = "Id";
		public const string SROMemberCategoryIdField = "SROMemberCategoryId";
		public const string NameField = "Name";
		public const string IsPostField = "IsPost";
		public const string GidField = "Gid";
		public const string T_SROMemberCategoryField = "T_SROMemberCategory";
		private int _Id;


		private int _SROMemberCategoryId;


		private string _Name;


		private bool _IsPost;


		private System.Guid _Gid;


		private EntityRef<T_SROMemberCategory> _T_SROMemberCategory;

		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);


		public T_SROMemberCategoryPost()
		{
			this.Initialize();
		}


		/// <summary>
		/// Database identity: 0 until insert, then read back. With no UpdateCheck setting and no
		/// version member, LINQ to SQL compares the original column values when updating this row.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order=1)]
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


		[Column(Storage="_SROMemberCategoryId", DbType="Int NOT NULL")]
		[DataMember(Order=2)]
		public int SROMemberCategoryId
		{
			get
			{
				return this._SROMemberCategoryId;
			}
			set
			{
				if ((this._SROMemberCategoryId != value))
				{
					// Throws once the category object is loaded or assigned; from then on the key
					// must be changed through T_SROMemberCategory.
					if (this._T_SROMemberCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberCategoryId = value;
					this.SendPropertyChanged("SROMemberCategoryId");
				}
			}
		}


		/// <summary>
		/// NOT NULL column of at most 500 characters.
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		[DataMember(Order=3)]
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


		[Column(Storage="_IsPost", DbType="Bit NOT NULL")]
		[DataMember(Order=4)]
		public bool IsPost
		{
			get
			{
				return this._IsPost;
			}
			set
			{
				if ((this._IsPost != value))
				{
					this.SendPropertyChanging();
					this._IsPost = value;
					this.SendPropertyChanged("IsPost");
				}
			}
		}


		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
		[DataMember(Order=5)]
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
		/// No DataMember attribute, so only the parent's key is sent to clients, never the parent
		/// object.
		/// </summary>
		[Association(Name="FK_T_SROMemberCategoryPost_T_SROMemberCategory", Storage="_T_SROMemberCategory", ThisKey="SROMemberCategoryId", IsForeignKey=true)]
		public T_SROMemberCategory T_SROMemberCategory
		{
			get
			{
				return this._T_SROMemberCategory.Entity;
			}
			set
			{
				T_SROMemberCategory previousValue = this._T_SROMemberCategory.Entity;
				// Also runs when the reference was never loaded or assigned, so a first assignment
				// always takes effect.
				if (((previousValue != value) 
							|| (this._T_SROMemberCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Remove on the old category's set runs its detach callback, which sets
						// this property to null; because the reference is already cleared, that
						// nested call sees no change and returns.
						this._T_SROMemberCategory.Entity = null;
						previousValue.T_SROMemberCategoryPost.Remove(this);
					}
					this._T_SROMemberCategory.Entity = value;
					if ((value != null))
					{
						// Add runs the category's attach callback, which assigns the same category
						// back here; the reference already holds it, so that nested call is
						// skipped. The key is then copied: a category with Id 12 gives
						// SROMemberCategoryId 12, and null gives 0.
						value.T_SROMemberCategoryPost.Add(this);
						this._SROMemberCategoryId = value.Id;
					}
					else
					{
						this._SROMemberCategoryId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberCategory");
				}
			}
		}
		
		private void Initialize()
		{
			this._T_SROMemberCategory = default(EntityRef<T_SROMemberCategory>);
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // Constructors do not run during deserialization, so the reference is reset here
            // before members are read.
            Initialize();
        }
	}
}
