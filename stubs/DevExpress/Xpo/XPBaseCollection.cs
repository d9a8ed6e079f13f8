// Stand-in for the DevExpress type DevExpress.Xpo.XPBaseCollection: a list of persistent objects read from a session by criteria and sorting, or the objects of an association; usable as a DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum CollectionBindingBehavior { AllowNew = 1, AllowRemove = 2, AllowNone = 0, AllowNewAndRemove = 3 }

    public abstract class XPBaseCollection : Component, IBindingList, ITypedList, ISupportInitialize
    {
        private Session session;
        private CriteriaOperator criteria;
        private CriteriaOperator filter;
        private SortingCollection sorting;
        private int top;
        private int skip;
        private bool loadingEnabled = true;
        private List<object> items = new List<object>();
        private bool loaded;
        private long stamp = -1;
        private readonly List<object> ownAdded = new List<object>();
        private XPClassInfo objectClassInfo;

        protected XPBaseCollection() { }

        /// <summary>The owner and member of an association collection; null for a plain collection.</summary>
        protected internal object Owner { get; protected set; }
        protected internal XPMemberInfo OwnerMember { get; protected set; }
        internal XPMemberInfo BackReference => OwnerMember?.GetAssociatedMember();

        public Session Session
        {
            get => session ?? (session = (Owner as XPBaseObject)?.Session ?? Session.DefaultSession);
            set { session = value; Reset(); }
        }

        public XPClassInfo ObjectClassInfo
        {
            get => objectClassInfo;
            set { objectClassInfo = value; Reset(); }
        }

        [Browsable(false)] public Type ObjectType
        {
            get => objectClassInfo?.ClassType;
            set { objectClassInfo = value == null ? null : XPDictionary.Default.GetClassInfo(value); Reset(); }
        }

        public CriteriaOperator Criteria { get => criteria; set { criteria = value; Reset(); } }
        public CriteriaOperator Filter { get => filter; set { filter = value; RaiseReset(); } }
        public string CriteriaString { get => criteria?.ToString(); set => Criteria = CriteriaOperator.Parse(value); }

        public SortingCollection Sorting
        {
            get
            {
                if (sorting == null) { sorting = new SortingCollection(); sorting.Changed += (s, e) => Reset(); }
                return sorting;
            }
            set
            {
                sorting = value ?? new SortingCollection();
                sorting.Changed += (s, e) => Reset();
                Reset();
            }
        }

        public int TopReturnedObjects { get => top; set { top = value; Reset(); } }
        public int SkipReturnedObjects { get => skip; set { skip = value; Reset(); } }
        public bool LoadingEnabled { get => loadingEnabled; set { loadingEnabled = value; Reset(); } }
        public bool SelectDeleted { get; set; }
        public bool CaseSensitive { get; set; }
        public bool DeleteObjectOnRemove { get; set; }
        public bool HintCollection { get; set; }
        /// <summary>
        /// DisplayableProperties is stored but never read in this stub:
        /// ITypedList.GetItemProperties below lists every browsable property of the type. In XPO,
        /// this string limits which properties the collection offers for binding.
        /// </summary>
        public string DisplayableProperties { get; set; }
        public CollectionBindingBehavior BindingBehavior { get; set; } = CollectionBindingBehavior.AllowNewAndRemove;
        public bool IsLoaded => loaded;
        public object Tag { get; set; }

        public event XPCollectionChangedEventHandler CollectionChanged;

        // While something listens to the list (a grid over it), a change of one of its loaded objects is told as ItemChanged.
        private ListChangedEventHandler listChanged;
        private readonly HashSet<XPBaseObject> followed = new HashSet<XPBaseObject>();
        public event ListChangedEventHandler ListChanged
        {
            add { listChanged += value; Follow(); }
            remove { listChanged -= value; Follow(); }
        }

        private void Follow()
        {
            if (listChanged == null && followed.Count == 0) return;
            var now = new HashSet<XPBaseObject>(listChanged == null ? Enumerable.Empty<XPBaseObject>() : items.OfType<XPBaseObject>());
            foreach (var o in followed.Where(o => !now.Contains(o)).ToList()) { o.Changed -= ItemChanged; followed.Remove(o); }
            foreach (var o in now) if (followed.Add(o)) o.Changed += ItemChanged;
        }

        private void ItemChanged(object sender, ObjectChangeEventArgs e)
        {
            if (e.Reason != ObjectChangeReason.PropertyChanged) return;
            int index = VisibleOf(items).ToList().IndexOf(sender);
            if (index >= 0) listChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        private void Reset()
        {
            loaded = false;
            RaiseReset();
        }

        internal void RaiseReset() => listChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));

        public virtual void Reload() { ownAdded.Clear(); loaded = false; Load(); RaiseReset(); }
        public void Load() => EnsureLoaded();

        /// <summary>The objects of the collection, read when first needed (association collections follow the references as they change).</summary>
        protected List<object> Items
        {
            get { EnsureLoaded(); return items; }
        }

        private void EnsureLoaded()
        {
            if (OwnerMember != null && !OwnerMember.IsManyToMany)
            {
                if (loaded && stamp == Session.ChangeStamp) return;
                items = LoadAssociation();
                stamp = Session.ChangeStamp;
                loaded = true;
                Follow();
                return;
            }
            if (loaded) return;
            loaded = true;
            if (OwnerMember != null || !loadingEnabled || objectClassInfo == null) return;
            var list = Session.Select(objectClassInfo, criteria, sorting, skip, top).Cast<object>().ToList();
            foreach (var o in ownAdded) if (!list.Contains(o)) list.Add(o);
            items = list;
            Follow();
        }

        private List<object> LoadAssociation()
        {
            var back = BackReference;
            var owner = Owner as XPBaseObject;
            var ci = objectClassInfo;
            if (back == null || owner == null || ci == null) return items;
            var s = Session;
            var candidates = owner.IsNewObjectState ? new List<XPBaseObject>() : s.LoadAll(ci);
            foreach (var n in s.NewObjectsList) if (ci.ClassType.IsInstanceOfType(n) && !candidates.Contains(n)) candidates.Add(n);
            foreach (var o in s.Identity.Values) if (ci.ClassType.IsInstanceOfType(o) && o.IsModifiedState && !candidates.Contains(o)) candidates.Add(o);
            var result = candidates.Where(o => !o.IsDeleted && ReferenceEquals(back.GetValue(o), owner))
                .Where(o => ReferenceEquals(criteria, null) || s.Fits(criteria, o));
            var sorted = SortingCollection.Apply(result, sorting, s).Cast<object>().ToList();
            if (sorting == null || sorting.Count == 0)
            {
                // keep the order objects were shown in, new ones at the end
                var ordered = items.Where(sorted.Contains).ToList();
                ordered.AddRange(sorted.Where(o => !ordered.Contains(o)));
                sorted = ordered;
            }
            return sorted;
        }

        /// <summary>The loaded objects that fit the filter; an object deleted since loading leaves the collection (unless SelectDeleted).</summary>
        protected IEnumerable<object> Visible => VisibleOf(Items);
        private IEnumerable<object> VisibleOf(List<object> all) => (SelectDeleted ? all : all.Where(o => !(o is XPBaseObject x && x.IsDeleted))).Where(o => ReferenceEquals(filter, null) || Session.Fits(filter, o));

        public int Count => Visible.Count();

        protected object BaseIndexer(int index) => Visible.ElementAt(index);

        protected int BaseAdd(object newObject)
        {
            if (newObject == null) return -1;
            var back = BackReference;
            if (OwnerMember != null && back != null && !back.IsCollection)
            {
                back.SetValue(newObject, Owner);
                EnsureLoaded();
                if (!items.Contains(newObject)) items.Add(newObject);
            }
            else
            {
                EnsureLoaded();
                if (items.Contains(newObject)) return items.IndexOf(newObject);
                items.Add(newObject);
                ownAdded.Add(newObject);
                if (OwnerMember != null && back != null && back.IsCollection && back.GetValue(newObject) is XPBaseCollection other && !other.items.Contains(Owner))
                {
                    other.EnsureLoaded(); other.items.Add(Owner); other.Follow(); other.RaiseReset();
                }
            }
            int index = Visible.ToList().IndexOf(newObject);
            Follow();
            listChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            CollectionChanged?.Invoke(this, new XPCollectionChangedEventArgs(XPCollectionChangedType.AfterAdd, newObject, index));
            return index;
        }

        protected bool BaseRemove(object theObject)
        {
            EnsureLoaded();
            int index = Visible.ToList().IndexOf(theObject);
            if (!items.Contains(theObject)) return false;
            CollectionChanged?.Invoke(this, new XPCollectionChangedEventArgs(XPCollectionChangedType.BeforeRemove, theObject, index));
            items.Remove(theObject);
            ownAdded.Remove(theObject);
            var back = BackReference;
            if (OwnerMember != null && back != null)
            {
                if (!back.IsCollection) { if (ReferenceEquals(back.GetValue(theObject), Owner)) back.SetValue(theObject, null); }
                else if (back.GetValue(theObject) is XPBaseCollection other) { other.items.Remove(Owner); other.Follow(); other.RaiseReset(); }
                stamp = Session.ChangeStamp;
            }
            if (DeleteObjectOnRemove || OwnerMember != null && OwnerMember.IsAggregated) Session.Delete(theObject);
            Follow();
            listChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            CollectionChanged?.Invoke(this, new XPCollectionChangedEventArgs(XPCollectionChangedType.AfterRemove, theObject, index));
            return true;
        }

        protected int BaseIndexOf(object value) => Visible.ToList().IndexOf(value);

        public IEnumerator GetEnumerator() => Visible.ToList().GetEnumerator();

        /// <summary>The criteria the collection was made with (the same as Criteria).</summary>
        public CriteriaOperator BaseCriteria { get => Criteria; set => Criteria = value; }
        public bool DeleteOnClear { get; set; }
        public bool AutoRefresh { get; set; }
        public bool IsChanged => Items.OfType<XPBaseObject>().Any(o => o.IsChanged || o.IsDeleted);

        /// <summary>Saves every object of the collection in its session.</summary>
        public void Save() { foreach (var o in Items.ToList()) Session.Save(o); }
        public void Save(object theObject) => Session.Save(theObject);

        /// <summary>Saves the objects and commits their session.</summary>
        public void CommitChanges() { Save(); Session.CommitChanges(); }
        public void Commit() => CommitChanges();

        public object AddNew() => ((IBindingList)this).AddNew();
        public object AddNewObject() => AddNew();
        public void ForceReload() => Reload();
        public void PrefetchPropertyValues() => Load();
        public void FullFriendlyUserLayout() { }
        public void SaveFriendlyUserLayout() { }

        /// <summary>Removes every object from the collection (and deletes it when DeleteOnClear or DeleteObjectOnRemove asks so).</summary>
        public void Clear()
        {
            foreach (var o in Visible.ToList())
            {
                BaseRemove(o);
                if (DeleteOnClear && !DeleteObjectOnRemove) Session.Delete(o);
            }
        }

        public T Find<T>(Func<T, bool> predicate) => Visible.OfType<T>().FirstOrDefault(predicate);

        public void BeginInit() { }
        public void EndInit() { }

        // ----- IList / IBindingList -----
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        object IList.this[int index] { get => BaseIndexer(index); set => throw new NotSupportedException(); }
        int IList.Add(object value) => BaseAdd(value);
        void IList.Clear() { foreach (var o in Visible.ToList()) BaseRemove(o); }
        bool IList.Contains(object value) => Visible.Contains(value);
        int IList.IndexOf(object value) => BaseIndexOf(value);
        void IList.Insert(int index, object value) => BaseAdd(value);
        void IList.Remove(object value) => BaseRemove(value);
        void IList.RemoveAt(int index) => BaseRemove(BaseIndexer(index));
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) { foreach (var o in Visible) array.SetValue(o, index++); }

        bool IBindingList.AllowNew => (BindingBehavior & CollectionBindingBehavior.AllowNew) != 0 && objectClassInfo != null && !objectClassInfo.IsAbstract;
        bool IBindingList.AllowEdit => true;
        bool IBindingList.AllowRemove => (BindingBehavior & CollectionBindingBehavior.AllowRemove) != 0;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => false;
        bool IBindingList.SupportsSorting => false;
        bool IBindingList.IsSorted => sorting != null && sorting.Count > 0;
        PropertyDescriptor IBindingList.SortProperty => null;
        ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;
        object IBindingList.AddNew()
        {
            var o = Session.CreateObjectInstance(objectClassInfo.ClassType, false);
            BaseAdd(o);
            return o;
        }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { }
        int IBindingList.Find(PropertyDescriptor property, object key) => Visible.ToList().FindIndex(o => Equals(property.GetValue(o), key));
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }

        // ----- ITypedList -----
        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) => ObjectType?.Name ?? string.Empty;
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var type = ObjectType;
            if (listAccessors != null && listAccessors.Length > 0) type = listAccessors[listAccessors.Length - 1].PropertyType;
            if (type == null) return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            var props = TypeDescriptor.GetProperties(type).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).ToArray();
            return new PropertyDescriptorCollection(props);
        }
    }

    public enum XPCollectionChangedType { BeforeAdd, AfterAdd, BeforeRemove, AfterRemove }

    public class XPCollectionChangedEventArgs : EventArgs
    {
        public XPCollectionChangedEventArgs(XPCollectionChangedType type, object changedObject, int index) { CollectionChangedType = type; ChangedObject = changedObject; NewIndex = index; }
        public XPCollectionChangedEventArgs(XPCollectionChangedType type, object changedObject) : this(type, changedObject, -1) { }
        public XPCollectionChangedType CollectionChangedType { get; }
        public object ChangedObject { get; }
        public int NewIndex { get; }
    }

    public delegate void XPCollectionChangedEventHandler(object sender, XPCollectionChangedEventArgs e);
}
