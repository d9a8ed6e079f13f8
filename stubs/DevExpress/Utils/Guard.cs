// Stand-in for the DevExpress type DevExpress.Utils.Guard: checks of arguments.
using System;

namespace DevExpress.Utils
{
    public static class Guard
    {
        public static T ArgumentMatchType<T>(object value, string name) =>
            value is T result ? result : throw new ArgumentException("The argument must be of the " + typeof(T).Name + " type.", name);
    }
}
