// Stand-in for the DevExpress type DevExpress.Xpo.XPBaseObject: a persistent object of a session; holds its values, tracks changes, calls the hooks at the moments the store reaches them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum ObjectChangeReason { Reset, PropertyChanged, BeginEdit, CancelEdit, EndEdit, Delete, Save, Reload }

    public class ObjectChangeEventArgs : EventArgs
    {
        public ObjectChangeEventArgs(ObjectChangeReason reason, string propertyName, object oldValue, object newValue)
        {
            Reason = reason; PropertyName = propertyName; OldValue = oldValue; NewValue = newValue;
        }
        public ObjectChangeEventArgs(Session session, object obj, ObjectChangeReason reason, string propertyName, object oldValue, object newValue)
            : this(reason, propertyName, oldValue, newValue) { Session = session; Object = obj; }
        public ObjectChangeReason Reason { get; }
        public string PropertyName { get; }
        public object OldValue { get; }
        public object NewValue { get; }
        public Session Session { get; }
        public object Object { get; }
    }

    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);

    public abstract class XPBaseObject : INotifyPropertyChanged, IEditableObject
    {
        [ThreadStatic] private static Session constructingSession;
        [ThreadStatic] private static bool constructingForLoad;

        private readonly Dictionary<string, object> storedValues = new Dictionary<string, object>();
        private readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();
        private int loadingCount;
        private Session session;

        protected XPBaseObject() : this(null) { }

        protected XPBaseObject(Session session, XPClassInfo classInfo) : this(session) { }

        protected XPBaseObject(Session session)
        {
            bool forLoad = constructingForLoad && constructingSession != null && (session == null || session == constructingSession);
            this.session = session ?? constructingSession ?? Session.DefaultSession;
            constructingSession = null;
            constructingForLoad = false;
            if (!forLoad)
            {
                this.session.RegisterNew(this);
                AfterConstruction();
            }
        }

        internal static void PrepareConstruction(Session session, bool forLoad)
        {
            constructingSession = session;
            constructingForLoad = forLoad;
        }

        [Browsable(false), NonPersistent] public Session Session => session;
        [Browsable(false), NonPersistent] public XPClassInfo ClassInfo => XPDictionary.Default.GetClassInfo(GetType());
        [Browsable(false), NonPersistent] public object This => this;
        [Browsable(false), NonPersistent] public XPClassInfo XPClassInfo => ClassInfo;
        [Browsable(false), NonPersistent] public XPObjectType XPObjectType => new XPObjectType(session, GetType());
        [Browsable(false), NonPersistent] public bool IsLoading => loadingCount > 0;
        [Browsable(false), NonPersistent] public bool IsDeleted { get; internal set; }
        [Browsable(false), NonPersistent] public bool IsChanged => IsModifiedState || IsNewObjectState;
        [Browsable(false), NonPersistent] protected bool IsSaving => session != null && session.IsObjectsSaving;
        [Browsable(false), NonPersistent] protected bool IsInvalidated => false;
        [Browsable(false), NonPersistent] public bool IsNew => IsNewObjectState;
        [Browsable(false), NonPersistent] public bool IsNewObject => IsNewObjectState;

        internal bool IsNewObjectState { get; set; }
        internal bool IsModifiedState { get; set; }
        internal long StoredVersion { get; set; }

        internal void BeginLoading() => loadingCount++;
        internal void EndLoading() => loadingCount--;

        public event ObjectChangeEventHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        // ----- hooks -----
        public virtual void AfterConstruction() { }
        protected virtual void OnSaving() { }
        protected virtual void OnSaved() { }
        protected virtual void OnDeleting() { }
        protected virtual void OnDeleted() { }
        protected virtual void OnLoading() { }
        protected virtual void OnLoaded() { }

        internal void CallOnSaving() => OnSaving();
        internal void CallOnSaved() { OnSaved(); Changed?.Invoke(this, new ObjectChangeEventArgs(session, this, ObjectChangeReason.Save, null, null, null)); }
        internal void CallOnDeleting() => OnDeleting();
        internal void CallOnDeleted() { OnDeleted(); Changed?.Invoke(this, new ObjectChangeEventArgs(session, this, ObjectChangeReason.Delete, null, null, null)); }
        internal void CallOnLoaded() { loadingCount++; try { OnLoaded(); } finally { loadingCount--; } }

        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (IsLoading) return;
            session?.MarkChanged(this);
            // A reference of an association moves the object between its owners' collections: the
            // collections already made tell their lists (a grid over them shows the line added).
            if (!string.IsNullOrEmpty(propertyName) && ClassInfo.FindMember(propertyName) is XPMemberInfo m && m.IsAssociation && !m.IsCollection)
                foreach (var owner in new[] { oldValue, newValue }.OfType<XPBaseObject>())
                    foreach (var c in owner.MadeCollections.ToList()) if (c.Value.BackReference == m) c.Value.RaiseReset();
            Changed?.Invoke(this, new ObjectChangeEventArgs(session, this, ObjectChangeReason.PropertyChanged, propertyName, oldValue, newValue));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnChanged(string propertyName) => OnChanged(propertyName, null, null);
        protected void OnChanged() => OnChanged(string.Empty, null, null);
        protected void RaisePropertyChangedEvent(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        protected void TriggerObjectChanged(ObjectChangeEventArgs args) => Changed?.Invoke(this, args);

        // ----- values -----

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            T old = propertyValueHolder;
            propertyValueHolder = newValue;
            if (!IsLoading) OnChanged(propertyName, old, newValue);
            return true;
        }

        protected bool SetPropertyValue(string propertyName, object newValue)
        {
            storedValues.TryGetValue(propertyName, out var old);
            if (Equals(old, newValue)) return false;
            storedValues[propertyName] = newValue;
            if (!IsLoading) OnChanged(propertyName, old, newValue);
            return true;
        }

        protected bool SetPropertyValue<T>(string propertyName, T newValue) => SetPropertyValue(propertyName, (object)newValue);

        protected object GetPropertyValue(string propertyName) => storedValues.TryGetValue(propertyName, out var v) ? v : DefaultFor(propertyName);
        protected T GetPropertyValue<T>(string propertyName) => storedValues.TryGetValue(propertyName, out var v) && v is T t ? t : default(T);

        /// <summary>
        /// Delayed members read and write the in-memory value, the same way as GetPropertyValue and
        /// SetPropertyValue. There is no deferred load from the store here, unlike XPO, where a
        /// delayed property is fetched on first access.
        /// </summary>
        protected T GetDelayedPropertyValue<T>(string propertyName) => GetPropertyValue<T>(propertyName);
        protected object GetDelayedPropertyValue(string propertyName) => GetPropertyValue(propertyName);
        protected bool SetDelayedPropertyValue<T>(string propertyName, T newValue) => SetPropertyValue(propertyName, (object)newValue);
        protected bool SetDelayedPropertyValue(string propertyName, object newValue) => SetPropertyValue(propertyName, newValue);

        private object DefaultFor(string propertyName)
        {
            var m = ClassInfo.FindMember(propertyName);
            return m != null && m.MemberType.IsValueType && Nullable.GetUnderlyingType(m.MemberType) == null ? Activator.CreateInstance(m.MemberType) : null;
        }

        internal object GetStoredValue(string name) => storedValues.TryGetValue(name, out var v) ? v : null;
        internal void SetStoredValue(string name, object value) => storedValues[name] = value;

        public object GetMemberValue(string propertyName)
        {
            var m = ClassInfo.FindMember(propertyName);
            if (m == null) return EvalContext.GetMember(this, propertyName);
            if (m.IsAliased) return EvaluateAlias(propertyName);
            return m.GetValue(this);
        }

        public void SetMemberValue(string propertyName, object newValue) => ClassInfo.GetMember(propertyName).SetValue(this, newValue);

        /// <summary>The value of the member of this name (read as GetMemberValue, written as SetMemberValue).</summary>
        public object this[string propertyName] { get => GetMemberValue(propertyName); set => SetMemberValue(propertyName, value); }

        /// <summary>Computes a PersistentAlias member from its expression; without a name, the calling property's.</summary>
        public object EvaluateAlias([System.Runtime.CompilerServices.CallerMemberName] string memberName = null)
        {
            var m = ClassInfo.GetMember(memberName);
            var expression = m.AliasExpression;
            if (ReferenceEquals(expression, null)) return m.GetValue(this);
            return Evaluate(expression);
        }

        public object Evaluate(CriteriaOperator expression) => (session ?? Session.DefaultSession).EvaluateOn(expression, this);
        public object Evaluate(string expression) => Evaluate(CriteriaOperator.Parse(expression));

        /// <summary>The collection of an association member: the objects whose reference points at this object.</summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            if (!collections.TryGetValue(propertyName, out var c))
            {
                var member = ClassInfo.FindMember(propertyName);
                c = new XPCollection<T>(session, this, member);
                collections[propertyName] = c;
            }
            return (XPCollection<T>)c;
        }

        /// <summary>The association collections of this object that were already made (their objects read or added).</summary>
        internal IEnumerable<KeyValuePair<string, XPBaseCollection>> MadeCollections => collections;

        protected XPCollection GetCollection(string propertyName)
        {
            if (!collections.TryGetValue(propertyName, out var c))
            {
                var member = ClassInfo.FindMember(propertyName);
                c = new XPCollection(session, this, member);
                collections[propertyName] = c;
            }
            return (XPCollection)c;
        }

        protected IList<T> GetList<T>(string propertyName) where T : class => GetCollection<T>(propertyName);

        // ----- persistence -----

        public virtual void Save() => session.Save(this);
        public virtual void Delete() => session.Delete(this);
        public virtual void Reload() => session.Reload(this);

        internal static bool SameStoredObject(XPBaseObject a, XPBaseObject b)
        {
            if (a.IsNewObjectState || b.IsNewObjectState) return false;
            var ca = a.ClassInfo; var cb = b.ClassInfo;
            if (ca.TableName != cb.TableName) return false;
            return Equals(DB.InMemoryDataStore.NormalizeKey(ca.KeyProperty?.GetValue(a)), DB.InMemoryDataStore.NormalizeKey(cb.KeyProperty?.GetValue(b)));
        }

        /// <summary>
        /// These edit methods do nothing in this stub, and nothing reads AutoSaveOnEndEdit. In XPO,
        /// EndEdit saves the object when AutoSaveOnEndEdit is set.
        /// </summary>
        void IEditableObject.BeginEdit() { }
        void IEditableObject.EndEdit() { }
        void IEditableObject.CancelEdit() { }

        public static bool AutoSaveOnEndEdit { get; set; }
    }
}
