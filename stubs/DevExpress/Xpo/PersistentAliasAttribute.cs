// Stand-in for the DevExpress type DevExpress.Xpo.PersistentAliasAttribute: a member computed from criteria over persistent members (EvaluateAlias).
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class PersistentAliasAttribute : Attribute
    {
        public PersistentAliasAttribute(string aliasExpression) { AliasExpression = aliasExpression; }
        public string AliasExpression { get; }
        public DevExpress.Data.Filtering.CriteriaOperator Criteria => DevExpress.Data.Filtering.CriteriaOperator.Parse(AliasExpression);
    }
}
