/*
 * Carries a login outcome together with the user's identity fields. Every property is a
 * DataMember, so all of them, Password included, go with the object whenever it is serialised
 * through its data contract. CompanyId may be null, while UserId and NPCase default to 0.
 */
using System;
using System.Runtime.Serialization;

namespace TelreDor.Common
{
    /// <summary>
    /// аутентификация пользователя
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserContext
    {
        private int _userId;

        [DataMember]
        public bool AuthSuccess { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string UserFIO { get; set; }

        [DataMember]
        public string Login { get; set; }

        [DataMember]
        public string Password { get; set; }
        
        [DataMember]
        public int UserId 
        { 
            get { return _userId; }
            set { _userId = value;}
        }

        [DataMember]
        public int? CompanyId { get; set; }
        
        [DataMember]
        public string Version { get; set; }
        
        [DataMember]
        public int NPCase { get; set; }
        
        [DataMember]
        public string UserAdditionalData { get; set; }
    }
}
