// Stand-in for the DevExpress type DevExpress.Xpo.XPView: rows of chosen properties (expressions, optionally grouped with aggregates) over the objects of a class meeting criteria.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class XPView : Component, IBindingList, ITypedList, ISupportInitialize
    {
        // Designer code brackets its settings with these; the view holds them as they are set.
        public void BeginInit() { }
        public void EndInit() { }
        private List<ViewRecord> rows;
        private Session session;
        private CriteriaOperator criteria;

        public XPView() { Properties = new ViewPropertiesCollection(this); }
        public XPView(IContainer container) : this() { container?.Add(this); }
        public XPView(Session session, Type objType) : this() { this.session = session; ObjectType = objType; }
        public XPView(Session session, XPClassInfo objInfo) : this(session, objInfo?.ClassType) { }
        public XPView(Session session, Type objType, string properties, CriteriaOperator criteria) : this(session, objType)
        {
            foreach (var p in (properties ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) AddProperty(p.Trim());
            Criteria = criteria;
        }
        public XPView(Session session, Type objType, params ViewProperty[] properties) : this(session, objType)
        {
            foreach (var p in properties) Properties.Add(p);
        }
        public string CriteriaString { get => Criteria?.ToString(); set => Criteria = CriteriaOperator.Parse(value); }
        public string FilterString { get => Filter?.ToString(); set => Filter = CriteriaOperator.Parse(value); }
        public XPView(Session session, Type objType, CriteriaOperatorCollection properties, CriteriaOperator criteria) : this(session, objType)
        {
            foreach (var p in properties) AddProperty(p.ToString(), p);
            Criteria = criteria;
        }

        public Session Session { get => session ?? Session.DefaultSession; set { session = value; rows = null; } }
        public Type ObjectType { get; set; }
        public XPClassInfo ObjectClassInfo { get => ObjectType == null ? null : XPDictionary.Default.GetClassInfo(ObjectType); set => ObjectType = value?.ClassType; }
        public ViewPropertiesCollection Properties { get; }
        public CriteriaOperator Criteria { get => criteria; set { criteria = value; rows = null; } }
        public CriteriaOperator Filter { get; set; }
        public CriteriaOperator GroupCriteria { get; set; }
        /// <summary>
        /// Only Session, Criteria and changes to the property list drop the cached rows. Setting
        /// Sorting, TopReturnedRecords, SkipReturnedRecords, GroupCriteria or ObjectType after the
        /// first read has no effect until Reload, whereas DevExpress XPView fetches again.
        /// </summary>
        public SortingCollection Sorting { get; set; } = new SortingCollection();
        public int TopReturnedRecords { get; set; }
        public int SkipReturnedRecords { get; set; }
        /// <summary>
        /// Build never reads this, while DevExpress applies it to string comparisons in the view's
        /// criteria.
        /// </summary>
        public bool CaseSensitive { get; set; }

        public ViewProperty AddProperty(string name) => AddProperty(name, new OperandProperty(name));
        public ViewProperty AddProperty(string name, string property) => AddProperty(name, CriteriaOperator.Parse(property));
        public ViewProperty AddProperty(string name, CriteriaOperator property) => AddProperty(name, property, false, true, SortDirection.None);
        public ViewProperty AddProperty(string name, string property, bool group) => AddProperty(name, CriteriaOperator.Parse(property), group, true, SortDirection.None);
        public ViewProperty AddProperty(string name, CriteriaOperator property, bool group) => AddProperty(name, property, group, true, SortDirection.None);
        public ViewProperty AddProperty(string name, string property, bool group, bool fetch, SortDirection sorting) => AddProperty(name, CriteriaOperator.Parse(property), group, fetch, sorting);
        public ViewProperty AddProperty(string name, CriteriaOperator property, bool group, bool fetch, SortDirection sorting)
        {
            var p = new ViewProperty(name, sorting, property, group, fetch);
            Properties.Add(p);
            return p;
        }

        internal void Reset() { rows = null; }
        public void Reload() { rows = null; }

        private List<ViewRecord> Rows => rows ?? (rows = Build());

        private List<ViewRecord> Build()
        {
            var ci = ObjectClassInfo;
            if (ci == null) return new List<ViewRecord>();
            var s = Session;
            var objects = s.Select(ci, criteria, null, 0, 0);
            // Every property is evaluated whatever its Fetch flag says. In DevExpress, a property
            // with Fetch false can serve sorting or grouping, but its value is not retrieved.
            var props = Properties.Cast<ViewProperty>().ToList();
            var result = new List<ViewRecord>();
            if (props.Any(p => p.Group))
            {
                var groups = props.Where(p => p.Group).ToList();
                foreach (var g in objects.GroupBy(o => string.Join("\u0001", groups.Select(gp => Convert.ToString(s.EvaluateOn(gp.Property, o))))))
                {
                    var values = new object[props.Count];
                    for (int i = 0; i < props.Count; i++)
                    {
                        var p = props[i];
                        if (p.Group) values[i] = s.EvaluateOn(p.Property, g.First());
                        else
                        {
                            var ctx = s.NewEvalContext(g.First());
                            ctx.TopLevelSet = g.ToList();
                            values[i] = ReferenceEquals(p.Property, null) ? null : p.Property.Eval(ctx);
                        }
                    }
                    var rec = new ViewRecord(this, values, g.First());
                    if (ReferenceEquals(GroupCriteria, null) || s.Fits(GroupCriteria, rec)) result.Add(rec);
                }
            }
            else
            {
                foreach (var o in objects)
                    result.Add(new ViewRecord(this, props.Select(p => s.EvaluateOn(p.Property, o)).ToArray(), o));
            }
            var sorts = props.Where(p => p.Sorting != SortDirection.None)
                .Select(p => new SortProperty(new OperandProperty(p.Name), p.Sorting == SortDirection.Descending ? SortingDirection.Descending : SortingDirection.Ascending)).ToList();
            if (Sorting != null) foreach (SortProperty sp in Sorting) sorts.Add(sp);
            IEnumerable<ViewRecord> sorted = SortingCollection.Apply(result, sorts, null);
            if (SkipReturnedRecords > 0) sorted = sorted.Skip(SkipReturnedRecords);
            if (TopReturnedRecords > 0) sorted = sorted.Take(TopReturnedRecords);
            return sorted.ToList();
        }

        private IEnumerable<ViewRecord> Visible => ReferenceEquals(Filter, null) ? Rows : Rows.Where(r => EvalContext.Fit(Filter, r));

        public int Count => Visible.Count();
        public ViewRecord this[int index] => Visible.ElementAt(index);
        public IEnumerator GetEnumerator() => Visible.ToList().GetEnumerator();

        /// <summary>
        /// This event is never raised in this stub, though SupportsChangeNotification reports true.
        /// DevExpress XPView raises it when the view reloads.
        /// </summary>
        public event ListChangedEventHandler ListChanged;

        bool IList.IsReadOnly => true;
        bool IList.IsFixedSize => true;
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        bool IList.Contains(object value) => Visible.Contains(value);
        int IList.IndexOf(object value) => Visible.ToList().IndexOf(value as ViewRecord);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) { foreach (var r in Visible) array.SetValue(r, index++); }
        bool IBindingList.AllowNew => false;
        bool IBindingList.AllowEdit => false;
        bool IBindingList.AllowRemove => false;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => false;
        bool IBindingList.SupportsSorting => false;
        bool IBindingList.IsSorted => false;
        PropertyDescriptor IBindingList.SortProperty => null;
        ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;
        object IBindingList.AddNew() => throw new NotSupportedException();
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { }
        int IBindingList.Find(PropertyDescriptor property, object key) => -1;
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }
        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) => ObjectType?.Name ?? "";
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
            => new PropertyDescriptorCollection(Properties.Cast<ViewProperty>().Select((p, i) => (PropertyDescriptor)new ViewRecordPropertyDescriptor(p.Name, i, ValueType(p))).ToArray());

        private Type ValueType(ViewProperty p)
        {
            // Column types are guessed from the first non-null value in the rows, so asking for
            // descriptors builds the rows, and a column holding only nulls reports object.
            // DevExpress derives the types from the class metadata.
            var v = Rows.Select(r => r[p.Name]).FirstOrDefault(x => x != null);
            return v?.GetType() ?? typeof(object);
        }

        internal int IndexOfProperty(string name) => Properties.Cast<ViewProperty>().ToList().FindIndex(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));

        private sealed class ViewRecordPropertyDescriptor : PropertyDescriptor
        {
            private readonly int index; private readonly Type type;
            public ViewRecordPropertyDescriptor(string name, int index, Type type) : base(name, null) { this.index = index; this.type = type; }
            public override Type ComponentType => typeof(ViewRecord);
            public override bool IsReadOnly => true;
            public override Type PropertyType => type;
            public override bool CanResetValue(object component) => false;
            public override object GetValue(object component) => ((ViewRecord)component)[index];
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) => false;
        }
    }

    public enum SortDirection { None, Ascending, Descending }

    /// <summary>One column of an XPView: a name, an expression, grouping and sorting.</summary>
    public class ViewProperty
    {
        public ViewProperty() { }
        public ViewProperty(string name, SortDirection sorting, CriteriaOperator property, bool group, bool fetch)
        {
            Name = name; Sorting = sorting; Property = property; Group = group; Fetch = fetch;
        }
        public ViewProperty(string name, SortDirection sorting, string property, bool group, bool fetch) : this(name, sorting, CriteriaOperator.Parse(property), group, fetch) { }
        public string Name { get; set; }
        public CriteriaOperator Property { get; set; }
        public SortDirection Sorting { get; set; }
        public bool Group { get; set; }
        public bool Fetch { get; set; } = true;
    }

    /// <summary>The columns of an XPView.</summary>
    public class ViewPropertiesCollection : CollectionBase
    {
        private readonly XPView view;
        public ViewPropertiesCollection(XPView view) { this.view = view; }
        public ViewProperty this[int index] => (ViewProperty)List[index];
        public ViewProperty this[string name] => List.Cast<ViewProperty>().FirstOrDefault(p => p.Name == name);
        public int Add(ViewProperty property) { view?.Reset(); return List.Add(property); }
        public void AddRange(ViewProperty[] properties) { foreach (var p in properties) Add(p); }
        public void Remove(ViewProperty property) { view?.Reset(); List.Remove(property); }
    }

    /// <summary>One row of an XPView.</summary>
    public class ViewRecord
    {
        private readonly XPView view;
        private readonly object[] values;
        internal ViewRecord(XPView view, object[] values, object source) { this.view = view; this.values = values; GetObject = source; }
        public object this[int index] => values[index];
        public object this[string name] { get { int i = view.IndexOfProperty(name); return i < 0 ? null : values[i]; } }
        public object this[CriteriaOperator property] => this[property is OperandProperty p ? p.PropertyName : property?.ToString()];
        public object GetObject { get; }
        public object GetObjectInstance() => GetObject;
    }
}
