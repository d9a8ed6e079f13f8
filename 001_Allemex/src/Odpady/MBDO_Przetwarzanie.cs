using System.ComponentModel;
using Allemex.Odpady.ViewModel;

namespace Allemex.Obywatelskie.MBDO
{
    /// <summary>The texts of the annex 7 records' kinds, as the lists' kind editor shows them.</summary>
    public static class Przetwarzanie
    {
        /// <summary>The kind as shown (its Description, e.g. "Przyjęcie").</summary>
        public static string ObrazDlaTypu(Zalacznik7_Typ Typ)
        {
            var opis = (DescriptionAttribute)System.Attribute.GetCustomAttribute(typeof(Zalacznik7_Typ).GetField(Typ.ToString()), typeof(DescriptionAttribute));
            return opis?.Description ?? Typ.ToString();
        }

        /// <summary>The kind's name (e.g. "Przyjecie").</summary>
        public static string ImieDlaTypu(Zalacznik7_Typ Typ) => Typ.ToString();
    }
}
