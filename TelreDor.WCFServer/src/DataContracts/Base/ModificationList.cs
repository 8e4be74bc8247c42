/*
 * Generic container for the added, updated and deleted entities of one batch, with a check for
 * whether it holds any change.
 */
using System;
using System.Collections.Generic;

namespace TelreDor.WCFServer.DataContracts.Base
{
    [Serializable]
    public class ModificationList<TEntity>
    {
        private List<TEntity> _added;
        private List<TEntity> _updated;
        private List<TEntity> _deleted;


        /// <summary>
        /// Each getter creates an empty list on first read, so a getter never returns null, even
        /// after null has been assigned.
        /// </summary>
        public List<TEntity> Added
        {
            get { return _added ?? (_added = new List<TEntity>()); }
            set { _added = value; }
        }

        public List<TEntity> Updated
        {
            get { return _updated ?? (_updated = new List<TEntity>()); }
            set { _updated = value; }
        }

        public List<TEntity> Deleted
        {
            get { return _deleted ?? (_deleted = new List<TEntity>()); }
            set { _deleted = value; }
        }

        /// <summary>
        /// Reading this property creates any of the three lists that are still missing.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return ((Added == null || Added.Count == 0) && (Updated == null || Updated.Count == 0) && (Deleted == null || Deleted.Count == 0));
            }
        }

    }
}
