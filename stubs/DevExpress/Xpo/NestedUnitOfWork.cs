// Stand-in for the DevExpress type DevExpress.Xpo.NestedUnitOfWork: a unit of work over a parent session; its own copies of the parent's objects, committed into the parent.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class NestedUnitOfWork : UnitOfWork
    {
        private readonly Dictionary<XPBaseObject, XPBaseObject> toNested = new Dictionary<XPBaseObject, XPBaseObject>();
        private readonly Dictionary<XPBaseObject, XPBaseObject> toParent = new Dictionary<XPBaseObject, XPBaseObject>();

        public NestedUnitOfWork(Session parent) : base(parent.DataLayer)
        {
            Parent = parent;
            if (parent.DataLayer == null) ConnectionString = parent.ConnectionString;
        }

        public Session Parent { get; }

        public T GetNestedObject<T>(T obj) => (T)GetNestedObject((object)obj);

        public object GetNestedObject(object obj)
        {
            if (!(obj is XPBaseObject p)) return obj;
            if (p.Session == this) return p;
            if (toNested.TryGetValue(p, out var n)) return n;
            if (p.IsDeleted) return null;
            n = CreateObjectInstance(p.GetType(), true);
            toNested[p] = n; toParent[n] = p;
            Copy(p, n, GetNestedObject);
            n.StoredVersion = p.StoredVersion;
            n.IsNewObjectState = p.IsNewObjectState;
            n.CallOnLoaded();
            return n;
        }

        public T GetParentObject<T>(T obj) => (T)GetParentObject((object)obj);
        public object GetParentObject(object obj) => obj is XPBaseObject n && toParent.TryGetValue(n, out var p) ? p : null;

        private static void Copy(XPBaseObject from, XPBaseObject to, Func<object, object> mapReference)
        {
            to.BeginLoading();
            try
            {
                foreach (var m in from.ClassInfo.PersistentProperties)
                {
                    object v = m.GetValue(from);
                    if (v is XPBaseObject) v = mapReference(v);
                    m.SetValue(to, v);
                }
            }
            finally { to.EndLoading(); }
        }

        internal override List<XPBaseObject> LoadAll(XPClassInfo ci)
        {
            var result = new List<XPBaseObject>();
            foreach (var p in Parent.LoadAll(ci).Concat(Parent.NewObjectsList.Where(o => ci.ClassType.IsInstanceOfType(o) && !o.IsDeleted)).Distinct())
            {
                var n = (XPBaseObject)GetNestedObject(p);
                if (n != null && !n.IsDeleted) result.Add(n);
            }
            return result;
        }

        internal override XPBaseObject FindInSource(XPClassInfo ci, object id)
        {
            var p = Parent.GetObjectByKey(ci, id) as XPBaseObject;
            return p == null ? null : (XPBaseObject)GetNestedObject(p);
        }

        internal override void RefreshObject(XPBaseObject o)
        {
            if (toParent.TryGetValue(o, out var p)) Copy(p, o, GetNestedObject);
        }

        /// <summary>Commits into the parent session: new objects get parent counterparts, values are copied, deletions repeated.</summary>
        internal override void Flush(List<XPBaseObject> save, List<XPBaseObject> delete)
        {
            for (int i = 0; i < save.Count; i++) { if (!save[i].IsDeleted) save[i].CallOnSaving(); }
            var parents = new List<XPBaseObject>();
            foreach (var n in save.Where(o => !o.IsDeleted))
            {
                if (!toParent.ContainsKey(n))
                {
                    var p = Parent.CreateObjectInstance(n.GetType(), true);
                    Parent.RegisterNew(p);
                    toParent[n] = p; toNested[p] = n;
                }
            }
            foreach (var n in save.Where(o => !o.IsDeleted))
            {
                var p = toParent[n];
                Copy(n, p, ParentOf);
                Parent.MarkChanged(p);
                Parent.Save(p);
                parents.Add(p);
            }
            foreach (var n in delete) if (toParent.TryGetValue(n, out var p)) Parent.Delete(p);
            foreach (var n in save.Where(o => !o.IsDeleted))
            {
                n.IsModifiedState = false;
                n.CallOnSaved();
            }
            ChangeStamp++;
        }

        private object ParentOf(object nested)
        {
            var n = (XPBaseObject)nested;
            if (toParent.TryGetValue(n, out var p)) return p;
            if (n.Session != this) return n;
            return null;
        }
    }
}
