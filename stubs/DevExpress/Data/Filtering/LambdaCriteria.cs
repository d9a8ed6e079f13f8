// Part of the criteria stand-in (no DevExpress counterpart): turns a lambda over a persistent class into criteria operators.
using System;
using System.Linq;
using System.Linq.Expressions;

namespace DevExpress.Data.Filtering
{
    internal static class LambdaCriteria
    {
        public static CriteriaOperator Convert(LambdaExpression lambda) => Visit(lambda.Body, lambda.Parameters[0]);

        private static CriteriaOperator Visit(Expression e, ParameterExpression p)
        {
            switch (e.NodeType)
            {
                case ExpressionType.AndAlso: case ExpressionType.And when e.Type == typeof(bool):
                    return GroupOperator.Combine(GroupOperatorType.And, Visit(((BinaryExpression)e).Left, p), Visit(((BinaryExpression)e).Right, p));
                case ExpressionType.OrElse: case ExpressionType.Or when e.Type == typeof(bool):
                    return GroupOperator.Combine(GroupOperatorType.Or, Visit(((BinaryExpression)e).Left, p), Visit(((BinaryExpression)e).Right, p));
                case ExpressionType.Not:
                    return new NotOperator(Visit(((UnaryExpression)e).Operand, p));
                case ExpressionType.Convert: case ExpressionType.ConvertChecked: case ExpressionType.Quote:
                    if (UsesParameter(e, p)) return Visit(((UnaryExpression)e).Operand, p);
                    break;
                case ExpressionType.Equal: return Bin(e, p, BinaryOperatorType.Equal);
                case ExpressionType.NotEqual: return Bin(e, p, BinaryOperatorType.NotEqual);
                case ExpressionType.GreaterThan: return Bin(e, p, BinaryOperatorType.Greater);
                case ExpressionType.GreaterThanOrEqual: return Bin(e, p, BinaryOperatorType.GreaterOrEqual);
                case ExpressionType.LessThan: return Bin(e, p, BinaryOperatorType.Less);
                case ExpressionType.LessThanOrEqual: return Bin(e, p, BinaryOperatorType.LessOrEqual);
                case ExpressionType.Add: return Bin(e, p, BinaryOperatorType.Plus);
                case ExpressionType.Subtract: return Bin(e, p, BinaryOperatorType.Minus);
                case ExpressionType.Multiply: return Bin(e, p, BinaryOperatorType.Multiply);
                case ExpressionType.Divide: return Bin(e, p, BinaryOperatorType.Divide);
                case ExpressionType.Parameter when e == p: return new OperandProperty("This");
                case ExpressionType.MemberAccess when UsesParameter(e, p):
                    var m = (MemberExpression)e;
                    if (m.Expression == p) return new OperandProperty(m.Member.Name);
                    var inner = Visit(m.Expression, p);
                    if (inner is OperandProperty ip) return new OperandProperty(ip.PropertyName == "This" ? m.Member.Name : ip.PropertyName + "." + m.Member.Name);
                    break;
                case ExpressionType.Call when UsesParameter(e, p):
                    var call = (MethodCallExpression)e;
                    if (call.Method.DeclaringType == typeof(string) && call.Object != null)
                    {
                        var target = Visit(call.Object, p);
                        var args = call.Arguments.Select(a => Visit(a, p)).ToList();
                        // Only Contains, StartsWith, EndsWith, ToUpper, ToLower and Trim become
                        // functions here. Other string calls that use the parameter, such as
                        // Substring or Replace, fall through to the NotSupportedException below,
                        // whereas the DevExpress lambda conversion maps many more of them.
                        switch (call.Method.Name)
                        {
                            case "Contains": return new FunctionOperator(FunctionOperatorType.Contains, target, args[0]);
                            case "StartsWith": return new FunctionOperator(FunctionOperatorType.StartsWith, target, args[0]);
                            case "EndsWith": return new FunctionOperator(FunctionOperatorType.EndsWith, target, args[0]);
                            case "ToUpper": return new FunctionOperator(FunctionOperatorType.Upper, target);
                            case "ToLower": return new FunctionOperator(FunctionOperatorType.Lower, target);
                            case "Trim": return new FunctionOperator(FunctionOperatorType.Trim, target);
                        }
                    }
                    if (call.Method.Name == "IsNullOrEmpty" && call.Method.DeclaringType == typeof(string))
                        return new FunctionOperator(FunctionOperatorType.IsNullOrEmpty, Visit(call.Arguments[0], p));
                    break;
                case ExpressionType.Conditional when UsesParameter(e, p):
                    var c = (ConditionalExpression)e;
                    return new FunctionOperator(FunctionOperatorType.Iif, Visit(c.Test, p), Visit(c.IfTrue, p), Visit(c.IfFalse, p));
            }
            if (!UsesParameter(e, p))
                return new OperandValue(Expression.Lambda(e).Compile().DynamicInvoke());
            throw new NotSupportedException("The expression '" + e + "' cannot be turned into criteria.");
        }

        private static CriteriaOperator Bin(Expression e, ParameterExpression p, BinaryOperatorType type)
        {
            var b = (BinaryExpression)e;
            return new BinaryOperator(Visit(b.Left, p), Visit(b.Right, p), type);
        }

        private static bool UsesParameter(Expression e, ParameterExpression p)
        {
            bool found = false;
            new Finder(p, () => found = true).Visit(e);
            return found;
        }

        private sealed class Finder : ExpressionVisitor
        {
            private readonly ParameterExpression p; private readonly Action hit;
            public Finder(ParameterExpression p, Action hit) { this.p = p; this.hit = hit; }
            protected override Expression VisitParameter(ParameterExpression node) { if (node == p) hit(); return node; }
        }
    }
}
