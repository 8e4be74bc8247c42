/*
 * Holds two Guids, ContextId and Gid, as a mutable value type; each assignment copies both fields,
 * and the default value has both set to Guid.Empty.
 */
using System;

namespace TelreDor.Common.Helpers
{
    public struct LinkedDocumentMigrationContextDataItem
    {
        private Guid _contextId;
        private Guid _gid;

        public LinkedDocumentMigrationContextDataItem(Guid contextId, Guid gid)
        {
            _contextId = contextId;
            _gid = gid;
        }

        public Guid ContextId
        {
            get { return _contextId; }
            set { _contextId = value; }
        }

        public Guid Gid
        {
            get { return _gid; }
            set { _gid = value; }
        }
    }
}
