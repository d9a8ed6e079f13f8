// Stand-in for the DevExpress type DevExpress.Xpo.Exceptions.PropertyMissingException: a class has no member of the asked name.
using System;

namespace DevExpress.Xpo.Exceptions
{
    public class PropertyMissingException : Exception
    {
        public PropertyMissingException(string objectType, string propertyName) : base("The '" + objectType + "' object does not have the '" + propertyName + "' property.") { }
    }
}
