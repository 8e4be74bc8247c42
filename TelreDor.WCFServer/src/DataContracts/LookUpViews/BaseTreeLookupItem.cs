/*
 * Adds a nullable parent id to the base lookup item so entries can form a tree; the id is
 * serialized but hidden from property grids, and ParentIdField holds its name.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [DataContract]
    [Serializable]
    public class BaseTreeLookupItem : BaseLookUpItem
    {
        public const string ParentIdField = "ParentId";

        #region Properties

        [DataMember]
        [Browsable(false)]
        public int? ParentId{ get; set; }
        
        #endregion
    }
}
