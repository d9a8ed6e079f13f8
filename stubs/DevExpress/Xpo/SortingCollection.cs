// Stand-in for the DevExpress type DevExpress.Xpo.SortingCollection: the sort order of a collection or query; sorts objects in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public class SortingCollection : CollectionBase, IEnumerable<SortProperty>
    {
        public SortingCollection() { }
        public SortingCollection(params SortProperty[] sortProperties) { AddRange(sortProperties); }
        /// <summary>
        /// The owner argument is ignored in this stub, so the collection has no owner, unlike
        /// DevExpress, where that argument is the object that owns the collection.
        /// </summary>
        public SortingCollection(object owner, params SortProperty[] sortProperties) { AddRange(sortProperties); }

        public SortProperty this[int index] { get => (SortProperty)List[index]; set => List[index] = value; }
        public int Add(SortProperty sortProperty) => List.Add(sortProperty);
        public void Add(SortingCollection sortProperties) { foreach (SortProperty p in sortProperties) Add(p); }
        public void AddRange(IEnumerable<SortProperty> sortProperties) { if (sortProperties != null) foreach (var p in sortProperties) if (p != null) Add(p); }
        public void Remove(SortProperty sortProperty) => List.Remove(sortProperty);
        public void Insert(int index, SortProperty sortProperty) => List.Insert(index, sortProperty);
        public bool Contains(SortProperty sortProperty) => List.Contains(sortProperty);
        public int IndexOf(SortProperty sortProperty) => List.IndexOf(sortProperty);
        IEnumerator<SortProperty> IEnumerable<SortProperty>.GetEnumerator() => InnerList.Cast<SortProperty>().GetEnumerator();

        internal event EventHandler Changed;
        protected override void OnInsertComplete(int index, object value) { base.OnInsertComplete(index, value); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { base.OnRemoveComplete(index, value); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { base.OnClearComplete(); Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Sorts objects by the properties, each ascending or descending; stable for equal values.</summary>
        internal static IEnumerable<T> Apply<T>(IEnumerable<T> items, IEnumerable<SortProperty> sorting, Session session)
        {
            var props = sorting?.Where(p => p != null && !ReferenceEquals(p.Property, null)).ToList();
            if (props == null || props.Count == 0) return items;
            IOrderedEnumerable<T> ordered = null;
            foreach (var p in props)
            {
                Func<T, object> key = o => session != null ? session.EvaluateOn(p.Property, o) : EvalContext.Evaluate(p.Property, o);
                var comparer = Comparer<object>.Create((a, b) => { int c = EvalContext.Compare(a, b); return c == 2 ? 0 : c; });
                if (ordered == null)
                    ordered = p.Direction == SortingDirection.Descending ? items.OrderByDescending(key, comparer) : items.OrderBy(key, comparer);
                else
                    ordered = p.Direction == SortingDirection.Descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer);
            }
            return ordered;
        }
    }
}
