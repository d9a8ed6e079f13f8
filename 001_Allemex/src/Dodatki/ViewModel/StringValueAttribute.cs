using System;
using System.Reflection;

namespace Allemex.Dodatki.ViewModel
{
    /// <summary>
    /// Attaches a display text to an enum field.
    /// </summary>
    public class StringValueAttribute : Attribute
    {
        public string StringValue { get; protected set; }

        public StringValueAttribute(string value)
        {
            this.StringValue = value;
        }
    }


    public static class dsEnum
    {
        /// <summary>
        /// Returns the text of the first StringValueAttribute on the enum field, or null if the
        /// value has no named field or no attribute.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            // Get the type
            Type type = value.GetType();

            // Get fieldinfo for this type
            FieldInfo fieldInfo = type.GetField(value.ToString());
            // Combined flag values or undefined numbers have no field of that name.
            if (fieldInfo == null) return null;

            // Get the stringvalue attributes
            StringValueAttribute[] attribs = fieldInfo.GetCustomAttributes(
                typeof(StringValueAttribute), false) as StringValueAttribute[];

            // Return the first if there was a match.
            return attribs.Length > 0 ? attribs[0].StringValue : null;
        }
    }
}
