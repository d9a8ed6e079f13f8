// Part of the XPO stand-in (no DevExpress counterpart of its own): FindObject with a lambda, as the callers write it; null criteria keep the instance method.
using System;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    public static class SessionLambdaExtensions
    {
        public static T FindObject<T>(this Session session, Expression<Func<T, bool>> criteria) => session.FindObject<T>(CriteriaOperator.FromLambda(criteria));
    }
}
