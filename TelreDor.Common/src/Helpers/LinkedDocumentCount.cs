/*
 * Mutable value pairing a row Guid with a count. The default value holds Guid.Empty and 0, and
 * changing a copy leaves the original untouched.
 */
using System;

namespace TelreDor.Common.Helpers
{
    public struct LinkedDocumentCount
    {
        private Guid _rowId;
        private int _count;

        public LinkedDocumentCount(Guid rowId, int count)
        {
            _rowId = rowId;
            _count = count;
        }

        public Guid RowId
        {
            get { return _rowId; }
            set { _rowId = value; }
        }

        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }
    }
}
