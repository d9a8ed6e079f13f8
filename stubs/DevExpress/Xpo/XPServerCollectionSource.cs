// Stand-in for the DevExpress type DevExpress.Xpo.XPServerCollectionSource: a list source of the objects of a class meeting fixed criteria (here a plain in-memory list).
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class XPServerCollectionSource : Component, IListSource
    {
        private XPCollection list;

        public XPServerCollectionSource() { }
        public XPServerCollectionSource(IContainer container) { container?.Add(this); }
        public XPServerCollectionSource(Session session, Type objectType) : this(session, objectType, null) { }
        public XPServerCollectionSource(Session session, Type objectType, CriteriaOperator fixedCriteria) { Session = session; ObjectType = objectType; FixedFilterCriteria = fixedCriteria; }
        public XPServerCollectionSource(Session session, XPClassInfo objectClassInfo) : this(session, objectClassInfo?.ClassType, null) { }
        public XPServerCollectionSource(Session session, XPClassInfo objectClassInfo, CriteriaOperator fixedCriteria) : this(session, objectClassInfo?.ClassType, fixedCriteria) { }

        public Session Session { get; set; }
        public Type ObjectType { get; set; }
        public XPClassInfo ObjectClassInfo { get => ObjectType == null ? null : XPDictionary.Default.GetClassInfo(ObjectType); set => ObjectType = value?.ClassType; }
        public CriteriaOperator FixedFilterCriteria { get; set; }
        public string FixedFilterString { get => FixedFilterCriteria?.ToString(); set => FixedFilterCriteria = CriteriaOperator.Parse(value); }
        public string DisplayableProperties { get; set; }
        public string DefaultSorting { get; set; }
        /// <summary>
        /// These flags, DisplayableProperties and CaseSensitive are only stored, and GetList never
        /// reads them. DevExpress applies them in the bound list.
        /// </summary>
        public bool AllowNew { get; set; }
        public bool AllowRemove { get; set; }
        public bool AllowEdit { get; set; }
        public bool TrackChanges { get; set; }
        public bool CaseSensitive { get; set; }

        public void Reload() { list = null; }
        public void AddTypeForReload(Type type) => Reload();

        bool IListSource.ContainsListCollection => false;
        IList IListSource.GetList()
        {
            if (list == null)
            {
                // Here the whole result is built as one XPCollection, whereas DevExpress server
                // mode fetches rows in pages on demand.
                list = new XPCollection(Session ?? Session.DefaultSession, ObjectType, FixedFilterCriteria);
                if (!string.IsNullOrEmpty(DefaultSorting))
                    foreach (var part in DefaultSorting.Split(';', ','))
                    {
                        var bits = part.Trim().Split(' ');
                        if (bits[0].Length == 0) continue;
                        list.Sorting.Add(new SortProperty(bits[0].Trim('[', ']'), bits.Length > 1 && bits[bits.Length - 1].StartsWith("desc", StringComparison.OrdinalIgnoreCase) ? DB.SortingDirection.Descending : DB.SortingDirection.Ascending));
                    }
            }
            return list;
        }
    }
}
