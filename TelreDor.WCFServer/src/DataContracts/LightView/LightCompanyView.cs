/*
 * A serializable struct gives a light view of a company. Id, the nullable ParentCompanyId and the
 * IsRoute flag are hidden from data-bound views, so Name is the only visible column.
 */
using System;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common.Core.Parameters;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using TelreDor.WCFServer.DAL;


namespace TelreDor.WCFServer.DataContracts.LightView
{
    [Serializable]
    public struct LightCompanyView
    {
        public const string IdField = "Id";
        public const string ParentIdField = "ParentId";
        public const string IsRouteField = "IsRoute";
        public const string NameField = "Name";

        #region Свойства

        [Browsable(false)]
        public int Id
        {
            get;
            set;
        }

        [Browsable(false)]
        public int? ParentCompanyId
        {
            get;
            set;
        }

        [Browsable(false)]
        public bool IsRoute
        {
            get;
            set;
        }

        [DisplayName("Наименование")]
        public string Name
        {
            get;
            set;
        }

        #endregion Свойства
        /// <summary>
        /// The hash is Id alone; for example, Id 17 hashes to 17. Views that are equal by value
        /// therefore always hash alike. Equals remains the default struct comparison over all
        /// fields.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Id;
        }
    }
}
