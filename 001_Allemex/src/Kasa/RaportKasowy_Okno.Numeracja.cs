using System;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Xpo;

namespace Allemex.Kasa
{
    public partial class RaportKasowy_Okno
    {
        /// <summary>The cash registers and the signed-in user the window offers registers to.</summary>
        static class Baza
        {
            public static XPQuery<xRejestrKasowy> Kasy => new XPQuery<xRejestrKasowy>(XpoDefault.Session);
            public static Allemex.Dodatki.Uzytkownik Zalogowany => Allemex.Dodatki.Uzytkownik.Zalogowany;
        }

        /// <summary>Settings of the window kept from its last closing for the run of the program.</summary>
        static int? ostatniaKasa;
        static bool grupujParagony;
        static DateTime? ostatniaDataOd, ostatniaDataDo;

        /// <summary>Restores the last register, dates and grouping; the dates default to the month so far.</summary>
        void CzytajParametry()
        {
            // A stored report opened from the list shows its own register and period.
            if (Raport != null)
            {
                Kasa = Raport.Kasa;
                ostatniaDataOd = Raport.DataOd;
                ostatniaDataDo = Raport.DataDo;
            }
            DataOd.EditValue = ostatniaDataOd ?? new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = ostatniaDataDo ?? DateTime.Today;
            Ustawienia_GrupujParagony.Checked = grupujParagony;
            if (Kasa == null && ostatniaKasa != null)
                Kasa = XpoDefault.Session.GetObjectByKey<xRejestrKasowy>(ostatniaKasa.Value);
        }

        void ZapiszParametry()
        {
            ostatniaKasa = (cmbKasa.EditValue as xRejestrKasowy)?.Oid;
            ostatniaDataOd = DataOd.EditValue as DateTime?;
            ostatniaDataDo = DataDo.EditValue as DateTime?;
            grupujParagony = Ustawienia_GrupujParagony.Checked;
        }

        /// <summary>The stored report shown: the one opened from the list, then the one stored here.</summary>
        RejestrKasowy_Raport Zapisany;

        /// <summary>Shows the next free number of the chosen register's reports.</summary>
        void KolejnyNumer_Odswiez()
        {
            KolejnyNumer.Value = RejestrKasowy_Raport.KolejnyWolnyNumer(cmbKasa.EditValue as xRejestrKasowy);
        }

        /// <summary>Gives the shown report the next number and stores it with its physical report.</summary>
        void NadajNumer()
        {
            if (Raport == null)
            {
                FormKontrolkaUser.Show("Najpierw wyświetl raport, który ma zostać zapisany.");
                return;
            }
            Zapisany = Raport.ZapiszZamiast((int)KolejnyNumer.Value, Zapisany);
            Numer.Text = Raport.Numer;
        }

        void Eksportuj_ComarchZapisy()
        {
            Eksportuj_Comarch(true);
        }

        /// <summary>
        /// Writes the report's rows for the accounting program in Windows-1250, one row a line
        /// separated by semicolons; the entries export adds the contractor's NIP, name and code.
        /// </summary>
        void Eksportuj_Comarch(bool Zapisy = false)
        {
            if (Raport == null || PozycjeRaportu == null)
            {
                FormKontrolkaUser.Show("Najpierw wyświetl raport, który ma zostać wyeksportowany.");
                return;
            }
            if (!FirmeZapisy.Eksporty_Utworz_Folder())
            {
                FormKontrolkaUser.Show("Nie można zapisać wymaganych plików. Brak dostępnej ścieżki lub przekroczono czas oczekiwania na operację zapisu na dysku.");
                return;
            }
            string plik = Path.Combine(Parametr.IDrive, "Optima", "Firma", Parametr.FirmaSkrot, (Raport.Numer ?? "raport").Replace("/", "_") + (Zapisy ? ".comarch.zapisy.csv" : ".comarch.csv"));
            var kultura = System.Globalization.CultureInfo.GetCultureInfo("en");
            using (StreamWriter sw = new StreamWriter(plik, false, Encoding.GetEncoding("Windows-1250")))
            {
                foreach (var p in PozycjeRaportu)
                    sw.WriteLine(p.Numer + ";" + p.DataWystawienia.ToString("dd-MM-yyyy") + ";"
                        + (Zapisy ? p.NIP + ";" + p.Kontrahent + ";" + p.KodKontrahenta + ";" : "")
                        + p.Tytulem + ";" + p.Wplata.ToString("0.00", kultura) + ";" + p.Wyplata.ToString("0.00", kultura));
            }
            FormKontrolkaUser.Show($"Dane zostały wyeksportowane poprawnie. Plik: {Path.GetFileName(plik)}");
        }
    }
}
