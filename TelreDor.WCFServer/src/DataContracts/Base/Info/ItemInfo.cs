/*
 * Identifies an entity by its id object and an entity set name, with value equality so two
 * instances built from the same entity compare equal. The one-argument constructor sets the set
 * name to an empty string, not null. Equality uses object.Equals, so boxed ids compare by value.
 * The hash combines the two parts as hash(Id) * 31 + hash(EntitySetName), which agrees with
 * Equals.
 */
using System;
using System.Runtime.Serialization;

using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts.Base.Info
{
    [Serializable]
    [DataContract]
    public class ItemInfo
    {
        public ItemInfo()
        {

        }

        public ItemInfo(StateEntity entity)
        {
            this.Id = entity.GetIdObject<object>();
            this.EntitySetName = String.Empty;
        }

        public ItemInfo(StateEntity entity, string entitySetName)
            : this(entity)
        {
            this.EntitySetName = entitySetName;
        }

        public override bool Equals(object obj)
        {
            ItemInfo info = obj as ItemInfo;
            if (info == null)
                return false;

            return object.Equals(Id, info.Id) && EntitySetName == info.EntitySetName;
        }

        public override int GetHashCode()
        {
            int hash = Id == null ? 0 : Id.GetHashCode();
            return hash * 31 + (EntitySetName == null ? 0 : EntitySetName.GetHashCode());
        }

        #region Свойства

        [DataMember]
        public string EntitySetName { get; private set; }

        [DataMember]
        public object Id { get; private set; }

        #endregion
    }
}
