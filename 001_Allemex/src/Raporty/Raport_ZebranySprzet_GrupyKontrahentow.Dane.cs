using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    // Stands in for what the window's lost half held (found nowhere in the project): its data
    // method, its label helper and its wait indicator.
    public partial class Raport_ZebranySprzet_GrupyKontrahentow
    {
        /// <summary>
        /// Lists the equipment lines of the KPO cards issued in the period, taken from the
        /// transferring contractors of the chosen type ("**Wszyscy": any) and group ("**Wszyscy":
        /// any; else the clients the Access table Generator_Raportow_klienci puts in the group).
        /// </summary>
        private void Generuj()
        {
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date;
            DateTime Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            string Typ = Convert.ToString(TypKontrahenta.EditValue);
            string Grupa = Convert.ToString(cmbGrupa.EditValue);

            List<string> KlienciGrupy = null;
            if (Grupa != "" && Grupa != "**Wszyscy")
            {
                Konfigurator_BazyDanych.Modyfikacja NRaportu = new Konfigurator_BazyDanych.Modyfikacja(@Program.SciezkaDostepuDoBazy);
                DataSet Klienci = new DataSet();
                NRaportu.OpenQuery("select nazwa from Generator_Raportow_klienci where grupa = ?", Grupa).Fill(Klienci);
                KlienciGrupy = Klienci.Tables[0].Rows.Cast<DataRow>().Select(w => w[0].ToString()).ToList();
            }

            Raport = new List<PozycjaRaportu>();
            var Sesja = new UnitOfWork();
            foreach (var Sprzet in Sesja.Query<Allemex.Odpady.xKPO_Sprzet>().Where(s => s.Dokument.DataWystawienia >= Od && s.Dokument.DataWystawienia < Do).ToList())
            {
                var Kontrahent = Sprzet.Dokument.Przekazujacy;
                if (Typ != "" && Typ != "**Wszyscy" && (Kontrahent == null || Kontrahent.Typ_Opis != Typ))
                    continue;
                if (KlienciGrupy != null && (Kontrahent == null || !KlienciGrupy.Contains(Kontrahent.Nazwa)))
                    continue;
                Raport.Add(new PozycjaRaportu
                {
                    Magazyn = Sprzet.Dokument.Magazyn?.NazwaMagazynu,
                    NumerKPO = Sprzet.Dokument.Numer,
                    NumerObcy = Sprzet.Dokument.NumerObcy,
                    DataWystawienia = Sprzet.Dokument.DataWystawienia,
                    NumerGrupy = Sprzet.NumerGrupy,
                    NazwaGrupy = Sprzet.NazwaGrupy,
                    NumerRodzaju = Sprzet.NumerRodzaju,
                    NazwaRodzaju = Sprzet.NazwaRodzaju,
                    KodOdpadu = Sprzet.KodOdpadu,
                    NazwaSprzetu = Sprzet.NazwaSprzetu,
                    Masa = Sprzet.Masa,
                    Zrodlo = Sprzet.ZrodloPochodzenia,
                    WartoscNetto = Sprzet.WartoscNetto
                });
            }
            Lista.DataSource = Raport;
        }

        /// <summary>
        /// A printout label at X, Y of the given size; "[Pole]" in the text prints the row's field.
        /// With korekta_wypozycjonowania_etykiety the text is moved off the label's borders.
        /// </summary>
        private XRLabel ZdefiniujEtykiete(string Tekst, FontStyle Styl, float Rozmiar, float X, float Y, float Szerokosc, float Wysokosc,
            Color borderColor = default(Color), BorderSide borders = BorderSide.None, string wartosc_pole_formatowanie = null,
            TextAlignment wartosc_pole_wyrownaj = TextAlignment.TopLeft, bool korekta_wypozycjonowania_etykiety = false)
        {
            XRLabel Etykieta = new XRLabel();
            Etykieta.Text = Tekst;
            Etykieta.Font = new Font("Arial", Rozmiar, Styl);
            Etykieta.ForeColor = Color.Black;
            Etykieta.LocationF = new PointF(X, Y);
            Etykieta.SizeF = new SizeF(Szerokosc, Wysokosc);
            Etykieta.BorderColor = borderColor;
            Etykieta.Borders = borders;
            Etykieta.TextAlignment = wartosc_pole_wyrownaj;
            if (wartosc_pole_formatowanie != null)
                Etykieta.TextFormatString = wartosc_pole_formatowanie;
            if (korekta_wypozycjonowania_etykiety)
                Etykieta.Padding = new PaddingInfo(2, 2, 0, 0);
            return Etykieta;
        }

        private void Pokaz_Czekaj()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        private void Ukryj_Czekaj()
        {
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>A group of the picker: the value it stands for and the text it shows.</summary>
    public class WidokPomocniczy_Grupy
    {
        public WidokPomocniczy_Grupy(string Wartosc, string Opis)
        {
            this.Wartosc = Wartosc;
            this.Opis = Opis;
        }

        public string Wartosc { get; private set; }
        public string Opis { get; private set; }

        public override string ToString() { return Opis; }
    }

    /// <summary>The report generator's own Access database (its file at Program.SciezkaDostepuDoBazy).</summary>
    public static class Konfigurator_BazyDanych
    {
        /// <summary>
        /// An OLE DB connection through the provider its connection string names. A provider not
        /// registered on this machine (as none is where the system has no OLE DB) fails with the
        /// error that .NET gives for it, before a connection exists whose finalizer would fail
        /// again on the finalizer thread.
        /// </summary>
        public static OleDbConnection Polaczenie(string CiagPolaczenia)
        {
            string Dostawca = Convert.ToString(new System.Data.Common.DbConnectionStringBuilder { ConnectionString = CiagPolaczenia }["Provider"]);
            using (Microsoft.Win32.RegistryKey Klucz = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(Dostawca + "\\CLSID"))
            {
                if (Klucz == null)
                    throw new InvalidOperationException("The '" + Dostawca + "' provider is not registered on the local machine.");
            }
            return new OleDbConnection(CiagPolaczenia);
        }

        public class Modyfikacja
        {
            readonly string Sciezka;

            public Modyfikacja(string Sciezka) { this.Sciezka = Sciezka; }

            /// <summary>The query on the file, its "?" taking the values in order.</summary>
            public OleDbDataAdapter OpenQuery(string Zapytanie, params object[] Wartosci)
            {
                var Polecenie = new OleDbCommand(Zapytanie, Polaczenie("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Sciezka));
                foreach (object Wartosc in Wartosci)
                    Polecenie.Parameters.AddWithValue("?", Wartosc);
                return new OleDbDataAdapter(Polecenie);
            }
        }
    }

    /// <summary>Prints a report, or shows its preview, through the print tool.</summary>
    public static class DrukujRaport
    {
        public static void ShowPreview(XtraReport Raport)
        {
            new ReportPrintTool(Raport).ShowPreviewDialog();
        }

        public static void Drukuj(XtraReport Raport)
        {
            new ReportPrintTool(Raport).Print();
        }
    }
}
