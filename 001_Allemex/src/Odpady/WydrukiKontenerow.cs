using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.WydrukiKontenerow
{
    /// <summary>The printouts of the container window (their layouts are Szablony\&lt;name&gt;.repx).</summary>
    public enum TypWydruku
    {
        PodsumowanieKontenerow,
        PodsumowanieKontenerowBezWagi,
        PodsumowanieKontenerowZWaga,
        Naczepa_Odpady_MO
    }

    /// <summary>The header values of a container printout; each becomes a report parameter of its name.</summary>
    public class StringProperties
    {
        public string KodKreskowy { get; set; }
        public string Lokalizacja_Miasto { get; set; }
        public string Lokalizacja_Nazwa { get; set; }
        public string Lokalizacja_Ulica { get; set; }
        public string Lokalizacja_KodPocztowy { get; set; }
        public string NumerEwidencyjny { get; set; }
        public string ObiektPWK { get; set; }
        public string Stacja { get; set; }
        public string Magazyn_Info { get; set; }
        public string SekcjaMagazynu_Info { get; set; }
        public string NrProtokolu_Info { get; set; }
        public string Rodzaj_kontenera { get; set; }
        public string Wartosc { get; set; }
        public string SkladKontenera { get; set; }
    }

    /// <summary>One container of a summary printout (a row of the report's data).</summary>
    public class RaportPodsumowanie
    {
        public string KodKreskowy { get; set; }
        public string Lokalizacja_Miasto { get; set; }
        public string Lokalizacja_Nazwa { get; set; }
        public string Lokalizacja_Ulica { get; set; }
        /// <summary>Postal code and town in one line.</summary>
        public string Lokalizacja_Miast { get; set; }
        public string Lokalizacja_KodPocztowy { get; set; }
        public string NumerEwidencyjny { get; set; }
        public string ObiektPWK { get; set; }
        /// <summary>The containers placed, with their weights, listed under the summary.</summary>
        public List<KontenerWPojezdzie> WykazWystawionychKontenerow { get; set; } = new List<KontenerWPojezdzie>();
    }

    /// <summary>A vehicle's weighing for a printout: the scale it was read on and the weight.</summary>
    public class Samochod
    {
        public string Miernik { get; set; }
        public TypWydruku Typ { get; set; }
        public decimal Waga { get; set; }
    }

    /// <summary>A container on the vehicle, as a row of the container printouts (texts as printed).</summary>
    public class KontenerWPojezdzie
    {
        public string WydrukowanyKontener { get; set; }
        public string KodKreskowy { get; set; }
        public string NumerKontenera { get; set; }
        public string Wartosc { get; set; }
        public string Stan { get; set; }
        public string SkladKontenera { get; set; }
        public string Operacja { get; set; }
        public string RodzajKontenera { get; set; }
        public string Pojemnosc { get; set; }
        public string TaraKontenera { get; set; }
        public string WagaBrutto { get; set; }
        public string WagaTara { get; set; }
        public decimal AktualnaWagaBrutto { get; set; }
        public decimal AktualnaTaraKontenera { get; set; }

        /// <summary>
        /// Fills the row from the stored container of its barcode in the session (number, kind,
        /// capacity, tare, composition); a barcode no container has leaves the row as it is.
        /// </summary>
        public void Dodaj(Session Sesja)
        {
            if (String.IsNullOrEmpty(KodKreskowy)) return;
            Kontener xKontener = Sesja.FindObject<Kontener>(CriteriaOperator.Parse("KodKreskowy = ?", KodKreskowy));
            if (xKontener == null) return;
            NumerKontenera = xKontener.NumerEwidencyjny;
            RodzajKontenera = xKontener.Rodzaj == null ? "" : xKontener.Rodzaj.Nazwa;
            Pojemnosc = (xKontener.Pojemnosc / 1000).ToString() + " m³";
            AktualnaTaraKontenera = xKontener.Tara;
            TaraKontenera = Kilogramy.FormatG2(xKontener.Tara);
            SkladKontenera = xKontener.IsDataAccepted ? xKontener.Sklad : "";
        }
    }

    /// <summary>Weights as the container printouts write them.</summary>
    public static class Kilogramy
    {
        /// <summary>A weight in kilograms with two decimals, e.g. "1250.50 kg".</summary>
        public static string FormatG2(decimal Waga) => Waga.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " kg";
    }

    /// <summary>The printouts' option entries of the container window ("Numer kodu", "Bez logo").</summary>
    public static class OpcjaWydruku
    {
        /// <summary>The captions of the options now on.</summary>
        public static HashSet<string> Wlaczone { get; } = new HashSet<string>();

        /// <summary>Switches the option of the entry on or off (a check entry shows its state).</summary>
        public static void DoubleClick(BarItem Pozycja)
        {
            if (!Wlaczone.Remove(Pozycja.Caption)) Wlaczone.Add(Pozycja.Caption);
            if (Pozycja is BarCheckItem xZaznaczenie) xZaznaczenie.Checked = Wlaczone.Contains(Pozycja.Caption);
        }
    }

    /// <summary>What a print entry's Tag asks for.</summary>
    public static class TagWydruku
    {
        /// <summary>The entry's Tag as a number; Domyslny when the Tag is not one.</summary>
        public static int RunIf(this object Tag, int Domyslny)
        {
            int Wartosc;
            return Tag is int ? (int)Tag : Tag != null && int.TryParse(Tag.ToString(), out Wartosc) ? Wartosc : Domyslny;
        }
    }

    /// <summary>The print helpers of the container window.</summary>
    public static class Funkcje
    {
        /// <summary>Prints the summaries on the layout of the print type; with weights, the vehicle's weight of the scale too.</summary>
        public static void Drukowanie(string Miernik, List<RaportPodsumowanie> Raporty, TypWydruku Typ)
        {
            List<Samochod> Samochody = new List<Samochod>();
            if (Typ != TypWydruku.PodsumowanieKontenerowBezWagi) Samochody.Add(UzyskajWageSamochodu(Miernik, Typ));
            new Raport().Samo(Samochody, Raporty, Typ.ToString());
        }

        /// <summary>The CRC-32 of the text's UTF-8 bytes.</summary>
        public static uint CRC32(string Tekst)
        {
            ICSharpCode.SharpZipLib.Checksum.Crc32 Suma = new ICSharpCode.SharpZipLib.Checksum.Crc32();
            Suma.Update(Encoding.UTF8.GetBytes(Tekst ?? ""));
            return (uint)Suma.Value;
        }

        /// <summary>The vehicle's weight last read from the scale (Waga.Ciezar) for the printout.</summary>
        public static Samochod UzyskajWageSamochodu(string Miernik, TypWydruku Typ)
        {
            return new Samochod { Miernik = Miernik, Typ = Typ, Waga = Waga.Ciezar };
        }

        /// <summary>The report group of a container's client: the container's kind ("" without one).</summary>
        public static string UzyskajGrupeKontenera(Kontener xKontener)
        {
            return xKontener.Rodzaj == null ? "" : xKontener.Rodzaj.Nazwa;
        }
    }

    /// <summary>
    /// A container printout: the layout Szablony\&lt;name&gt;.repx beside the program (an empty
    /// report when it is missing) over the printed rows, with the header values (Sepiator), the
    /// vehicles' weight, the client and the options on as parameters.
    /// </summary>
    public class Raport
    {
        public StringProperties Sepiator { get; set; }

        /// <summary>The report built last.</summary>
        public XtraReport Wydruk { get; private set; }

        public XtraReport Zbuduj(string Nazwa, object Dane)
        {
            Wydruk = new XtraReport { DisplayName = Nazwa };
            string Plik = Path.Combine(Application.StartupPath, "Szablony", Nazwa + ".repx");
            if (!String.IsNullOrEmpty(Nazwa) && File.Exists(Plik)) Wydruk.LoadLayout(Plik);
            Wydruk.DataSource = Dane;
            if (Sepiator != null)
                foreach (System.Reflection.PropertyInfo Wlasnosc in typeof(StringProperties).GetProperties())
                    Wydruk.Parameters.Add(new Parameter(Wlasnosc.Name, typeof(string), Wlasnosc.GetValue(Sepiator)));
            foreach (string Opcja in OpcjaWydruku.Wlaczone) Wydruk.Parameters.Add(new Parameter(Opcja.Replace(" ", ""), typeof(bool), true));
            return Wydruk;
        }

        private void Parametr(string Nazwa, object Wartosc) => Wydruk.Parameters.Add(new Parameter(Nazwa, Wartosc.GetType(), Wartosc));

        /// <summary>Prints the summaries with the vehicles' weight.</summary>
        public void Samo(List<Samochod> Samochody, List<RaportPodsumowanie> Raporty, string Nazwa)
        {
            Zbuduj(Nazwa, Raporty);
            Parametr("WagaSamochodu", Samochody.Sum(x => x.Waga));
            Wydruk.Print();
        }

        public void Samo(List<Samochod> Samochody, RaportPodsumowanie Raport, string Nazwa) => Samo(Samochody, new List<RaportPodsumowanie> { Raport }, Nazwa);

        /// <summary>Prints the container's summary for the client (its name and report group).</summary>
        public void Samo(Dostawca_Odbiorca Klient, RaportPodsumowanie Raport, string Nazwa)
        {
            Zbuduj(Nazwa, new List<RaportPodsumowanie> { Raport });
            Parametr("Klient", Klient.Nazwa ?? "");
            Parametr("GrupaRaportu", Klient.GrupaRaportu ?? "");
            Wydruk.Print();
        }

        /// <summary>Shows the layout of the name (the report built last when no name is given) in a preview titled Tytul.</summary>
        public void Podglad(string Tytul, string Nazwa)
        {
            if (!String.IsNullOrEmpty(Nazwa) || Wydruk == null) Zbuduj(Nazwa, Wydruk?.DataSource);
            Wydruk.DisplayName = Tytul;
            Wydruk.ShowPreviewDialog();
        }
    }
}
