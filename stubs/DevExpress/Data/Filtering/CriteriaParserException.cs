// Stand-in for the DevExpress type DevExpress.Data.Filtering.CriteriaParserException: criteria text that cannot be read.
using System;

namespace DevExpress.Data.Filtering
{
    public class CriteriaParserException : Exception
    {
        public CriteriaParserException(string message) : base(message) { }
    }

    /// <summary>A property path that the evaluated object does not have.</summary>
    public class InvalidPropertyPathException : Exception
    {
        public InvalidPropertyPathException(string message) : base(message) { }
    }
}
