/*
 * Extends the weighing ticket line with two NonPersistent aliases and with persistent fields for
 * three parties, a tare, packaging, a city and text notes. XPO creates no columns for
 * NonPersistent members; they only forward to other members of the line. Each persistent setter
 * goes through SetPropertyValue. That call raises XPO's change notification, so the session treats
 * the object as modified and stores the new value on commit.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The members of a weighing ticket line that the ticket list copies into a ticket's copy.</summary>
    public partial class KwitWagowy_Pozycja
    {
        /// <summary>The quantity of the line's goods (IloscTowaru: the goods' mass).</summary>
        [NonPersistent]
        public decimal Ilosc
        {
            get { return IloscTowaru; }
            set { MasaTowaru = value; }
        }

        /// <summary>The line's comment: its description.</summary>
        [NonPersistent]
        public string Komentarz
        {
            // Both directions go to Opis, so this alias has no storage of its own, and setting
            // Komentarz changes Opis.
            get { return Opis; }
            set { Opis = value; }
        }

        /// <summary>
        /// The three party references use the same type but separate fields, so XPO keeps a
        /// separate reference column for each and any two may point at different parties.
        /// </summary>
        Allemex.Kontrahenci.xKontrahent fxKontrahent;
        public Allemex.Kontrahenci.xKontrahent xKontrahent
        {
            get { return fxKontrahent; }
            // The first argument must equal the property name, because XPO reports the change
            // under that name.
            set { SetPropertyValue("xKontrahent", ref fxKontrahent, value); }
        }

        Allemex.Kontrahenci.xKontrahent fKontrahentZrodlowy;
        public Allemex.Kontrahenci.xKontrahent KontrahentZrodlowy
        {
            get { return fKontrahentZrodlowy; }
            set { SetPropertyValue("KontrahentZrodlowy", ref fKontrahentZrodlowy, value); }
        }

        Allemex.Kontrahenci.xKontrahent fZdawca;
        /// <summary>The one who hands the line's goods over.</summary>
        public Allemex.Kontrahenci.xKontrahent Zdawca
        {
            get { return fZdawca; }
            set { SetPropertyValue("Zdawca", ref fZdawca, value); }
        }

        decimal fTaraWaga;
        /// <summary>The tare weighed on the scale.</summary>
        public decimal TaraWaga
        {
            get { return fTaraWaga; }
            set { SetPropertyValue("TaraWaga", ref fTaraWaga, value); }
        }

        string fTypDokumentu_Opis;
        /// <summary>
        /// Size sets the database column length to 255 characters; KontroleJakosci below gets 1024.
        /// </summary>
        [Size(255)]
        public string TypDokumentu_Opis
        {
            get { return fTypDokumentu_Opis; }
            set { SetPropertyValue("TypDokumentu_Opis", ref fTypDokumentu_Opis, value); }
        }

        string fKontroleJakosci;
        [Size(1024)]
        public string KontroleJakosci
        {
            get { return fKontroleJakosci; }
            set { SetPropertyValue("KontroleJakosci", ref fKontroleJakosci, value); }
        }

        string fxSrodekWnetrz;
        [Size(255)]
        public string xSrodekWnetrz
        {
            get { return fxSrodekWnetrz; }
            set { SetPropertyValue("xSrodekWnetrz", ref fxSrodekWnetrz, value); }
        }

        Allemex.Dodatki.Slowniki.Opakowanie fxOpakowanie;
        /// <summary>The packaging the line's goods came in.</summary>
        public Allemex.Dodatki.Slowniki.Opakowanie xOpakowanie
        {
            get { return fxOpakowanie; }
            set { SetPropertyValue("xOpakowanie", ref fxOpakowanie, value); }
        }

        string fMiasto;
        [Size(255)]
        public string Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue("Miasto", ref fMiasto, value); }
        }
    }
}
