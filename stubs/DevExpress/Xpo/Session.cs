// Stand-in for the DevExpress type DevExpress.Xpo.Session: loads persistent objects from the in-memory store of its connection string, keeps one instance per row (identity map), saves and deletes them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum ObjectState { Unknown, New, Modified, Deleted, Unchanged }
    public enum LockingOption { None, Optimistic }
    public enum OptimisticLockingReadBehavior { Default, Ignore, ReloadObject, Mixed, ThrowException, MergeCollisionIgnore, MergeCollisionThrowException, MergeCollisionReload }
    public enum IdentityMapBehavior { Default, Weak, Strong }
    public enum PersistentCriteriaEvaluationBehavior { BeforeTransaction, InTransaction }

    public delegate void ObjectManipulationEventHandler(object sender, ObjectManipulationEventArgs e);
    public class ObjectManipulationEventArgs : EventArgs
    {
        public ObjectManipulationEventArgs(Session session, object theObject) { Session = session; Object = theObject; }
        public Session Session { get; }
        public object Object { get; }
    }
    public delegate void SessionManipulationEventHandler(object sender, SessionManipulationEventArgs e);
    public class SessionManipulationEventArgs : EventArgs
    {
        public SessionManipulationEventArgs(Session session) { Session = session; }
        public Session Session { get; }
    }

    public class Session : Component, ISupportInitialize
    {
        // Designer-built windows bracket their session's set-up with these; nothing to defer here.
        public void BeginInit() { }
        public void EndInit() { }
        private static Session defaultSession;
        private IDataLayer dataLayer;
        private string connectionString;
        private bool explicitTransaction;
        internal readonly Dictionary<Tuple<Type, object>, XPBaseObject> Identity = new Dictionary<Tuple<Type, object>, XPBaseObject>();
        internal readonly List<XPBaseObject> NewObjectsList = new List<XPBaseObject>();
        internal readonly List<XPBaseObject> ToSave = new List<XPBaseObject>();
        internal readonly List<XPBaseObject> ToDelete = new List<XPBaseObject>();
        internal long ChangeStamp;
        private int loading;
        private int saving;

        public Session() : this(XpoDefault.DataLayer) { }
        public Session(IContainer container) : this() { container?.Add(this); }
        /// <summary>
        /// The disposables are dropped in this stub; XPO disposes of them when the session
        /// disconnects. The same holds for the other constructors and Connect overloads that take
        /// them.
        /// </summary>
        public Session(IDataLayer layer, params IDisposable[] disposeOnDisconnect) { dataLayer = layer; }
        public Session(IObjectLayer layer, params IDisposable[] disposeOnDisconnect) { dataLayer = layer?.DataLayer; }
        /// <summary>A session over the layer, named for the caller that opens it.</summary>
        public Session(IDataLayer layer, string name) : this(layer) { }

        /// <summary>The session used by objects and collections made without one (XpoDefault.Session, else one over the default store).</summary>
        public static Session DefaultSession
        {
            get
            {
                if (XpoDefault.Session != null) return XpoDefault.Session;
                return defaultSession ?? (defaultSession = new Session());
            }
        }

        public IDataLayer DataLayer
        {
            get => dataLayer;
            set { dataLayer = value; }
        }

        public IObjectLayer ObjectLayer => new SimpleObjectLayer(DataLayer, this);

        public string ConnectionString
        {
            get => connectionString ?? (dataLayer as SimpleDataLayer)?.ConnectionString ?? (dataLayer == null ? XpoDefault.ConnectionString : null);
            set { connectionString = value; dataLayer = null; }
        }

        public AutoCreateOption AutoCreateOption { get; set; } = AutoCreateOption.DatabaseAndSchema;
        public XPDictionary Dictionary => XPDictionary.Default;
        public LockingOption LockingOption { get; set; } = LockingOption.Optimistic;
        public OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; }
        public IdentityMapBehavior IdentityMapBehavior { get; set; }
        public PersistentCriteriaEvaluationBehavior PersistentCriteriaEvaluationBehavior { get; set; }
        public bool TrackPropertiesModifications { get; set; }
        public bool CaseSensitive { get; set; }
        public bool IsObjectsLoading => loading > 0;
        public bool IsObjectsSaving => saving > 0;
        public virtual bool InTransaction => explicitTransaction;
        public bool IsConnected => dataLayer != null || connectionString != null;
        public object Tag { get; set; }

        public event ObjectManipulationEventHandler ObjectSaving;
        public event ObjectManipulationEventHandler ObjectSaved;
        public event ObjectManipulationEventHandler ObjectDeleting;
        public event ObjectManipulationEventHandler ObjectDeleted;
        public event ObjectManipulationEventHandler ObjectLoaded;
        public event SessionManipulationEventHandler BeforeCommitTransaction;
        public event SessionManipulationEventHandler AfterCommitTransaction;
        public event SessionManipulationEventHandler BeforeRollbackTransaction;
        public event SessionManipulationEventHandler AfterRollbackTransaction;

        /// <summary>Changes of objects are collected (unit of work, or an explicit transaction) instead of being written at once.</summary>
        internal virtual bool CollectsChanges => explicitTransaction;

        internal InMemoryDataStore Store
        {
            get
            {
                if (dataLayer is SimpleDataLayer simple) return simple.Store;
                return InMemoryDataStore.ForConnectionString(ConnectionString ?? string.Empty);
            }
        }

        public void Connect()
        {
            if (dataLayer == null) dataLayer = XpoDefault.GetDataLayer(ConnectionString ?? XpoDefault.ConnectionString, AutoCreateOption);
        }

        public void Connect(IDataLayer layer, params IDisposable[] disposeOnDisconnect) { dataLayer = layer; }
        /// <summary>
        /// Does nothing here: the data layer stays set and IsConnected keeps its value, whereas
        /// XPO's Disconnect detaches the session from its data layer.
        /// </summary>
        public void Disconnect() { }
        public void ClearDatabaseCache() { }
        /// <summary>
        /// Both overloads do nothing in this stub; XPO creates or alters the database tables of the
        /// classes.
        /// </summary>
        public void UpdateSchema(params Type[] types) { }
        public void UpdateSchema() { }
        /// <summary>
        /// Empty here; XPO writes the object type records of the classes to the database.
        /// </summary>
        public void CreateObjectTypeRecords(params Type[] types) { }
        public void CreateObjectTypeRecords() { }

        public XPClassInfo GetClassInfo(Type classType) => Dictionary.GetClassInfo(classType);
        public XPClassInfo GetClassInfo(object theObject) => Dictionary.GetClassInfo(theObject);
        public XPClassInfo GetClassInfo<T>() => Dictionary.GetClassInfo(typeof(T));

        // ----- creating and loading objects -----

        internal XPBaseObject CreateObjectInstance(Type type, bool forLoad)
        {
            var ctor = type.GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(Session) }, null)
                ?? type.GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                    .FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType.IsAssignableFrom(GetType()));
            XPBaseObject.PrepareConstruction(this, forLoad);
            try
            {
                if (ctor != null) return (XPBaseObject)ctor.Invoke(new object[] { this });
                return (XPBaseObject)Activator.CreateInstance(type, true);
            }
            catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
            finally { XPBaseObject.PrepareConstruction(null, false); }
        }

        internal void RegisterNew(XPBaseObject obj)
        {
            obj.IsNewObjectState = true;
            NewObjectsList.Add(obj);
            ChangeStamp++;
            if (CollectsChanges && !ToSave.Contains(obj)) ToSave.Add(obj);
        }

        internal void MarkChanged(XPBaseObject obj)
        {
            obj.IsModifiedState = true;
            ChangeStamp++;
            if (CollectsChanges && !obj.IsDeleted && !ToSave.Contains(obj)) ToSave.Add(obj);
        }

        internal static Tuple<Type, object> IdentityKey(XPClassInfo ci, object key) => Tuple.Create(ci.RootClass.ClassType, InMemoryDataStore.NormalizeKey(key));

        /// <summary>All objects of a class as this session sees them (stored rows, with this session's own instances).</summary>
        internal virtual List<XPBaseObject> LoadAll(XPClassInfo ci)
        {
            var store = Store;
            var rootType = ci.RootClass.ClassType;
            var result = new List<XPBaseObject>();
            foreach (var row in store.Rows(ci.TableName))
            {
                XPClassInfo rowClass;
                if (ci.ClassType.IsAssignableFrom(row.ClassType)) rowClass = Dictionary.GetClassInfo(row.ClassType);
                else if (!rootType.IsAssignableFrom(row.ClassType) && !row.ClassType.IsAssignableFrom(rootType) && ci == ci.RootClass && !ci.IsAbstract) rowClass = ci;
                else continue;
                var obj = LoadRow(rowClass, row);
                if (obj != null && !obj.IsDeleted) result.Add(obj);
            }
            return result;
        }

        internal XPBaseObject LoadRow(XPClassInfo ci, InMemoryDataStore.Row row)
        {
            var id = IdentityKey(ci, row.Key);
            if (Identity.TryGetValue(id, out var existing))
            {
                if (!existing.IsModifiedState && !existing.IsDeleted && existing.StoredVersion != row.Version) FillFromRow(existing, ci, row);
                return existing;
            }
            loading++;
            try
            {
                var obj = CreateObjectInstance(ci.ClassType, true);
                Identity[id] = obj;
                FillFromRow(obj, ci, row);
                obj.CallOnLoaded();
                ObjectLoaded?.Invoke(this, new ObjectManipulationEventArgs(this, obj));
                return obj;
            }
            finally { loading--; }
        }

        private void FillFromRow(XPBaseObject obj, XPClassInfo ci, InMemoryDataStore.Row row)
        {
            obj.BeginLoading();
            try
            {
                foreach (var m in ci.PersistentProperties)
                {
                    if (!row.Values.TryGetValue(m.MappingField, out var value)) continue;
                    var refClass = m.ReferenceType;
                    if (refClass != null) value = value == null ? null : GetObjectByKey(refClass, value);
                    m.SetValue(obj, value);
                }
                obj.StoredVersion = row.Version;
                obj.IsModifiedState = false;
                ChangeStamp++;
            }
            finally { obj.EndLoading(); }
        }

        // ----- finding objects -----

        public XPBaseObject GetLoadedObjectByKey(XPClassInfo ci, object key) => key != null && Identity.TryGetValue(IdentityKey(ci, key), out var o) ? o : null;
        public T GetLoadedObjectByKey<T>(object key) => (T)(object)GetLoadedObjectByKey(GetClassInfo(typeof(T)), key);

        public virtual object GetObjectByKey(XPClassInfo classInfo, object id, bool alwaysGetFromStore)
        {
            if (id == null || id is DBNull) return null;
            var loaded = GetLoadedObjectByKey(classInfo, id);
            if (loaded != null && !alwaysGetFromStore) return loaded.IsDeleted || !classInfo.ClassType.IsInstanceOfType(loaded) ? null : loaded;
            var found = FindInSource(classInfo, id);
            return found != null && classInfo.ClassType.IsInstanceOfType(found) && !found.IsDeleted ? found : null;
        }

        internal virtual XPBaseObject FindInSource(XPClassInfo ci, object id)
        {
            var key = ConvertKey(ci, id);
            var row = Store.Find(ci.TableName, key);
            if (row == null) return null;
            XPClassInfo rowClass = ci.ClassType.IsAssignableFrom(row.ClassType) ? Dictionary.GetClassInfo(row.ClassType) : ci;
            return LoadRow(rowClass, row);
        }

        internal static object ConvertKey(XPClassInfo ci, object id)
        {
            var keyMember = ci.KeyProperty;
            if (keyMember == null || id == null) return id;
            if (id is XPBaseObject xo) return xo.ClassInfo.KeyProperty?.GetValue(xo);
            try { return keyMember.ConvertForMember(id); } catch (Exception) { return id; }
        }

        public object GetObjectByKey(XPClassInfo classInfo, object id) => GetObjectByKey(classInfo, id, false);
        public object GetObjectByKey(Type classType, object id) => GetObjectByKey(GetClassInfo(classType), id, false);
        public object GetObjectByKey(Type classType, object id, bool alwaysGetFromStore) => GetObjectByKey(GetClassInfo(classType), id, alwaysGetFromStore);
        public T GetObjectByKey<T>(object id) => (T)GetObjectByKey(GetClassInfo(typeof(T)), id, false);
        public T GetObjectByKey<T>(object id, bool alwaysGetFromStore) => (T)GetObjectByKey(GetClassInfo(typeof(T)), id, alwaysGetFromStore);

        /// <summary>
        /// selectDeleted and force are ignored in every overload: LoadAll already leaves out
        /// objects marked deleted, so they are never returned, while XPO can include
        /// deferred-deleted objects when selectDeleted is true.
        /// </summary>
        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator condition, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
            => Select(classInfo, condition, sorting, 0, topSelectedRecords);
        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator condition, SortingCollection sorting, int skipSelectedRecords, int topSelectedRecords, bool selectDeleted, bool force)
            => Select(classInfo, condition, sorting, skipSelectedRecords, topSelectedRecords);
        public ICollection GetObjects(Type classType, CriteriaOperator condition, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
            => Select(GetClassInfo(classType), condition, sorting, 0, topSelectedRecords);
        public ICollection GetObjects(Type classType, CriteriaOperator condition, int topSelectedRecords, bool selectDeleted)
            => Select(GetClassInfo(classType), condition, null, 0, topSelectedRecords);
        public ICollection<T> GetObjects<T>(CriteriaOperator condition) => Select(GetClassInfo(typeof(T)), condition, null, 0, 0).Cast<T>().ToList();
        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator condition) => Select(classInfo, condition, null, 0, 0);
        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator condition, params SortProperty[] sorting) => Select(classInfo, condition, new SortingCollection(sorting), 0, 0);
        /// <summary>Loads the objects of a class meeting the statement's condition into this session.</summary>
        public ICollection LoadDataForObjects(XPClassInfo classInfo, DevExpress.Xpo.DB.SelectStatement statement) => Select(classInfo, statement.Condition, null, 0, 0);

        /// <summary>Objects of a class meeting criteria, sorted, skipped and cut as asked; evaluated on this session's instances.</summary>
        internal List<XPBaseObject> Select(XPClassInfo ci, CriteriaOperator criteria, SortingCollection sorting, int skip, int top)
        {
            IEnumerable<XPBaseObject> items = LoadAll(ci);
            if (!ReferenceEquals(criteria, null)) items = items.Where(o => Fits(criteria, o)).ToList();
            items = SortingCollection.Apply(items, sorting, this);
            if (skip > 0) items = items.Skip(skip);
            if (top > 0) items = items.Take(top);
            return items.ToList();
        }

        internal bool Fits(CriteriaOperator criteria, object o)
        {
            if (ReferenceEquals(criteria, null)) return true;
            var ctx = NewEvalContext(o);
            return EvalContext.IsTrue(criteria.Eval(ctx));
        }

        internal object EvaluateOn(CriteriaOperator expression, object o) => ReferenceEquals(expression, null) ? null : expression.Eval(NewEvalContext(o));

        internal EvalContext NewEvalContext(object current) => new EvalContext(current) { JoinSource = JoinSource };

        private IEnumerable JoinSource(string typeName)
        {
            string name = typeName.Trim('<', '>');
            var type = Dictionary.Classes.Select(c => c.ClassType).FirstOrDefault(t => t.FullName == name || t.Name == name)
                ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => { try { return a.GetTypes().FirstOrDefault(t => (t.FullName == name || t.Name == name) && typeof(XPBaseObject).IsAssignableFrom(t)); } catch (Exception) { return null; } }).FirstOrDefault(t => t != null);
            return type == null ? Array.Empty<object>() : (IEnumerable)LoadAll(GetClassInfo(type));
        }

        /// <summary>
        /// selectDeleted is ignored, as in GetObjects; the result is the first match of an unsorted
        /// Select cut to one item.
        /// </summary>
        public object FindObject(XPClassInfo classInfo, CriteriaOperator criteria, bool selectDeleted) => Select(classInfo, criteria, null, 0, 1).FirstOrDefault();
        public object FindObject(XPClassInfo classInfo, CriteriaOperator criteria) => FindObject(classInfo, criteria, false);
        public object FindObject(Type classType, CriteriaOperator criteria) => FindObject(GetClassInfo(classType), criteria, false);
        public object FindObject(Type classType, CriteriaOperator criteria, bool selectDeleted) => FindObject(GetClassInfo(classType), criteria, selectDeleted);
        /// <summary>
        /// The evaluation behavior is ignored: the search always goes through LoadAll, which in
        /// this class reads only stored rows, so objects not yet written are not found, whereas
        /// XPO's InTransaction mode also looks at uncommitted changes.
        /// </summary>
        public object FindObject(PersistentCriteriaEvaluationBehavior behavior, XPClassInfo classInfo, CriteriaOperator criteria) => FindObject(classInfo, criteria, false);
        public object FindObject(PersistentCriteriaEvaluationBehavior behavior, Type classType, CriteriaOperator criteria) => FindObject(GetClassInfo(classType), criteria, false);
        public T FindObject<T>(CriteriaOperator criteria) => (T)FindObject(GetClassInfo(typeof(T)), criteria, false);
        public T FindObject<T>(CriteriaOperator criteria, bool selectDeleted) => (T)FindObject(GetClassInfo(typeof(T)), criteria, selectDeleted);
        public T FindObject<T>(CriteriaOperator criteria, params SortProperty[] sorting) => (T)(object)Select(GetClassInfo(typeof(T)), criteria, new SortingCollection(sorting), 0, 1).FirstOrDefault();
        public T FindObject<T>(PersistentCriteriaEvaluationBehavior behavior, CriteriaOperator criteria) => (T)FindObject(GetClassInfo(typeof(T)), criteria, false);

        public XPQuery<T> Query<T>() => new XPQuery<T>(this);

        public object Evaluate(XPClassInfo classInfo, CriteriaOperator expression, CriteriaOperator criteria)
        {
            var items = Select(classInfo, criteria, null, 0, 0);
            if (expression is AggregateOperand agg && agg.IsTopLevel)
            {
                var ctx = NewEvalContext(null);
                ctx.TopLevelSet = items;
                return expression.Eval(ctx);
            }
            var first = items.FirstOrDefault();
            return first == null ? null : EvaluateOn(expression, first);
        }
        public object Evaluate(Type objType, CriteriaOperator expression, CriteriaOperator criteria) => Evaluate(GetClassInfo(objType), expression, criteria);
        public object Evaluate<T>(CriteriaOperator expression, CriteriaOperator criteria) => Evaluate(GetClassInfo(typeof(T)), expression, criteria);

        public object GetKeyValue(object theObject) => theObject is XPBaseObject xo ? xo.ClassInfo.KeyProperty?.GetValue(xo) : null;
        public bool IsNewObject(object theObject) => theObject is XPBaseObject xo && xo.IsNewObjectState;
        public bool IsObjectToSave(object theObject) => theObject is XPBaseObject xo && (ToSave.Contains(xo) || !CollectsChanges && xo.IsModifiedState);
        public bool IsObjectToSave(object theObject, bool includeParent) => IsObjectToSave(theObject);
        public bool IsObjectToDelete(object theObject) => theObject is XPBaseObject xo && ToDelete.Contains(xo);
        public bool IsObjectToDelete(object theObject, bool includeParent) => IsObjectToDelete(theObject);
        public bool IsObjectMarkedDeleted(object theObject) => theObject is XPBaseObject xo && xo.IsDeleted;
        public ICollection GetObjectsToSave() => ToSave.ToList();
        /// <summary>
        /// includeParent is ignored in these overloads and in IsObjectToSave and IsObjectToDelete;
        /// XPO also takes the parent session's pending objects into account for a nested unit of
        /// work.
        /// </summary>
        public ICollection GetObjectsToSave(bool includeParent) => ToSave.ToList();
        public ICollection GetObjectsToDelete() => ToDelete.ToList();
        public ICollection GetObjectsToDelete(bool includeParent) => ToDelete.ToList();
        public bool IsObjectFromThisSession(object theObject) => theObject is XPBaseObject xo && xo.Session == this;

        /// <summary>Objects of the store whose references point at the given object.</summary>
        public ICollection CollectReferencingObjects(object target)
        {
            var result = new List<object>();
            if (!(target is XPBaseObject t)) return result;
            foreach (var ci in Dictionary.Classes.Where(c => c.IsPersistent && !c.ClassType.IsAbstract && c == c.RootClass).ToList())
            {
                var refs = ci.ObjectProperties.Where(m => m.ReferenceType != null && m.ReferenceType.ClassType.IsInstanceOfType(t)).ToList();
                if (refs.Count == 0) continue;
                foreach (var o in LoadAll(ci)) if (refs.Any(m => ReferenceEquals(m.GetValue(o), t))) result.Add(o);
            }
            return result;
        }

        // ----- saving and deleting -----

        public virtual void Save(object theObject)
        {
            if (!(theObject is XPBaseObject obj)) return;
            if (obj.IsDeleted) return;
            var parts = new List<XPBaseObject> { obj };
            AddChangedAggregatedParts(obj, parts);
            if (CollectsChanges) { foreach (var o in parts) if (!ToSave.Contains(o)) ToSave.Add(o); return; }
            Flush(parts, new List<XPBaseObject>());
        }

        // As XPO does, saving an object saves its aggregated objects with it: here the changed ones of
        // its aggregated references and of the aggregated collections it has made, and theirs.
        private static void AddChangedAggregatedParts(XPBaseObject obj, List<XPBaseObject> parts)
        {
            var found = new List<XPBaseObject>();
            foreach (var made in obj.MadeCollections)
                if (obj.ClassInfo.FindMember(made.Key) is XPMemberInfo m && m.IsAggregated)
                    found.AddRange(made.Value.Cast<object>().OfType<XPBaseObject>());
            foreach (var m in obj.ClassInfo.Members.Where(m => m.IsAggregated && m.IsPersistent && !m.IsCollection))
                if (m.GetValue(obj) is XPBaseObject part) found.Add(part);
            foreach (var part in found)
            {
                if (part.IsDeleted || parts.Contains(part) || !part.IsChanged) continue;
                parts.Add(part);
                AddChangedAggregatedParts(part, parts);
            }
        }

        public void Save(ICollection objects) { foreach (var o in objects.Cast<object>().ToList()) Save(o); }
        public void Save(IEnumerable objects) { foreach (var o in objects.Cast<object>().ToList()) Save(o); }

        public virtual void Delete(object theObject)
        {
            if (!(theObject is XPBaseObject obj) || obj.IsDeleted) return;
            obj.CallOnDeleting();
            ObjectDeleting?.Invoke(this, new ObjectManipulationEventArgs(this, obj));
            foreach (var m in obj.ClassInfo.Members.Where(m => m.IsAssociation).ToList())
            {
                if (m.IsCollection)
                {
                    var items = ((IEnumerable)obj.GetMemberValue(m.Name))?.Cast<object>().ToList() ?? new List<object>();
                    var back = m.GetAssociatedMember();
                    foreach (var item in items.OfType<XPBaseObject>())
                    {
                        if (m.IsAggregated) Delete(item);
                        else if (back != null && !back.IsCollection && ReferenceEquals(back.GetValue(item), obj)) { back.SetValue(item, null); if (!CollectsChanges) Save(item); }
                    }
                }
                else if (m.IsAggregated && m.IsPersistent && m.GetValue(obj) is XPBaseObject part) Delete(part);
            }
            obj.IsDeleted = true;
            ToSave.Remove(obj);
            ChangeStamp++;
            if (obj.IsNewObjectState) { NewObjectsList.Remove(obj); }
            else if (CollectsChanges) { if (!ToDelete.Contains(obj)) ToDelete.Add(obj); }
            else Flush(new List<XPBaseObject>(), new List<XPBaseObject> { obj });
            obj.CallOnDeleted();
            ObjectDeleted?.Invoke(this, new ObjectManipulationEventArgs(this, obj));
        }

        public void Delete(ICollection objects) { foreach (var o in objects.Cast<object>().ToList()) Delete(o); }
        public void Delete(IEnumerable objects) { foreach (var o in objects.Cast<object>().ToList()) Delete(o); }

        /// <summary>
        /// Empty: in this stub deleting removes the row at once, either in Delete or at commit, so
        /// nothing waits to be purged, unlike XPO's deferred deletion, whose marked records this
        /// call removes.
        /// </summary>
        public void PurgeDeletedObjects() { }

        /// <summary>Writes saved and deleted objects: to the store, or for a nested unit of work to its parent.</summary>
        internal virtual void Flush(List<XPBaseObject> save, List<XPBaseObject> delete)
        {
            saving++;
            try
            {
                var done = new List<XPBaseObject>();
                // OnSaving may change or create other objects: call it until every object to save has had it.
                for (int i = 0; i < save.Count; i++)
                {
                    var o = save[i];
                    if (o.IsDeleted) continue;
                    o.CallOnSaving();
                    ObjectSaving?.Invoke(this, new ObjectManipulationEventArgs(this, o));
                    done.Add(o);
                    foreach (var extra in ToSave.ToList()) if (!save.Contains(extra) && CollectsChanges) save.Add(extra);
                }
                var store = Store;
                foreach (var o in done) EnsureKey(o, store, done);
                for (int i = 0; i < done.Count; i++) WriteObject(done[i], store, done);
                foreach (var o in delete)
                {
                    var ci = o.ClassInfo;
                    var key = ci.KeyProperty?.GetValue(o);
                    // The row is removed outright; XPO instead marks the rows of classes that use
                    // deferred deletion with a GCRecord value.
                    if (key != null) store.Remove(ci.TableName, key);
                    Identity.Remove(IdentityKey(ci, key));
                }
                store.Persist();
                foreach (var o in done)
                {
                    o.CallOnSaved();
                    ObjectSaved?.Invoke(this, new ObjectManipulationEventArgs(this, o));
                }
                ChangeStamp++;
            }
            finally { saving--; }
        }

        private void EnsureKey(XPBaseObject o, InMemoryDataStore store, List<XPBaseObject> done)
        {
            var ci = o.ClassInfo;
            var keyMember = ci.KeyProperty;
            if (keyMember == null) throw new InvalidOperationException("The class " + ci.FullName + " has no key member.");
            if (!o.IsNewObjectState) return;
            object key = keyMember.GetValue(o);
            bool empty = key == null || key.Equals(keyMember.ConvertForMember(null)) || key is int i && i <= 0 && ci.ClassType.IsSubclassOf(typeof(XPObject));
            if (empty && (keyMember.IsAutoGenerate || Nullable.GetUnderlyingType(keyMember.MemberType) == typeof(Guid) || keyMember.MemberType == typeof(Guid)))
            {
                o.BeginLoading();
                try { keyMember.SetValue(o, store.NextKey(ci.TableName, keyMember.MemberType)); }
                finally { o.EndLoading(); }
            }
        }

        private void WriteObject(XPBaseObject o, InMemoryDataStore store, List<XPBaseObject> done)
        {
            var ci = o.ClassInfo;
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var m in ci.PersistentProperties)
            {
                object v = m.GetValue(o);
                if (v is XPBaseObject target)
                {
                    if (target.IsNewObjectState)
                    {
                        if (target.Session == this && !target.IsDeleted && !done.Contains(target)) { done.Add(target); target.CallOnSaving(); EnsureKey(target, store, done); }
                        else EnsureKey(target, store, done);
                    }
                    v = target.IsDeleted ? null : target.ClassInfo.KeyProperty?.GetValue(target);
                }
                values[m.MappingField] = v;
            }
            object key = ci.KeyProperty.GetValue(o);
            bool check = LockingOption == LockingOption.Optimistic && ci.OptimisticLocking && !o.IsNewObjectState && !uncheckedTypes.Any(t => t.IsInstanceOfType(o));
            o.StoredVersion = store.Write(ci.TableName, ci.ClassType, key, values, o.StoredVersion, check);
            Identity[IdentityKey(ci, key)] = o;
            if (o.IsNewObjectState) { o.IsNewObjectState = false; NewObjectsList.Remove(o); }
            o.IsModifiedState = false;
        }

        // ----- transactions -----

        public virtual void BeginTransaction() { explicitTransaction = true; }

        public virtual void CommitTransaction()
        {
            BeforeCommitTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
            var save = ToSave.ToList();
            var delete = ToDelete.ToList();
            ToSave.Clear(); ToDelete.Clear();
            try { Flush(save, delete); }
            catch
            {
                foreach (var o in save) if (!ToSave.Contains(o)) ToSave.Add(o);
                foreach (var o in delete) if (!ToDelete.Contains(o)) ToDelete.Add(o);
                throw;
            }
            explicitTransaction = false;
            AfterCommitTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
        }

        public virtual void RollbackTransaction()
        {
            BeforeRollbackTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
            var touched = ToSave.Concat(ToDelete).Distinct().ToList();
            ToSave.Clear(); ToDelete.Clear();
            foreach (var o in touched)
            {
                o.IsDeleted = false;
                if (o.IsNewObjectState) { NewObjectsList.Remove(o); o.IsDeleted = true; continue; }
                o.IsModifiedState = false;
                o.StoredVersion = -1;
                RefreshObject(o);
            }
            foreach (var o in NewObjectsList.ToList()) o.IsDeleted = true;
            NewObjectsList.Clear();
            explicitTransaction = false;
            ChangeStamp++;
            AfterRollbackTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
        }

        public void RollbackTransaction(bool ignoreErrors) => RollbackTransaction();

        /// <summary>Reads the object's values again from where this session loads them.</summary>
        internal virtual void RefreshObject(XPBaseObject o)
        {
            var ci = o.ClassInfo;
            var key = ci.KeyProperty?.GetValue(o);
            var row = key == null ? null : Store.Find(ci.TableName, key);
            if (row != null) { o.IsModifiedState = false; FillFromRow(o, ci, row); }
        }

        public void Reload(object theObject) { if (theObject is XPBaseObject o && !o.IsNewObjectState) { o.IsModifiedState = false; o.StoredVersion = -1; RefreshObject(o); } }
        public void Reload(object theObject, bool forceAggregatesReload) => Reload(theObject);
        /// <summary>Reloads every stored object the session holds from its store.</summary>
        public void Reload() { foreach (var o in Identity.Values.ToList()) Reload(o); }

        public void ReloadChangedObjects()
        {
            foreach (var o in Identity.Values.ToList()) if (!o.IsModifiedState && !o.IsNewObjectState) RefreshObject(o);
        }

        public void DropIdentityMap()
        {
            foreach (var kv in Identity.Where(kv => !kv.Value.IsModifiedState && !ToSave.Contains(kv.Value) && !ToDelete.Contains(kv.Value)).ToList()) Identity.Remove(kv.Key);
            ChangeStamp++;
        }

        public UnitOfWork BeginNestedUnitOfWork() => new NestedUnitOfWork(this);
        public NestedUnitOfWork GetNestedUnitOfWork() => new NestedUnitOfWork(this);

        /// <summary>Commits what this session collected (a unit of work's changes, or an explicit transaction).</summary>
        public virtual void CommitChanges() => CommitTransaction();
        public void RevertChanges() => RollbackTransaction();
        public void DropChanges() => RollbackTransaction();
        public void Rollback() => RollbackTransaction();
        public void ConformIdentityMap() => DropIdentityMap();
        public IDisposable Enlist() => new Scope(null);
        /// <summary>Ends an enlistment that Enlist() began.</summary>
        public void Enlist(IDisposable scope) => scope?.Dispose();

        /// <summary>Makes a new object of the class in this session.</summary>
        public T NewObject<T>() => (T)(object)CreateObjectInstance(typeof(T), false);
        public void RegisterObject(object theObject) => Save(theObject);
        public string GetNewGuid() => Guid.NewGuid().ToString();
        public object GetGCRecord(object gcRecord) => gcRecord;
        public IDataLayer GetDataLayer() => DataLayer ?? (ConnectedDataLayer());
        private IDataLayer ConnectedDataLayer() { Connect(); return DataLayer; }

        /// <summary>The number the store gives a persistent class (its object type record).</summary>
        public int GetIdForObjectType(Type type, bool createIfNotExists) => Store.ObjectTypeId(type?.FullName);
        public int GetIdForObjectType(XPClassInfo classInfo, bool createIfNotExists) => Store.ObjectTypeId(classInfo?.FullName);

        public ObjectState GetObjectState(object theObject)
        {
            if (!(theObject is XPBaseObject o) || o.Session != this) return ObjectState.Unknown;
            if (o.IsDeleted) return ObjectState.Deleted;
            if (o.IsNewObjectState) return ObjectState.New;
            if (o.IsModifiedState || ToSave.Contains(o)) return ObjectState.Modified;
            return ObjectState.Unchanged;
        }

        public ICollection NewObjects => NewObjectsList.Where(o => !o.IsDeleted).ToList();
        public ICollection ChangedObjects => Identity.Values.Where(o => o.IsModifiedState && !o.IsDeleted).ToList();
        public ICollection DeletedObjects => ToDelete.ToList();

        /// <summary>While the returned scope is open, objects read are not announced through ObjectLoaded.</summary>
        public IDisposable DisableObjectLoadingEvents()
        {
            var handlers = ObjectLoaded;
            ObjectLoaded = null;
            return new Scope(() => ObjectLoaded = handlers);
        }

        /// <summary>While the returned scope is open, saving objects of T does not check that their rows are unchanged.</summary>
        public IDisposable DisableObjectConcurrencyChecks<T>()
        {
            var type = typeof(T);
            uncheckedTypes.Add(type);
            return new Scope(() => uncheckedTypes.Remove(type));
        }

        private readonly List<Type> uncheckedTypes = new List<Type>();

        private sealed class Scope : IDisposable
        {
            private Action onDispose;
            public Scope(Action onDispose) { this.onDispose = onDispose; }
            public void Dispose() { onDispose?.Invoke(); onDispose = null; }
        }

        /// <summary>The logged-in user the program attaches to the session.</summary>
        public object User { get; set; }
        public string UserName { get => userName ?? User?.ToString() ?? Environment.UserName; set => userName = value; }
        private string userName;
        public bool? IsObjectModifiedOnNonPersistentPropertyChange { get; set; }
        public XPDictionary ClassInfo => Dictionary;

        // ----- raw SQL: needs SQL Server, which is not here -----

        internal Exception ServerMissing() => new UnableToOpenDatabaseException(ConnectionString, new InvalidOperationException("A network-related or instance-specific error occurred while establishing a connection to SQL Server. The server was not found or was not accessible."));

        /// <summary>
        /// Every raw SQL call here throws the exception built by ServerMissing; XPO runs the
        /// statement on the connected database.
        /// </summary>
        public object ExecuteScalar(string sql) => throw ServerMissing();
        public T ExecuteScalar<T>(string sql) => (T)ExecuteScalar(sql);
        public object ExecuteScalar(string sql, string[] parameterNames, object[] parameterValues) => throw ServerMissing();
        public object ExecuteScalar(string sql, QueryParameterCollection parameters) => throw ServerMissing();
        public object ExecuteScalar(string sql, QueryParameterCollection parameters, string[] parameterNames) => throw ServerMissing();
        public int ExecuteNonQuery(string sql) => throw ServerMissing();
        public int ExecuteNonQuery(string sql, string[] parameterNames, object[] parameterValues) => throw ServerMissing();
        public int ExecuteNonQuery(string sql, QueryParameterCollection parameters) => throw ServerMissing();
        public int ExecuteNonQuery(string sql, QueryParameterCollection parameters, string[] parameterNames) => throw ServerMissing();
        public SelectedData ExecuteQuery(string sql) => throw ServerMissing();
        public SelectedData ExecuteQuery(string sql, string[] parameterNames, object[] parameterValues) => throw ServerMissing();
        public SelectedData ExecuteQuery(string sql, QueryParameterCollection parameters) => throw ServerMissing();
        public SelectedData ExecuteQuery(string sql, QueryParameterCollection parameters, string[] parameterNames) => throw ServerMissing();
        public SelectedData ExecuteQueryWithMetadata(string sql) => throw ServerMissing();
        public SelectedData ExecuteQueryWithMetadata(string sql, string[] parameterNames, object[] parameterValues) => throw ServerMissing();
        public SelectedData ExecuteSproc(string sprocName, params OperandValue[] parameters) => throw ServerMissing();
        public SelectedData ExecuteSprocGetResultSet(string sprocName, params OperandValue[] parameters) => throw ServerMissing();

        /// <summary>The database connection of the session: a SQL Server connection that fails to open, as the server is not here.</summary>
        public System.Data.IDbConnection Connection => SqlConnectionFor(ConnectionString);

        internal static System.Data.IDbConnection SqlConnectionFor(string connectionString)
        {
            var parts = (connectionString ?? "").Split(';').Where(p => p.Trim().Length > 0 && !p.Trim().StartsWith("XpoProvider", StringComparison.OrdinalIgnoreCase)).ToList();
            parts.Add("Connect Timeout=2");
            try { return new System.Data.SqlClient.SqlConnection(string.Join(";", parts)); }
            catch (Exception) { return new System.Data.SqlClient.SqlConnection("Data Source=(missing);Connect Timeout=2"); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ReferenceEquals(defaultSession, this)) defaultSession = null;
            base.Dispose(disposing);
        }
    }
}
