using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.BDO.Narzedzia;

namespace Allemex.Dodatki.BDO.GUI.SprawozdaniaOdpadowe
{
    /// <summary>
    /// The edit dialogs of the waste report window's sections: the row (xModel) with its properties
    /// to edit, OK keeps the edits, Anuluj leaves the window with DialogResult.Cancel.
    /// </summary>
    public class BDO_Sprawozdanie_Odpady_Okno_Edycja<T> : Przegladanie_Pojedyncze_Ekran where T : class
    {
        public BDO_Sprawozdanie_Odpady_Okno_Edycja(Session Sesja, string Tytul)
        {
            this.Sesja = Sesja;
            this.Text = Tytul;
        }

        /// <summary>The report window's unit of work, in which new rows are made.</summary>
        public Session Sesja { get; set; }

        /// <summary>The edited row.</summary>
        public new T xModel
        {
            get { return base.xModel.xObiekt as T; }
            set { base.xModel.xObiekt = value; Wlasciwosci.SelectedObject = value; }
        }

        /// <summary>Several rows at once (a list to review): their common properties.</summary>
        protected void Wiersze(IEnumerable<object> Lista)
        {
            Wlasciwosci.SelectedObjects = Lista.ToArray();
        }
    }

    public class BDO_Sprawozdanie_Odpady_Okno_Dzial_I_MPD : BDO_Sprawozdanie_Odpady_Okno_Edycja<object>
    {
        /// <summary>A place of business of section I: the report's row or the register's data of it.</summary>
        public BDO_Sprawozdanie_Odpady_Okno_Dzial_I_MPD(Session Sesja) : base(Sesja, "Dział I - miejsce prowadzenia działalności") { }
    }

    public class BDO_Sprawozdanie_Odpady_okno_Dzial_II : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_II>
    {
        private readonly string Typ;

        /// <summary>
        /// A section II row of the report: with no row given, a new export (Sprawozdania.TypDzialu2_3)
        /// or import (Sprawozdania.TypDzialu2_6) of it.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_okno_Dzial_II(Session Sesja, BDO_Sprawozdanie_Odpady Sprawozdanie, string Typ) : base(Sesja, "Dział II - przywóz i wywóz odpadów")
        {
            this.Okno_Wywolujace = Sprawozdanie;
            this.Typ = Typ;
            this.Load += (s, e) =>
            {
                if (xModel == null && Typ == Allemex.Dodatki.BDO.Narzedzia.Sprawozdania.TypDzialu2_3) xModel = new BDO_Sprawozdanie_Odpady_Dzial_II_Eksport(Sesja);
                if (xModel == null && Typ == Allemex.Dodatki.BDO.Narzedzia.Sprawozdania.TypDzialu2_6) xModel = new BDO_Sprawozdanie_Odpady_Dzial_II_Import(Sesja);
            };
        }

        /// <summary>The report the dialog was opened for.</summary>
        public BDO_Sprawozdanie_Odpady Okno_Wywolujace { get; }
    }

    public class BDO_Sprawozdanie_Odpady_okno_Dzial_II_Odpad : BDO_Sprawozdanie_Odpady_Okno_Edycja<object>
    {
        /// <summary>A waste of a section II row: its code and mass.</summary>
        public BDO_Sprawozdanie_Odpady_okno_Dzial_II_Odpad(Session Sesja) : base(Sesja, "Dział II - odpad") { }
    }

    public class BDO_Sprawozdanie_Odpady_okno_Dzial_II_kody : BDO_Sprawozdanie_Odpady_Okno_Edycja<object>
    {
        /// <summary>The section II rows an import brought, to accept (OK) or drop; Komunikat is shown with them.</summary>
        public BDO_Sprawozdanie_Odpady_okno_Dzial_II_kody(string Tytul, List<BDO_Sprawozdanie_Odpady_Dzial_II> Lista, ref string Komunikat) : base(null, string.IsNullOrEmpty(Komunikat) ? Tytul : Tytul + " - " + Komunikat)
        {
            Wiersze(Lista);
        }
    }

    public class BDO_Sprawozdanie_Odpady_okno_Dzial_III : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_III>
    {
        public BDO_Sprawozdanie_Odpady_okno_Dzial_III(Session Sesja) : base(Sesja, "Dział III - instalacja przetwarzania odpadów") { }
    }

    /// <summary>Section III: a new installation of the report window's report.</summary>
    public static class BDO_Sprawozdanie_Odpady_Okno_Dzial_III
    {
        public static void Nowy(BDO_Sprawozdanie_Odpady_Okno Okno)
        {
            var wiersz = new BDO_Sprawozdanie_Odpady_Dzial_III(Okno.Sesja);
            using (var okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_III(Okno.Sesja) { xModel = wiersz })
                if (okno.ShowDialog() == DialogResult.OK) { Okno.xModel.Dzial_III.Add(wiersz); wiersz.Save(); }
        }
    }

    public class BDO_Sprawozdanie_Odpady_okno_Dzial_III_kody : BDO_Sprawozdanie_Odpady_Okno_Edycja<object>
    {
        /// <summary>The section III installations an import brought, to accept (OK) or drop.</summary>
        public BDO_Sprawozdanie_Odpady_okno_Dzial_III_kody(string Tytul, List<BDO_Sprawozdanie_Odpady_Dzial_III> Lista, ref string Komunikat) : base(null, string.IsNullOrEmpty(Komunikat) ? Tytul : Tytul + " - " + Komunikat)
        {
            Wiersze(Lista);
        }
    }

    public class BDO_Sprawozdanie_Odpady_Dzial_VI : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja>
    {
        /// <summary>A section VI installation; a new one is made by Sekcja() and joins the report on OK.</summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VI() : base(null, "Dział VI - instalacja")
        {
            this.FormClosed += (s, e) => { if (DialogResult == DialogResult.OK) Sprawozdanie.Dzial_VI.Add(xModel); };
        }

        /// <summary>The identifier of the row (its UUID).</summary>
        public Guid Oid { get; set; }

        public BDO_Sprawozdanie_Odpady Sprawozdanie { get; set; }

        /// <summary>A new installation in the session, with the dialog's Oid as its UUID.</summary>
        public void Sekcja()
        {
            xModel = new BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja(Sesja) { UUID = Oid.ToString() };
        }
    }

    public class BDO_Sprawozdanie_Odpady_okno_Dzial_VIII : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>
    {
        /// <summary>A new dismantling station row (of XPO's default session).</summary>
        public BDO_Sprawozdanie_Odpady_okno_Dzial_VIII() : this(new BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP()) { }

        public BDO_Sprawozdanie_Odpady_okno_Dzial_VIII(BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP Wiersz) : base(Wiersz?.Session, "Dział VIII - stacja demontażu pojazdów")
        {
            xModel = Wiersz;
        }

        /// <summary>The station rows an import brought, to accept (OK) or drop.</summary>
        public BDO_Sprawozdanie_Odpady_okno_Dzial_VIII(List<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP> Lista) : base(null, "Dział VIII - stacje demontażu pojazdów")
        {
            Wiersze(Lista);
        }
    }

    public class BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_IX_Zbieranie_MPD>
    {
        public BDO_Sprawozdanie_Odpady_Dzial_IX_ZbieranieSzczegoly(Session Sesja) : base(Sesja, "Dział IX - zbieranie zużytego sprzętu") { }
    }

    public class BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_IX_Przetwarzanie>
    {
        public BDO_Sprawozdanie_Odpady_Dzial_IX_PrzetwarzanieSzczegoly(Session Sesja) : base(Sesja, "Dział IX - przetwarzanie zużytego sprzętu") { }
    }

    public class BDO_Sprawozdanie_Odpady_Okno_Dzial_XI : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_XI>
    {
        public BDO_Sprawozdanie_Odpady_Okno_Dzial_XI(Session Sesja) : base(Sesja, "Dział XI - wytwarzanie odpadów") { }

        /// <summary>A new section XI row of the report window's report.</summary>
        public static void Nowy(BDO_Sprawozdanie_Odpady_Okno Okno)
        {
            var wiersz = new BDO_Sprawozdanie_Odpady_Dzial_XI(Okno.Sesja);
            using (var okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XI(Okno.Sesja) { xModel = wiersz })
                if (okno.ShowDialog() == DialogResult.OK) { Okno.xModel.Dzial_XI.Add(wiersz); wiersz.Save(); }
        }

        /// <summary>Section XI from the register; says what it answered.</summary>
        public static void Import(BDO_Sprawozdanie_Odpady_Okno Okno)
        {
            BD_Sprawozdania_Odpady.Wynik(Okno.xModel.Importuj_Dzial_XI(), "Dział XI");
        }
    }

    public class BDO_Sprawozdanie_Odpady_okno_Dzial_XII : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_XII>
    {
        public BDO_Sprawozdanie_Odpady_okno_Dzial_XII(Session Sesja) : base(Sesja, "Dział XII - zbieranie odpadów") { }
    }

    /// <summary>Section XII: a new row of the report window's report, or the register's.</summary>
    public static class BDO_Sprawozdanie_Odpady_Okno_Dzial_XII
    {
        public static void Nowy(BDO_Sprawozdanie_Odpady_Okno Okno)
        {
            var wiersz = new BDO_Sprawozdanie_Odpady_Dzial_XII(Okno.Sesja);
            using (var okno = new BDO_Sprawozdanie_Odpady_okno_Dzial_XII(Okno.Sesja) { xModel = wiersz })
                if (okno.ShowDialog() == DialogResult.OK) { Okno.xModel.Dzial_XII.Add(wiersz); wiersz.Save(); }
        }

        public static void Import(BDO_Sprawozdanie_Odpady_Okno Okno)
        {
            BD_Sprawozdania_Odpady.Wynik(Okno.xModel.Importuj_Dzial_XII(), "Dział XII");
        }
    }

    public class BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Instalacja : BDO_Sprawozdanie_Odpady_Okno_Edycja<XPBaseObject>
    {
        /// <summary>A recycling or a recovery installation of section XIII.</summary>
        public BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Instalacja(Session Sesja) : base(Sesja, "Dział XIII - instalacja") { }
    }

    public class BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_StanMagazynu : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD>
    {
        public BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_StanMagazynu(Session Sesja) : base(Sesja, "Dział XIII - stan magazynu") { }

        /// <summary>A new stock row of the report window's report.</summary>
        public static void Nowy(BDO_Sprawozdanie_Odpady_Okno Okno)
        {
            var wiersz = new BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD(Okno.Sesja);
            using (var okno = new BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_StanMagazynu(Okno.Sesja) { xModel = wiersz })
                if (okno.ShowDialog() == DialogResult.OK) { Okno.xModel.Dzial_XIII_StanMagazynu.Add(wiersz); wiersz.Save(); }
        }
    }

    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobaFizyczna : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD>
    {
        /// <summary>Waste passed to natural persons (section XIII); with no row given a new one, which joins the report on OK.</summary>
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobaFizyczna(Session Sesja, BDO_Sprawozdanie_Odpady Sprawozdanie) : base(Sesja, "Dział XIII - przekazanie osobom fizycznym")
        {
            this.Load += (s, e) => { if (xModel == null) xModel = new BDO_Sprawozdanie_Odpady_Dzial_XIII_OsobyFizyczne_MPD(Sesja); };
            this.FormClosed += (s, e) => { if (DialogResult == DialogResult.OK) Sprawozdanie.Dzial_XIII_OsobyFizyczne.Add(xModel); };
        }
    }

    public class BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_PonowneUzycie : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD>
    {
        /// <summary>Waste prepared for reuse (section XIII); with no row given a new one, which joins the report on OK.</summary>
        public BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_PonowneUzycie(Session Sesja, BDO_Sprawozdanie_Odpady Sprawozdanie) : base(Sesja, "Dział XIII - przygotowanie do ponownego użycia")
        {
            this.Load += (s, e) => { if (xModel == null) xModel = new BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD(Sesja); };
            this.FormClosed += (s, e) => { if (DialogResult == DialogResult.OK) Sprawozdanie.Dzial_XIII_PonowneUzycie.Add(xModel); };
        }
    }

    public class BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Tabela6 : BDO_Sprawozdanie_Odpady_Okno_Edycja<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Unieszkodliwianie_MPD>
    {
        /// <summary>A disposal installation of section XIII (table 6); it joins Sprawozdanie on OK.</summary>
        public BDO_Sprawozdanie_Odpady_Okno_Dzial_XIII_Tabela6(Session Sesja) : base(Sesja, "Dział XIII - unieszkodliwianie odpadów")
        {
            this.FormClosed += (s, e) => { if (DialogResult == DialogResult.OK) Sprawozdanie.Dzial_XIII_Instalacja_Unieszkodliwianie.Add(xModel); };
        }

        public BDO_Sprawozdanie_Odpady Sprawozdanie { get; set; }
    }
}
