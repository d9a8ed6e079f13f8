// Stand-in for the DevExpress type DevExpress.Data.Filtering.BetweenOperator: begin <= test <= end.
namespace DevExpress.Data.Filtering
{
    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }
        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
        {
            TestExpression = testExpression; BeginExpression = beginExpression; EndExpression = endExpression;
        }
        public BetweenOperator(string testProperty, object beginValue, object endValue)
            : this(new OperandProperty(testProperty), OperandValue.From(beginValue), OperandValue.From(endValue)) { }
        public BetweenOperator(string testProperty, CriteriaOperator beginExpression, CriteriaOperator endExpression)
            : this(new OperandProperty(testProperty), beginExpression, endExpression) { }

        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }

        public override string ToString() => BinaryOperator.Text(TestExpression) + " Between(" + BeginExpression + ", " + EndExpression + ")";

        internal override object Eval(EvalContext context)
        {
            object v = TestExpression?.Eval(context);
            return EvalContext.IsTrue(EvalContext.Binary(BinaryOperatorType.GreaterOrEqual, v, BeginExpression?.Eval(context)))
                && EvalContext.IsTrue(EvalContext.Binary(BinaryOperatorType.LessOrEqual, v, EndExpression?.Eval(context)));
        }
    }
}
