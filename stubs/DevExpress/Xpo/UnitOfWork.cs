// Stand-in for the DevExpress type DevExpress.Xpo.UnitOfWork: a session that collects every change of its objects and writes them on CommitChanges (dropped on rollback).
using System;
using System.ComponentModel;

namespace DevExpress.Xpo
{
    public class UnitOfWork : Session
    {
        public UnitOfWork() { }
        public UnitOfWork(IContainer container) : base(container) { }
        public UnitOfWork(IDataLayer layer, params IDisposable[] disposeOnDisconnect) : base(layer, disposeOnDisconnect) { }
        public UnitOfWork(IObjectLayer layer, params IDisposable[] disposeOnDisconnect) : base(layer, disposeOnDisconnect) { }
        public UnitOfWork(DevExpress.Xpo.Metadata.XPDictionary dictionary) { }

        internal override bool CollectsChanges => true;
        public override bool InTransaction => true;

        public bool PoolingEnabled { get; set; }
        public void FlushChanges() => CommitTransaction();
        public void ReloadChangedObjects(bool force) => ReloadChangedObjects();
        public override void BeginTransaction() { }
        /// <summary>The unit of work already collects its changes; the flag (parallel access) changes nothing here.</summary>
        public void BeginTransaction(bool parallel) => BeginTransaction();
        /// <summary>This data layer keeps no audit trail, so there is nothing to switch off.</summary>
        public void DisableAuditing() { }
    }
}
