using System.Drawing;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>The icons of the PPS-3 list's menus, read by name from the ZSEiE windows' resources.</summary>
    internal static class Zasoby
    {
        static Image Obraz(string Nazwa)
        {
            return (Image)Properties.Resources.ResourceManager.GetObject(Nazwa);
        }

        public static Image ikonka_blokcyfr => Obraz("ikonka_blokcyfr");
        public static Image ikonka_dodaj_2 => Obraz("ikonka_dodaj_2");
        public static Image ikonka_dolar => Obraz("ikonka_dolar");
        public static Image ikonka_edycja => Obraz("ikonka_edycja");
        public static Image ikonka_jednostka => Obraz("ikonka_jednostka");
        public static Image ikonka_konfiguracja => Obraz("ikonka_konfiguracja");
        public static Image ikonka_koperta_zamknieta => Obraz("ikonka_koperta_zamknieta");
        public static Image ikonka_odpady => Obraz("ikonka_odpady");
        public static Image ikonka_reset => Obraz("ikonka_reset");
        public static Image ikonka_ustawienia => Obraz("ikonka_ustawienia");
        public static Image ikonka_uwaga_potwierdzenie => Obraz("ikonka_uwaga_potwierdzenie");
        public static Image ikonka_widok => Obraz("ikonka_widok");
        public static Image ikonka_wydatek => Obraz("ikonka_wydatek");
        public static Image ikonka_zmiana_wyglądu => Obraz("ikonka_zmiana_wyglądu");
        public static Image karta => Obraz("karta");
    }

    /// <summary>The BDO settings the PPS-3 documents read: the active base orders of ZSEiE waste.</summary>
    public class xBDO
    {
        public System.Collections.Generic.IList<ZlecenieBazoweOdpadowZSEiE> ZleceniaBazoweOdpadowZSEiE { get; private set; }

        /// <summary>The settings as stored in the program's database.</summary>
        public static xBDO Pobierz()
        {
            return new xBDO { ZleceniaBazoweOdpadowZSEiE = new DevExpress.Xpo.XPCollection<ZlecenieBazoweOdpadowZSEiE>(DevExpress.Xpo.XpoDefault.Session) };
        }
    }

    /// <summary>A base order of ZSEiE waste: its own number, the number of the document it was made for and whether it is active.</summary>
    public class ZlecenieBazoweOdpadowZSEiE : DevExpress.Xpo.XPLiteObject
    {
        public ZlecenieBazoweOdpadowZSEiE() : base() { }
        public ZlecenieBazoweOdpadowZSEiE(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key(true)]
        public int Id { get; set; }
        public string Numer { get; set; }
        public string NumerDokumentu { get; set; }
        public bool Aktywny { get; set; }
    }
}
