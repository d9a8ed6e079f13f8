// Stand-in for the DevExpress type DevExpress.Xpo.XPCollection: an untyped collection of persistent objects of ObjectType (designer component or code).
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class XPCollection : XPBaseCollection
    {
        public XPCollection() { }
        public XPCollection(IContainer container) { container?.Add(this); }
        public XPCollection(Type objType) : this((Session)null, objType) { }
        public XPCollection(Session session) : this(session, (XPClassInfo)null, (CriteriaOperator)null) { }
        public XPCollection(Type objType, CriteriaOperator theCriteria, params SortProperty[] sortProperties) : this((Session)null, objType, theCriteria, sortProperties) { }
        public XPCollection(Type objType, CriteriaOperator theCriteria, SortingCollection sorting) : this((Session)null, objType, theCriteria, sorting) { }
        public XPCollection(Session session, Type objType) : this(session, objType, (CriteriaOperator)null) { }
        public XPCollection(Session session, Type objType, bool loadingEnabled) : this(session, objType, (CriteriaOperator)null) { LoadingEnabled = loadingEnabled; }
        public XPCollection(Session session, Type objType, bool loadingEnabled, bool selectDeleted) : this(session, objType, (CriteriaOperator)null) { LoadingEnabled = loadingEnabled; SelectDeleted = selectDeleted; }
        public XPCollection(Session session, Type objType, CriteriaOperator theCriteria, SortingCollection sorting) : this(session, objType, theCriteria) { if (sorting != null) Sorting = sorting; }
        public XPCollection(Session session, Type objType, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : this(session, objType == null ? null : XPDictionary.Default.GetClassInfo(objType), theCriteria, sortProperties) { }
        public XPCollection(Session session, XPClassInfo objInfo, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
        {
            if (session != null) Session = session;
            ObjectClassInfo = objInfo;
            Criteria = theCriteria;
            if (sortProperties != null && sortProperties.Length > 0) Sorting = new SortingCollection(sortProperties);
        }
        public XPCollection(Session session, XPClassInfo objInfo) : this(session, objInfo, (CriteriaOperator)null) { }
        /// <summary>
        /// The behavior argument is dropped here, so this builds the same collection as the
        /// criteria constructor. In DevExpress XPO,
        /// PersistentCriteriaEvaluationBehavior.InTransaction makes the criteria also take in the
        /// session's unsaved changes.
        /// </summary>
        public XPCollection(PersistentCriteriaEvaluationBehavior behavior, Session session, Type objType, CriteriaOperator theCriteria) : this(session, objType, theCriteria) { }
        public XPCollection(Session session, IEnumerable originalCollection, CriteriaOperator copyFilter)
        {
            if (session != null) Session = session;
            LoadingEnabled = false;
            foreach (var o in originalCollection)
            {
                if (ObjectClassInfo == null && o != null) ObjectClassInfo = XPDictionary.Default.GetClassInfo(o.GetType());
                if (Session.Fits(copyFilter, o)) BaseAdd(o);
            }
        }
        public XPCollection(Session session, IEnumerable originalCollection) : this(session, originalCollection, null) { }
        public XPCollection(XPBaseCollection originalCollection) : this(originalCollection.Session, originalCollection, null) { }

        /// <summary>The association collection of an owner's member.</summary>
        public XPCollection(Session session, object theOwner, XPMemberInfo refProperty)
        {
            if (session != null) Session = session;
            Owner = theOwner;
            OwnerMember = refProperty;
            var element = refProperty?.CollectionElementType ?? refProperty?.GetAssociatedMember()?.Owner.ClassType;
            if (element != null) ObjectClassInfo = XPDictionary.Default.GetClassInfo(element);
        }

        public object this[int index] => BaseIndexer(index);
        public int Add(object newObject) => BaseAdd(newObject);
        public void Remove(object theObject) => BaseRemove(theObject);
        public bool Contains(object theObject) => BaseIndexOf(theObject) >= 0;
        public int IndexOf(object theObject) => BaseIndexOf(theObject);
        /// <summary>
        /// In this stub the key goes straight to the session, so the object returned need not
        /// belong to this collection. The DevExpress Lookup searches the collection's own objects.
        /// </summary>
        public object Lookup(object key) => Session.GetObjectByKey(ObjectClassInfo, key);
        public void AddRange(ICollection objects) { foreach (var o in objects) BaseAdd(o); }
    }
}
