/*
 * Mutable value holding a name, a Guid and a linked-document count. Being a struct, it is copied
 * on assignment, so setting a property on a copy taken from a collection does not change the
 * stored item. The default value has a null Name.
 */
using System;

namespace TelreDor.Common.Helpers
{
    public struct MultiLinkColumnCustomData
    {
        private string _name;
        private Guid _gid;
        private int _linkedDocumentsCount;

        /// <summary>
        /// The linked-document count starts at zero with this constructor.
        /// </summary>
        public MultiLinkColumnCustomData(string name, Guid gid)
        {
            _name = name;
            _gid = gid;
            _linkedDocumentsCount = 0;
        }

        public MultiLinkColumnCustomData(string name, Guid gid, int linkedDocumentsCount)
        {
            _name = name;
            _gid = gid;
            _linkedDocumentsCount = linkedDocumentsCount;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public Guid Gid
        {
            get { return _gid; }
            set { _gid = value; }
        }

        public int LinkedDocumentsCount
        {
            get { return _linkedDocumentsCount; }
            set { _linkedDocumentsCount = value; }
        }
    }
}
