/*
 * Carries one row of plan-versus-fact counts for an SRO, member form, member category and entry
 * application, and works out their difference for display. Only the properties marked DataMember
 * belong to the serialized contract. Diff and DiffString are not stored; they are recomputed from
 * Plan and Fact each time they are read.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Interfaces;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_CalculatePersonelResult
    {
        #region Controller properties

        public const string IdField = "Id";
        public const string SROIdField = "SROId";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string MemberCategoryIdField = "MemberCategoryId";
        public const string EntryApplicationIdField = "EntryApplicationId";
        public const string PlanField = "Plan";
        public const string FactField = "Fact";
        public const string IsGeneralField = "IsGeneral";
        public const string Is21Field = "Is21";

        #endregion

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int SROId { get; set; }

        [DataMember]
        public int SROMemberFormId { get; set; }

        [DataMember]
        public int MemberCategoryId { get; set; }

        [DataMember]
        public int EntryApplicationId { get; set; }

        /// <summary>
        /// Planned count, the minuend of Diff.
        /// </summary>
        [DataMember]
        public int Plan { get; set; }
        
        /// <summary>
        /// Действующие 
        /// </summary>
        [DataMember]
        public int Fact { get; set; }

        [DataMember]
        public bool IsGeneral { get; set; }

        [DataMember]
        public bool? Is21 { get; set; }

        /// <summary>
        /// Plan minus Fact, worked out on each read. For example, Plan 5 and Fact 3 give 2, and
        /// Plan 3 and Fact 5 give -2.
        /// </summary>
        public Int32 Diff
        {
            get 
            {
                Int32 diff = Plan - Fact;
                return diff;
            }
        }

        /// <summary>
        /// A Diff of 0 shows as a dash instead of "0", so rows where plan and fact match stand out.
        /// Any other Diff, such as 2, shows as its number.
        /// </summary>
        public string DiffString
        {
            get
            {
                var diff = Diff;
                if (diff == 0 )
                    return "–";
                else
                    return Diff.ToString();
            }
        }


    }
}
