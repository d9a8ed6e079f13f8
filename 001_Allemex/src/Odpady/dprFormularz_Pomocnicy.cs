// Stand-ins for what the annual report on processing packaging and post-use waste (dprFormularz.cs:
// the report EDPO_DPR with its kind, numbering series, type and lines) reads and no file holds: the
// bases of its kind, series and type (EDPO_Rodzaj, EDPO_SeriaNumeracji, EDPO_Typ) with DowolnyObiekt,
// the settings Wysylacz.Glb (program.ini and the entering company), the print-width licence Lic
// (a licence server that is not here: it grants no width), its printouts dprEDPO/dprEDPR with their
// panels, the print wrapper Drukuj_Wr, the printout archive Archiwum_Wydruk and IsNotNull.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>A kind of EDPO report; NazwaDlugi is its full title.</summary>
    public class EDPO_Rodzaj : XPLiteObject
    {
        public EDPO_Rodzaj() : base() { }
        public EDPO_Rodzaj(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        string fNazwaDlugi;
        [Size(512)]
        public string NazwaDlugi { get { return fNazwaDlugi; } set { SetPropertyValue("NazwaDlugi", ref fNazwaDlugi, value); } }
    }

    /// <summary>A numbering series of EDPO reports of a kind: its description, number format and three named parameters.</summary>
    public class EDPO_SeriaNumeracji : XPLiteObject
    {
        public EDPO_SeriaNumeracji() : base() { }
        public EDPO_SeriaNumeracji(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        EDPO_Rodzaj fRodzaj;
        public EDPO_Rodzaj Rodzaj { get { return fRodzaj; } set { SetPropertyValue("Rodzaj", ref fRodzaj, value); } }

        string fOpis, fFormat, fNazwaParam1, fWartoscParam1, fNazwaParam2, fWartoscParam2, fNazwaParam3, fWartoscParam3;
        [Size(255)] public string Opis { get { return fOpis; } set { SetPropertyValue("Opis", ref fOpis, value); } }
        [Size(255)] public string Format { get { return fFormat; } set { SetPropertyValue("Format", ref fFormat, value); } }
        [Size(255)] public string NazwaParam1 { get { return fNazwaParam1; } set { SetPropertyValue("NazwaParam1", ref fNazwaParam1, value); } }
        [Size(255)] public string WartoscParam1 { get { return fWartoscParam1; } set { SetPropertyValue("WartoscParam1", ref fWartoscParam1, value); } }
        [Size(255)] public string NazwaParam2 { get { return fNazwaParam2; } set { SetPropertyValue("NazwaParam2", ref fNazwaParam2, value); } }
        [Size(255)] public string WartoscParam2 { get { return fWartoscParam2; } set { SetPropertyValue("WartoscParam2", ref fWartoscParam2, value); } }
        [Size(255)] public string NazwaParam3 { get { return fNazwaParam3; } set { SetPropertyValue("NazwaParam3", ref fNazwaParam3, value); } }
        [Size(255)] public string WartoscParam3 { get { return fWartoscParam3; } set { SetPropertyValue("WartoscParam3", ref fWartoscParam3, value); } }

        /// <summary>The first stored object of the class (null when none is stored).</summary>
        protected T DowolnyObiekt<T>() where T : class => Session.FindObject<T>((CriteriaOperator)null);
    }

    /// <summary>A type (form) of EDPO report of a kind: its name, description and the layout it prints with (Xml).</summary>
    public class EDPO_Typ : XPLiteObject
    {
        public EDPO_Typ() : base() { }
        public EDPO_Typ(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        EDPO_Rodzaj fRodzaj;
        public EDPO_Rodzaj Rodzaj { get { return fRodzaj; } set { SetPropertyValue("Rodzaj", ref fRodzaj, value); } }

        string fNazwa, fOpis, fXml;
        [Size(255)] public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }
        [Size(255)] public string Opis { get { return fOpis; } set { SetPropertyValue("Opis", ref fOpis, value); } }
        [Size(255)] public string Xml { get { return fXml; } set { SetPropertyValue("Xml", ref fXml, value); } }

        /// <summary>The first stored object of the class (null when none is stored).</summary>
        protected T DowolnyObiekt<T>() where T : class => Session.FindObject<T>((CriteriaOperator)null);
    }

    public partial class EDPO_DPR
    {
        /// <summary>The program's settings.</summary>
        static Wysylacz_Ustawienia Glb => Wysylacz.Glb;

        /// <summary>The first stored object of the class (null when none is stored).</summary>
        T DowolnyObiekt<T>() where T : class => Session.FindObject<T>((CriteriaOperator)null);

        /// <summary>The printout of the reports: one report as it is, several joined page after page; Podglad shows its preview.</summary>
        static XtraReport Drukuj_Wr(ListaAnyType<XtraReport> Raporty, bool Podglad)
        {
            XtraReport Wr = Raporty[0];
            for (int i = 1; i < Raporty.Count; i++)
            {
                Raporty[i].CreateDocument();
                Wr.Pages.AddRange(Raporty[i].Pages.Cast<DevExpress.XtraPrinting.Page>().ToArray());
            }
            if (Podglad) Wr.ShowPreview();
            return Wr;
        }
    }

    /// <summary>A list of the given elements.</summary>
    public class ListaAnyType<T> : List<T>
    {
        public ListaAnyType(params T[] Elementy) : base(Elementy) { }
    }

    /// <summary>The program's settings: program.ini (tdR) and the company that enters packaging (Firma; null until set).</summary>
    public static class Wysylacz
    {
        public static Wysylacz_Ustawienia Glb { get; } = new Wysylacz_Ustawienia();
    }

    public class Wysylacz_Ustawienia
    {
        public Wysylacz_Ini tdR { get; } = new Wysylacz_Ini();

        public xKontrahent Firma { get; set; }
    }

    /// <summary>program.ini read by section and key.</summary>
    public class Wysylacz_Ini
    {
        /// <summary>The key's value; the default when the key is absent or empty.</summary>
        public string ReadString(string Sekcja, string Klucz, string Domyslna)
        {
            string wartosc = Program.plikIni.ReadValue(Sekcja, Klucz);
            return string.IsNullOrEmpty(wartosc) ? Domyslna : wartosc;
        }
    }

    /// <summary>The operations the licence limits.</summary>
    public enum TypOperacji
    {
        i_Wydruki
    }

    /// <summary>The licence's limits. Its server is not here, so it grants nothing: no print width.</summary>
    public static class Lic
    {
        /// <summary>The widest printout (mm) the licence allows for the operation: 0, as no licence is granted.</summary>
        public static int MaxSzerokoscLicencji(TypOperacji Operacja) => 0;
    }

    /// <summary>The data the EDPO form prints: its report.</summary>
    public class dprEDPOPanel
    {
        public EDPO_DPR Dokument { get; }
        public dprEDPOPanel(EDPO_DPR Dokument) { this.Dokument = Dokument; }
    }

    /// <summary>The data the EDPR form prints: its report.</summary>
    public class dprEDPRPanel
    {
        public EDPO_DPR Dokument { get; }
        public dprEDPRPanel(EDPO_DPR Dokument) { this.Dokument = Dokument; }
    }

    /// <summary>The EDPO form: its title over the report's lines.</summary>
    public class dprEDPO : XtraReport
    {
        public dprEDPO(dprEDPOPanel Panel, List<EDPO_DPR_Pozycja> Pozycje, string Symbol, string Tytul, bool Eksport, string UUID)
        {
            dprWydruk.Uloz(this, Pozycje, Symbol, Tytul);
        }
    }

    /// <summary>The EDPR form: its title over the report's lines.</summary>
    public class dprEDPR : XtraReport
    {
        public dprEDPR(dprEDPRPanel Panel, List<EDPO_DPR_Pozycja> Pozycje, string Symbol, string Tytul, bool Eksport, string UUID)
        {
            dprWydruk.Uloz(this, Pozycje, Symbol, Tytul);
        }
    }

    static class dprWydruk
    {
        internal static void Uloz(XtraReport Wydruk, List<EDPO_DPR_Pozycja> Pozycje, string Symbol, string Tytul)
        {
            Wydruk.DisplayName = Symbol;
            Wydruk.DataSource = Pozycje;
            var Naglowek = new ReportHeaderBand();
            Naglowek.Controls.Add(new XRLabel { Text = Symbol + " - " + Tytul });
            Wydruk.Bands.Add(Naglowek);
            Wydruk.Bands.Add(new DetailBand());
        }
    }

    /// <summary>
    /// The archive of printouts: a printout under its number, page and purpose, saved as a PDF to
    /// the folder Archiwum beside the program.
    /// </summary>
    public class Archiwum_Wydruk
    {
        string Numer, Strona, Opis, Przeznaczenie;
        XtraReport Raport;

        public void Nadaj_Numer(string Numer, string Strona, string Opis, string Przeznaczenie)
        {
            this.Numer = Numer; this.Strona = Strona; this.Opis = Opis; this.Przeznaczenie = Przeznaczenie;
        }

        public void Wydruk(XtraReport Raport) { this.Raport = Raport; }

        public void Zapisz()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Archiwum");
            Directory.CreateDirectory(folder);
            string nazwa = string.Join("_", new[] { Numer, Strona, Opis, Przeznaczenie }.Where(t => !string.IsNullOrEmpty(t)));
            foreach (char znak in "\\/:*?\"<>|") nazwa = nazwa.Replace(znak, '_');
            Raport.ExportToPdf(Path.Combine(folder, nazwa + ".pdf"));
        }
    }

    public static class dprRozszerzenia
    {
        /// <summary>The text is given (not null).</summary>
        public static bool IsNotNull(this string Wartosc) => Wartosc != null;
    }
}
