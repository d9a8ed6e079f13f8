using DevExpress.Data.Filtering;

namespace Allemex.Odpady.OknaDokumentow
{
    /// <summary>The fields of the document lists' filters, by the name of the property they compare.</summary>
    public enum ExpressionTag
    {
        DataWystawienia,
        kJednostkaOrganizacyjna
    }

    /// <summary>How a filter expression wraps its operand.</summary>
    public enum UnaryExpressionOperator
    {
        /// <summary>The operand in brackets, as one group.</summary>
        Group
    }

    /// <summary>Comparisons of a filter field with a value.</summary>
    public static class BinaryExpression
    {
        /// <summary>The field equals the value.</summary>
        public static CriteriaOperator Eq(ExpressionTag Pole, object Wartosc) => new BinaryOperator(Pole.ToString(), Wartosc, BinaryOperatorType.Equal);
    }

    /// <summary>A filter of a document list: one operand under an operator; handed to an XPCollection as its criteria.</summary>
    public class UnaryExpression
    {
        readonly CriteriaOperator Operand;
        readonly UnaryExpressionOperator Operator;

        public UnaryExpression(CriteriaOperator Operand, UnaryExpressionOperator Operator)
        {
            this.Operand = Operand;
            this.Operator = Operator;
        }

        public static implicit operator CriteriaOperator(UnaryExpression Wyrazenie)
        {
            if (Wyrazenie == null) return null;
            return Wyrazenie.Operator == UnaryExpressionOperator.Group ? new GroupOperator(Wyrazenie.Operand) : Wyrazenie.Operand;
        }
    }
}
