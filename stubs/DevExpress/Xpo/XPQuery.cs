// Stand-in for the DevExpress type DevExpress.Xpo.XPQuery<T>: LINQ over the objects of a session (LINQ to objects on the session's instances).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class XPQuery<T> : IOrderedQueryable<T>
    {
        public XPQuery(Session session) { Session = session ?? Session.DefaultSession; }
        public XPQuery() : this(Session.DefaultSession) { }
        public XPQuery(Session session, bool inTransaction) : this(session) { InTransaction = inTransaction; }

        public Session Session { get; }
        public bool InTransaction { get; }

        private IQueryable<T> Source
        {
            get
            {
                // Each enumeration loads every object of T and filters it in memory. DevExpress
                // XPQuery instead translates the expression into a query that the data store runs.
                var ci = XPDictionary.Default.GetClassInfo(typeof(T));
                IEnumerable<object> items = Session.LoadAll(ci);
                if (InTransaction) items = items.Concat(Session.NewObjectsList.Where(o => o is T && !o.IsDeleted));
                return items.Cast<T>().ToList().AsQueryable();
            }
        }

        public Type ElementType => typeof(T);
        public Expression Expression => Source.Expression;
        public IQueryProvider Provider => Source.Provider;
        public IEnumerator<T> GetEnumerator() => Source.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public static CriteriaOperator TransformExpression(Session session, Expression<Func<T, bool>> expression) => CriteriaOperator.FromLambda(expression);
        public static CriteriaOperator TransformExpression(Expression<Func<T, bool>> expression) => CriteriaOperator.FromLambda(expression);
    }
}
