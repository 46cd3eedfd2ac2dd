/*
 * Abstract base giving derived models a settable PersistStatus flag chosen from New, Update or
 * Delete.
 */
namespace Peltatia.Sys.Model
{
    using System;

    [Serializable]
    public abstract class ModelBase
    {
        private EnumPersistStatus mPersistStatus;

        public virtual EnumPersistStatus PersistStatus { get; set; }

        public enum EnumPersistStatus
        {
            New,
            Update,
            Delete
        }
    }
}
