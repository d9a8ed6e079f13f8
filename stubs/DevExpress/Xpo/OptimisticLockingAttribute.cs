// Stand-in for the DevExpress type DevExpress.Xpo.OptimisticLockingAttribute: whether saving checks that the stored row was not changed by another session since it was read.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class OptimisticLockingAttribute : Attribute
    {
        public OptimisticLockingAttribute() : this(true) { }
        public OptimisticLockingAttribute(bool enabled) { Enabled = enabled; }
        public OptimisticLockingAttribute(string fieldName) { Enabled = true; FieldName = fieldName; }
        public OptimisticLockingAttribute(OptimisticLockingBehavior behavior) { Enabled = behavior != OptimisticLockingBehavior.NoLocking; LockingKind = behavior; }
        public bool Enabled { get; }
        public string FieldName { get; }
        public OptimisticLockingBehavior LockingKind { get; }
    }
}

namespace DevExpress.Xpo
{
    public enum OptimisticLockingBehavior { Default, NoLocking, ConsiderOptimisticLockingField, LockModified, LockAll }
}
