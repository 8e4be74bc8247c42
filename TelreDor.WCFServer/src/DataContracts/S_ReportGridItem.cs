/*
 * Carries one named report grid item, identified by both an int Id and a Guid. Only
 * DataMember-marked properties travel in the data contract, and the constants merely hold their
 * names.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class S_ReportGridItem : StateEntity
    {
        #region Свойства


        public const string IdField = "Id";
        [DataMember]
        public int Id { get; set; }

        public const string GidField = "Gid";
        [DataMember]
        public System.Guid Gid { get; set; }


        // Имя элемента
        public const string NameField = "Name";
        [DataMember]
        public string Name { get; set; }


        #endregion
    }
}
