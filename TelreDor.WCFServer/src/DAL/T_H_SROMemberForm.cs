/*
 * Maps the history table of the members (TablesHistoryEnum.SROMemberForm), which "Журнал изменений" lists by this
 * data context property's name and reads by SQL. A trigger of the database writes a row on each insert, update and
 * delete of T_SROMemberForm: HID, TransactionTypeId (HistoryTransactionEnum), then the columns of the member row; only
 * the first two are mapped here.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts.Base;

    [Table(Name = "dbo.T_H_SROMemberForm")]
    [DataContract]
    public class T_H_SROMemberForm : StateEntity
    {
        private int _HID;

        private int _TransactionTypeId;

        [Column(Storage = "_HID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
        public int HID
        {
            get
            {
                return this._HID;
            }
            set
            {
                if ((this._HID != value))
                {
                    this.SendPropertyChanging();
                    this._HID = value;
                    this.SendPropertyChanged("HID");
                }
            }
        }

        [Column(Storage = "_TransactionTypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public int TransactionTypeId
        {
            get
            {
                return this._TransactionTypeId;
            }
            set
            {
                if ((this._TransactionTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._TransactionTypeId = value;
                    this.SendPropertyChanged("TransactionTypeId");
                }
            }
        }
    }
}
