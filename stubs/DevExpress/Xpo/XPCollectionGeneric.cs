// Stand-in for the DevExpress type DevExpress.Xpo.XPCollection<T>: a typed collection of persistent objects read by criteria and sorting, or an association collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class XPCollection<T> : XPBaseCollection, IList<T>, ICollection<T>, IEnumerable<T>
    {
        public XPCollection() : this((Session)null) { }
        public XPCollection(IContainer container) : this((Session)null) { container?.Add(this); }
        public XPCollection(Session session) : this(session, (CriteriaOperator)null) { }
        public XPCollection(Session session, bool loadingEnabled) : this(session, (CriteriaOperator)null) { LoadingEnabled = loadingEnabled; }
        public XPCollection(CriteriaOperator theCriteria, params SortProperty[] sortProperties) : this(null, theCriteria, sortProperties) { }
        public XPCollection(Session session, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
        {
            if (session != null) Session = session;
            ObjectClassInfo = XPDictionary.Default.GetClassInfo(typeof(T));
            Criteria = theCriteria;
            if (sortProperties != null && sortProperties.Length > 0) Sorting = new SortingCollection(sortProperties);
        }
        public XPCollection(Session session, CriteriaOperator theCriteria, SortingCollection sorting) : this(session, theCriteria) { if (sorting != null) Sorting = sorting; }
        /// <summary>
        /// As in the untyped collection, the behavior argument is ignored here. DevExpress uses it
        /// to decide whether the criteria see unsaved changes in the session.
        /// </summary>
        public XPCollection(PersistentCriteriaEvaluationBehavior behavior, Session session, CriteriaOperator theCriteria, params SortProperty[] sortProperties) : this(session, theCriteria, sortProperties) { }
        public XPCollection(Session session, IEnumerable<T> originalCollection, CriteriaOperator copyFilter) : this(session, false)
        {
            foreach (var o in originalCollection) if (Session.Fits(copyFilter, o)) BaseAdd(o);
        }
        public XPCollection(Session session, IEnumerable<T> originalCollection) : this(session, originalCollection, null) { }
        public XPCollection(IEnumerable<T> originalCollection) : this(null, originalCollection, null) { }
        public XPCollection(Session session, XPBaseCollection originalCollection, CriteriaOperator copyFilter) : this(session, false)
        {
            foreach (var o in originalCollection) if (Session.Fits(copyFilter, o)) BaseAdd(o);
        }
        public XPCollection(Session session, XPBaseCollection originalCollection) : this(session, originalCollection, null) { }

        /// <summary>The association collection of an owner's member.</summary>
        public XPCollection(Session session, object theOwner, XPMemberInfo refProperty)
        {
            if (session != null) Session = session;
            Owner = theOwner;
            OwnerMember = refProperty;
            ObjectClassInfo = XPDictionary.Default.GetClassInfo(typeof(T));
        }

        public T this[int index] { get => (T)BaseIndexer(index); set => throw new NotSupportedException(); }
        public void Add(T newObject) => BaseAdd(newObject);
        public bool Remove(T theObject) => BaseRemove(theObject);
        public bool Contains(T theObject) => BaseIndexOf(theObject) >= 0;
        public int IndexOf(T theObject) => BaseIndexOf(theObject);
        /// <summary>The objects that fit a criteria string (a filter over the loaded objects).</summary>
        public IEnumerable<T> Select(string filter) { var c = CriteriaOperator.Parse(filter); return this.Where(o => Session.Fits(c, o)).ToList(); }
        public void AddRange(IEnumerable<T> objects) { foreach (var o in objects.ToList()) BaseAdd(o); }
        /// <summary>
        /// The key is resolved by the session here, not among this collection's objects as the
        /// DevExpress Lookup does, so a match outside the collection is still returned.
        /// </summary>
        public T Lookup(object key) => (T)Session.GetObjectByKey(ObjectClassInfo, key);
        public void Insert(int index, T item) => BaseAdd(item);
        public void RemoveAt(int index) => BaseRemove(BaseIndexer(index));
        public void CopyTo(T[] array, int arrayIndex) { foreach (var o in Visible) array[arrayIndex++] = (T)o; }
        public bool IsReadOnly => false;
        public new IEnumerator<T> GetEnumerator() => Visible.Cast<T>().ToList().GetEnumerator();
        IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();
    }
}
