// Stand-in for the DevExpress type DevExpress.Xpo.SortProperty: a property (or expression) and direction to sort objects by.
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public class SortProperty
    {
        public SortProperty() { }
        public SortProperty(string propertyName, SortingDirection direction) : this(new OperandProperty(propertyName), direction) { }
        public SortProperty(CriteriaOperator property, SortingDirection direction) { Property = property; Direction = direction; }

        public CriteriaOperator Property { get; set; }
        public SortingDirection Direction { get; set; }
        public string PropertyName
        {
            get => Property is OperandProperty p ? p.PropertyName : Property?.ToString();
            set => Property = new OperandProperty(value);
        }
    }
}
