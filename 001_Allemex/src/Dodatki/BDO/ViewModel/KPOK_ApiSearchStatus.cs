using System.ComponentModel;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>The statuses a search of the register's waste collection cards (KPOK) can ask for: the register's name and its caption.</summary>
    public enum KPOK_ApiSearchStatus
    {
        [StringValue("PLANNED")]
        [Description("Planowana")]
        PLANNED = 1,
        [StringValue("APPROVED")]
        [Description("Zatwierdzona")]
        APPROVED = 2,
        [StringValue("WITHDRAWN")]
        [Description("Wycofana")]
        WITHDRAWN = 3,
        [StringValue("CONFIRMATION_GENERATED")]
        [Description("Potwierdzenie wygenerowane")]
        CONFIRMATION_GENERATED = 5,
        [StringValue("REJECTED")]
        [Description("Odrzucona")]
        REJECTED = 6,
        [StringValue("RECEIVE_CONFIRMATION")]
        [Description("Zrealizowane przejęcie")]
        RECEIVE_CONFIRMATION = 7
    }

    /// <summary>How a card search gives its period: a range of dates, or a whole year.</summary>
    public enum TypOkresu
    {
        [Description("OKRES")]
        Okres = 0,
        [Description("ROK")]
        Rok = 1
    }
}

namespace Allemex.Dodatki.ViewModel
{
    /// <summary>The texts attached to enum members: their StringValue and their Description.</summary>
    public static class EnumEx
    {
        public static string GetStringValueFromEnum(System.Enum Wartosc) => Wartosc.GetStringValue();

        /// <summary>The Description of the member; its name when it has none.</summary>
        public static string GetDescription(System.Enum Wartosc)
        {
            var Pole = Wartosc.GetType().GetField(Wartosc.ToString());
            var Opis = Pole == null ? null : (DescriptionAttribute)System.Attribute.GetCustomAttribute(Pole, typeof(DescriptionAttribute));
            return Opis?.Description ?? Wartosc.ToString();
        }

        /// <summary>
        /// The StringValue of the member of T a caption names ("Description", or "StringValue -
        /// Description " as the lists show it); null when no member is named.
        /// </summary>
        public static string GetStringValueFromEnum<T>(string Tekst) where T : struct
        {
            string Szukany = (Tekst ?? "").Trim();
            foreach (System.Enum Wartosc in System.Enum.GetValues(typeof(T)))
                if (GetDescription(Wartosc) == Szukany || (GetStringValueFromEnum(Wartosc) + " - " + GetDescription(Wartosc)) == Szukany)
                    return GetStringValueFromEnum(Wartosc);
            return null;
        }
    }
}
