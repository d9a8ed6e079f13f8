using System;
using System.Collections;
using System.Linq;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
    /// <summary>
    /// Jobs of the voucher list's menus, each over the vouchers the list shows. Each returns an
    /// empty text when done, otherwise what it could not do.
    /// </summary>
    public class Narzedzia
    {
        /// <summary>Gives every line of each voucher the voucher's title.</summary>
        public string PrzepiszTytulem(IEnumerable Dane)
        {
            foreach (DokumentKasowy Dokument in Dane.OfType<DokumentKasowy>().ToList())
            {
                foreach (DokumentKasowy_Pozycja Pozycja in Dokument.Pozycje)
                    Pozycja.Tytulem = Dokument.Tytulem;
                Dokument.Save();
            }
            return "";
        }

        /// <summary>Names the vouchers that come from no source document.</summary>
        public string ZnajdzDokumentZrodlowy(IEnumerable Dane)
        {
            var BezZrodla = Dane.OfType<DokumentKasowy>().Where(d => d.IdDokumentu == 0).Select(d => d.Numer).ToList();
            return BezZrodla.Count == 0 ? "" : "Bez dokumentu źródłowego: " + string.Join(", ", BezZrodla);
        }

        /// <summary>Numbers the vouchers again from 1 in each year, by date.</summary>
        public string PonownieNumeruj_Naglowek(IEnumerable Dane)
        {
            return Numeruj(Dane, 1);
        }

        /// <summary>Numbers the vouchers again by date, from the number the user gives.</summary>
        public string PonownieNumeruj_Naglowek_WskazanyNumer(IEnumerable Dane)
        {
            string Odpowiedz = XtraInputBox.Show("Numer pierwszego dowodu:", "Numerowanie dowodów", "1");
            if (Odpowiedz == null)
                return "";
            if (!int.TryParse(Odpowiedz, out int Pierwszy) || Pierwszy < 1)
                return "Numer musi być liczbą większą od zera.";
            return Numeruj(Dane, Pierwszy);
        }

        /// <summary>
        /// Each voucher's number keeps its letters ("KW/") and gets its sequence number and year:
        /// KW/0001/2024. The count starts again in each year.
        /// </summary>
        private static string Numeruj(IEnumerable Dane, int Pierwszy)
        {
            foreach (var Rok in Dane.OfType<DokumentKasowy>().GroupBy(d => d.DataWystawienia.Year))
            {
                int Kolejny = Pierwszy;
                foreach (DokumentKasowy Dokument in Rok.OrderBy(d => d.DataWystawienia).ThenBy(d => d.Id).ToList())
                {
                    string Numer = Dokument.Numer ?? "";
                    string Przedrostek = Numer.Substring(0, Numer.Length - Obroty.NumerBez(Numer).Length);
                    Dokument.KolejnyNumer = Kolejny;
                    Dokument.Numer = (Przedrostek == "" ? "KW/" : Przedrostek) + Kolejny.ToString("0000") + "/" + Rok.Key;
                    Dokument.Save();
                    Kolejny++;
                }
            }
            return "";
        }

        /// <summary>Each voucher without a cost group gets the group of the latest earlier voucher with the same title.</summary>
        public string PrzepiszGrupeKosztow(IEnumerable Dane)
        {
            var Dokumenty = Dane.OfType<DokumentKasowy>().OrderBy(d => d.DataWystawienia).ToList();
            foreach (DokumentKasowy Dokument in Dokumenty.Where(d => d.Grupa == null))
            {
                DokumentKasowy Wzor = Dokumenty.LastOrDefault(d => d.Grupa != null && d.Tytulem == Dokument.Tytulem && d.DataWystawienia <= Dokument.DataWystawienia);
                if (Wzor != null)
                {
                    Dokument.Grupa = Wzor.Grupa;
                    Dokument.Save();
                }
            }
            return "";
        }

        /// <summary>Sets each voucher's payout to the sum of its lines.</summary>
        public string PrzeliczDokumentKasowy(IEnumerable Dane)
        {
            foreach (DokumentKasowy Dokument in Dane.OfType<DokumentKasowy>().ToList())
            {
                Dokument.PrzeliczWyplaty();
                Dokument.Save();
            }
            return "";
        }

        public string UstawFlaga(IEnumerable Dane) => Oznacz(Dane, d => d.Flaga = (int)DokumentKasowyFlaga.dkWGK);

        public string UsunFlaga(IEnumerable Dane) => Oznacz(Dane, d => d.Flaga = (int)DokumentKasowyFlaga.dkBrak);

        public string OznaczJakoArchiwalny(IEnumerable Dane) => Oznacz(Dane, d => d.Archiwalny = true);

        /// <summary>Takes the archive mark off the vouchers.</summary>
        public string UsunZarchiwizowany(IEnumerable Dane) => Oznacz(Dane, d => d.Archiwalny = false);

        private static string Oznacz(IEnumerable Dane, Action<DokumentKasowy> Zmiana)
        {
            foreach (DokumentKasowy Dokument in Dane.OfType<DokumentKasowy>().ToList())
            {
                Zmiana(Dokument);
                Dokument.Save();
            }
            return "";
        }
    }

    /// <summary>Criteria of the cash lists.</summary>
    public static class RentaRaCriteria
    {
        public static class RentaRaCriteriaOperator
        {
            public enum RentaRaRelationType
            {
                Beetween
            }
        }

        /// <summary>The property's value lies between the two dates (both included).</summary>
        public class RentaRaCriteriaOperator_And : DevExpress.Data.Filtering.BetweenOperator
        {
            public RentaRaCriteriaOperator_And(DateTime Od, DateTime Do, string Wlasciwosc, RentaRaCriteriaOperator.RentaRaRelationType Relacja)
                : base(Wlasciwosc, Od, Do)
            {
            }
        }
    }

    public static class DataRoku
    {
        /// <summary>The first moment of the date's year.</summary>
        public static DateTime StartOfYear(this DateTime Data) => new DateTime(Data.Year, 1, 1);

        /// <summary>The last moment of the date's year.</summary>
        public static DateTime EndOfYear(this DateTime Data) => new DateTime(Data.Year, 1, 1).AddYears(1).AddTicks(-1);
    }

    /// <summary>
    /// The voucher's export to the accounting program Rewizor GT, through GT's automation objects
    /// (stubs/InsERT: here GT is not installed, so the export fails as it would there).
    /// </summary>
    public static class Rewizor
    {
        public static void WystawComarch(DokumentKasowy Dokument)
        {
            InsERT.DkrDokument Dkr = InsERT.Gt.GetFactory().Dokumenty.DkrDokument.PobierzWzorzec();
            Dkr.Kontrahent = Dokument.Kontrahent?.NIP;
            Dkr.Przelicz();
            Dkr.Zapisz();
        }
    }
}
