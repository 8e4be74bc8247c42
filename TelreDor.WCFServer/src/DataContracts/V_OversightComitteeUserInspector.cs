/*
 * Carries one inspector row of the oversight committee view over WCF: the user's name, position,
 * group, contacts and four yes-or-no flags.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    ///  Представление :  "V_OversightComitteeUserInspector"
    /// </summary>
    [DataContract]
    public class V_OversightComitteeUserInspector : StateEntity
    {       
        #region Field Names

        /// <summary>
        /// Unlike the other constants, this value does not match a property name, because the id
        /// travels as Id.
        /// </summary>
        public const string V_OversightComitteeUserInspectorIdField = "V_OversightComitteeUserInspectorId";
        public const string UserNameField = "UserName";
        /// <summary>
        /// The constant is named PositionField, but its value is PositionId, which is the
        /// property's actual name.
        /// </summary>
        public const string PositionField = "PositionId";
        public const string IsHeadField = "IsHead";
        public const string IsCoHeadField = "IsCoHead";
        public const string GroupIdField = "GroupId";
        public const string IsChosenField = "IsChosen";
        public const string IsResponsibleField = "IsResponsible";
        public const string EmailField = "Email";
        public const string PhoneField = "Phone";
		#endregion
		
		#region properties
		
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public int PositionId { get; set; }

        /// <summary>
        /// The four bool flags default to false, so an unset flag cannot be told apart from an
        /// explicit false.
        /// </summary>
        [DataMember]
        public bool IsHead { get; set; }

        [DataMember]
        public bool IsCoHead { get; set; }

        [DataMember]
        public int GroupId { get;  set; }

        [DataMember]
        public bool IsChosen { get; set; }

        [DataMember]
        public bool IsResponsible{get; set;}

        [DataMember]
        public string Email{get; set;}

        [DataMember]
        public string Phone{get; set;}    
		
		
		#endregion

    }
}
