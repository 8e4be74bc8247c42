/*
 * Carries ten string fields about a member organization and its director (name forms, position,
 * address) as a WCF data contract. Every property is a [DataMember], so all ten are serialized. As
 * a struct, it is copied on assignment, and its default value has every field null.
 */
using System.Data.Linq;
using System.Transactions;
using TelreDor.Common;
using TelreDor.Common.Core;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Enums;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    [DataContract]
    public struct MassMailingCaseInfo
    {
        [DataMember]
        public string DirectorFullNameExt { get; set; }

        [DataMember]
        public string SroMemberShortNameExt { get; set; }

        [DataMember]
        public string CompanyShortNameExt { get; set; }

        [DataMember]
        public string SroMemberJurAddressExt { get; set; }

        [DataMember]
        public string DirectorPositionExt { get; set; }

        [DataMember]
        public string DirectorPositionТоExt { get; set; }

        [DataMember]
        public string DirectorFIOShortExt { get; set; }

        [DataMember]
        public string DirectorFIOShortТоExt { get; set; }

        [DataMember]
        public string DirectorNameAndPatronymicExt { get; set; }

        [DataMember]
        public string DirectorNameAndPatronymicТоExt { get; set; }
    }
}
