using System;
using System.ComponentModel;

namespace Allemex.Odpady
{
    /// <summary>Texts of enum values for the lists and printouts.</summary>
    public static class OpisEnum
    {
        /// <summary>The value's [Description] text, else its name (its number when the enum does not define it).</summary>
        public static string GetDescription(this Enum Wartosc)
        {
            var Pole = Wartosc.GetType().GetField(Wartosc.ToString());
            var Opis = Pole == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(Pole, typeof(DescriptionAttribute));
            return Opis?.Description ?? Wartosc.ToString();
        }
    }
}
