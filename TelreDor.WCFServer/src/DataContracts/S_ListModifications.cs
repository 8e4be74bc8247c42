/*
 * Carries a list of changed entities together with the ids of deleted ones. GetAddedList and
 * GetUpdatedList split ModifiedList using the StateEntity filters; items that do not derive from
 * StateEntity drop out of both results. IsEmpty treats a null list like an empty one. That matters
 * because the data contract serializer skips the constructor that creates the two lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL.Helpers;

namespace TelreDor.WCFServer.DataContracts
{
    [Serializable]
    [DataContract]
    public class S_ListModifications<TEntity> where TEntity : class
    {
        public S_ListModifications()
        {
            ModifiedList = new List<TEntity>();
            DeletedIdList = new List<object>();
        }

        #region Свойства

        [DataMember]
        public IList<TEntity> ModifiedList { get; set; }

        public IList<TEntity> GetAddedList()
        {
            return ModifiedList.OfType<StateEntity>().WhereAdded().OfType<TEntity>().ToList();
        }

        public IList<TEntity> GetUpdatedList()
        {
            return ModifiedList.OfType<StateEntity>().WhereUpdated().OfType<TEntity>().ToList();
        }

        [DataMember]
        public IList<object> DeletedIdList { get; set; }

        public bool IsEmpty
        {
            get
            {
                return (ModifiedList == null || ModifiedList.Count == 0)
                    && (DeletedIdList == null || DeletedIdList.Count == 0);
            }
        }

        #endregion
    }
}
