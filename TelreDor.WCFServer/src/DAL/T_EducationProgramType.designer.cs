#pragma warning disable 1591

using System.Collections.Generic;
using System.Linq;

namespace TelreDor.WCFServer.DAL
{
    #region Classes

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EducationProgramType")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
    public class T_EducationProgramType : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        public const string ServiceCategoryListField = "ServiceCategoryList";
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string CodeField = "Code";
        public const string NameField = "Name";
        public const string SelfStudyField = "SelfStudy";
        public const string SROIdField = "SROId";
        public const string IsActiveField = "IsActive";
        public const string GidField = "Gid";
        public const string T_EducationProgramField = "T_EducationProgram";
        public const string T_EducationProgramDetailField = "T_EducationProgramDetail";
        public const string T_EducationProgramTypeDetailField = "T_EducationProgramTypeDetail";

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private int _Id;
        private global::System.Data.Linq.Binary _Timestamp;
        private string _Code;
        private string _Name;
        private string _SelfStudy;
        private global::System.Nullable<int> _SROId;
        private bool _IsActive;
        private global::System.Guid _Gid;
        private global::System.Data.Linq.EntitySet<T_EducationProgram> _T_EducationProgram;
        private global::System.Data.Linq.EntitySet<T_EducationProgramDetail> _T_EducationProgramDetail;
        private global::System.Data.Linq.EntitySet<T_EducationProgramTypeDetail> _T_EducationProgramTypeDetail;
        private bool serializing;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public List<T_ServiceCategory> ServiceCategoryList { get; set; }

        public override void DeleteEntity<TStateEntity>(System.Data.Linq.DataContext dc, List<object> deletedList, bool withSubmit) {
            var context = dc as MainDataClassesDataContext;
            if (typeof(TStateEntity) == typeof (T_EducationProgramType)) {
                context.T_EducationProgramDetail.DeleteAllOnSubmit(context.T_EducationProgramDetail.Where(p => deletedList.Contains(p.EducationProgramTypeId)));
                context.SubmitChangesAndProcessConflicts();
                context.T_EducationProgramTypeDetail.DeleteAllOnSubmit(context.T_EducationProgramTypeDetail.Where(p => deletedList.Contains(p.EducationProgramTypeId)));
                context.SubmitChangesAndProcessConflicts();

            }
            base.DeleteEntity<TStateEntity>(dc, deletedList, withSubmit);
        }

        public T_EducationProgramType() {
            Initialize();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Id {
            get { return _Id; }
            set {
                if (_Id != value) {
                    SendPropertyChanging();
                    _Id = value;
                    SendPropertyChanged("Id");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public global::System.Data.Linq.Binary Timestamp {
            get { return _Timestamp; }
            set {
                if (_Timestamp != value) {
                    SendPropertyChanging();
                    _Timestamp = value;
                    SendPropertyChanged(TimestampField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Code {
            get { return _Code; }
            set {
                if (_Code != value) {
                    SendPropertyChanging();
                    _Code = value;
                    SendPropertyChanged(CodeField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Name {
            get { return _Name; }
            set {
                if (_Name != value) {
                    SendPropertyChanging();
                    _Name = value;
                    SendPropertyChanged(NameField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelfStudy", DbType="NVarChar(MAX)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string SelfStudy {
            get { return _SelfStudy; }
            set {
                if (_SelfStudy != value) {
                    SendPropertyChanging();
                    _SelfStudy = value;
                    SendPropertyChanged(SelfStudyField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public global::System.Nullable<int> SROId {
            get { return _SROId; }
            set {
                if (_SROId != value) {
                    SendPropertyChanging();
                    _SROId = value;
                    SendPropertyChanged(SROIdField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool IsActive {
            get { return _IsActive; }
            set {
                if (_IsActive != value) {
                    SendPropertyChanging();
                    _IsActive = value;
                    SendPropertyChanged(IsActiveField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public global::System.Guid Gid {
            get { return _Gid; }
            set {
                if (_Gid != value) {
                    SendPropertyChanging();
                    _Gid = value;
                    SendPropertyChanged("Gid");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgram_T_EducationProgramType", Storage="_T_EducationProgram", OtherKey="EducationalProgramTypeId", DeleteRule="NO ACTION")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9, EmitDefaultValue=false)]
        public global::System.Data.Linq.EntitySet<T_EducationProgram> T_EducationProgram {
            get {
                if (serializing && !_T_EducationProgram.HasLoadedOrAssignedValues) {
                    return null;
                }
                return _T_EducationProgram;
            }
            set { _T_EducationProgram.Assign(value); }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramDetail_T_EducationProgramType", Storage="_T_EducationProgramDetail", OtherKey="EducationProgramTypeId", DeleteRule="NO ACTION")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10, EmitDefaultValue=false)]
        public global::System.Data.Linq.EntitySet<T_EducationProgramDetail> T_EducationProgramDetail {
            get {
                if (serializing && !_T_EducationProgramDetail.HasLoadedOrAssignedValues) {
                    return null;
                }
                return _T_EducationProgramDetail;
            }
            set { _T_EducationProgramDetail.Assign(value); }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramTypeDetail_T_EducationProgramType", Storage="_T_EducationProgramTypeDetail", OtherKey="EducationProgramTypeId", DeleteRule="NO ACTION")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11, EmitDefaultValue=false)]
        public global::System.Data.Linq.EntitySet<T_EducationProgramTypeDetail> T_EducationProgramTypeDetail {
            get {
                if (serializing && !_T_EducationProgramTypeDetail.HasLoadedOrAssignedValues) {
                    return null;
                }
                return _T_EducationProgramTypeDetail;
            }
            set { _T_EducationProgramTypeDetail.Assign(value); }
        }

        private void attach_T_EducationProgram(T_EducationProgram entity) {
            SendPropertyChanging();
            entity.T_EducationProgramType = this;
        }

        private void detach_T_EducationProgram(T_EducationProgram entity) {
            SendPropertyChanging();
            entity.T_EducationProgramType = null;
        }

        private void attach_T_EducationProgramDetail(T_EducationProgramDetail entity) {
            SendPropertyChanging();
            entity.T_EducationProgramType = this;
        }

        private void detach_T_EducationProgramDetail(T_EducationProgramDetail entity) {
            SendPropertyChanging();
            entity.T_EducationProgramType = null;
        }

        private void attach_T_EducationProgramTypeDetail(T_EducationProgramTypeDetail entity) {
            SendPropertyChanging();
            entity.T_EducationProgramType = this;
        }

        private void detach_T_EducationProgramTypeDetail(T_EducationProgramTypeDetail entity) {
            SendPropertyChanging();
            entity.T_EducationProgramType = null;
        }

        private void Initialize() {
            _T_EducationProgram = new global::System.Data.Linq.EntitySet<T_EducationProgram>(attach_T_EducationProgram, detach_T_EducationProgram);
            _T_EducationProgramDetail = new global::System.Data.Linq.EntitySet<T_EducationProgramDetail>(attach_T_EducationProgramDetail, detach_T_EducationProgramDetail);
            _T_EducationProgramTypeDetail = new global::System.Data.Linq.EntitySet<T_EducationProgramTypeDetail>(attach_T_EducationProgramTypeDetail, detach_T_EducationProgramTypeDetail);
        }

        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context) {
            Initialize();
        }

        [global::System.Runtime.Serialization.OnSerializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context) {
            serializing = true;
        }

        [global::System.Runtime.Serialization.OnSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context) {
            serializing = false;
        }
    }
    #endregion
}
#pragma warning restore 1591
