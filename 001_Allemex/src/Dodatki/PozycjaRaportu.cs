/*
 * Holds one report row as a flat set of properties, so a row can carry only the columns its report
 * fills and leave the rest at their defaults. Nearly every member is a plain auto-property with no
 * checks. The derived getters compute their value again on each read from other members: tonnes
 * from kilograms, differences between KPO, PZ and WZ quantities, the year and month text from
 * Data, and the area description from Obszar. Setting DaneZrodlowe is the only write that changes
 * other properties: it copies the date and the transport order's fields into the row, and setting
 * those columns afterwards replaces the copied values.
 */
using DevExpress.Xpo;
using Newtonsoft.Json;
using System;

namespace Allemex.Dodatki
{

    /// <summary>
    /// Columns a report never sets keep their defaults: numbers stay 0, strings and object
    /// references stay null, and dates stay DateTime.MinValue.
    /// </summary>
    public class PozycjaRaportu
    {

        public string UUID { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// Differs from LP only by letter case. The two are separate properties, and setting one
        /// leaves the other unchanged.
        /// </summary>
        public int Lp { get; set; }

        /// <summary>
        /// The invoice list's own row number; a column of its own beside Lp.
        /// </summary>
        public int LP { get; set; }

        public string Numer { get; set; }

        public string NumerDokumentu { get; set; }

        /// <summary>
        /// The Ids of the documents merged into this row, appended as text with no separator.
        /// </summary>
        public string NumerGmRaportu { get; set; }

        public string Handlowiec { get; set; }

        public string Dokument { get; set; }

        public string Nazwa { get; set; }

        public string NazwaTowaru { get; set; }

        public string ZrodlowaNazwaTowaru { get; set; }

        public string Jednostka { get; set; }

        public string Kontrahent { get; set; }

        public string Kontrahent_Kod { get; set; }

        public string Kontrahent_NazwaSkrocona { get; set; }

        public string Kontrahent_Adres { get; set; }

        public string Adres { get; set; }

        public string Kod { get; set; }

        public string NazwaJednostki { get; set; }

        /// <summary>
        /// These hold whole contractor objects, while Kontrahent and the other Kontrahent_ columns
        /// hold plain text and an id. Nothing in this class keeps the two kinds in step.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Przekazujacy { get; set; }

        public Allemex.Kontrahenci.xKontrahent Przyjmujacy { get; set; }

        public Allemex.Kontrahenci.xKontrahent Przekazacz { get; set; }

        public string NazwaOperatora { get; set; }

        public int TypPrzekazania { get; set; }

        public string Ulica { get; set; }

        public string Miejscowosc { get; set; }

        public string Seria { get; set; }

        public string Transportujacy { get; set; }

        public string NIP { get; set; }

        public int Kontrahent_Id { get; set; }

        public string Miasto { get; set; }

        public string Kierowca { get; set; }

        public int IloscKM { get; set; }

        public decimal IloscPrzywieziona_kg { get; set; }

        /// <summary>
        /// Decimal division turns kilograms into tonnes exactly. For example, 2500 kg gives 2.5 Mg.
        /// It is worked out from the stored kilograms on each read, so it cannot be set on its own.
        /// </summary>
        public decimal IloscPrzywieziona_Mg => this.IloscPrzywieziona_kg / 1000m;

        public decimal IloscWywieziona_kg { get; set; }

        /// <summary>
        /// Same conversion as for the quantity brought in. For example, 750 kg gives 0.75 Mg.
        /// </summary>
        public decimal IloscWywieziona_Mg => this.IloscWywieziona_kg / 1000m;

        public decimal Ilosc_ZSEiE { get; set; }

        public decimal Ilosc_ZSEiE_Niekompletny { get; set; }

        public decimal Niekompletny_Udzial { get; set; }

        public decimal Ilosc_Odpady { get; set; }

        public decimal KosztKg { get; set; }

        public decimal IloscSzacunkowa { get; set; }

        public decimal MasaCzesci { get; set; }

        public decimal Masa { get; set; }

        public decimal IloscPrzekazana { get; set; }

        public decimal IloscPrzejeta { get; set; }

        public int LiczbaDokumentow { get; set; }

        public decimal Demontowane { get; set; }

        public decimal WartoscDemontowane { get; set; }

        public decimal Zwrocono { get; set; }

        public decimal WartoscZwrocono { get; set; }

        public decimal Wycofano { get; set; }

        public decimal WartoscWycofano { get; set; }

        public decimal Wplata { get; set; }

        public decimal Saldo { get; set; }

        public string Zleceniodawca { get; set; }

        public string Wprowadzajacy { get; set; }

        public int Zleceniodawca_Id { get; set; }

        public string RodzajSamochodu { get; set; }

        public decimal KosztTransportu { get; set; }

        public string GrupaKontrahentow { get; set; }

        public string Magazyn { get; set; }

        public string MagazynZrodlowy { get; set; }

        public string MagazynDocelowy { get; set; }

        public string Kasa { get; set; }

        public string KEO { get; set; }

        public string KEOK { get; set; }

        public string DocelowaKEO { get; set; }

        public string KEZSEiE { get; set; }

        public string Komentarz { get; set; }

        public string GrupaTowaru { get; set; }

        public string ZrodlowaGrupaTowaru { get; set; }

        public string PierwotnaGrupaTowaru { get; set; }

        public string KodOdpadu { get; set; }

        public string ZrodlowyKodOdpadu { get; set; }

        public string KodWg2001 { get; set; }

        public string NazwaOdpadu { get; set; }

        public string RodzajKapieli { get; set; }

        public decimal MasaOdpadowMg { get; set; }

        public decimal UtylizacjaPozostalaMasa { get; set; }

        public decimal UtylizacjaOdzysk { get; set; }

        public decimal UtylizacjaRecykling { get; set; }

        public string RodzajOdpadu { get; set; }

        public string NumerGrupy { get; set; }

        public string NrGrupy { get; set; }

        public string Grupa { get; set; }

        public string NrRodzaju { get; set; }

        public string NazwaGrupy { get; set; }

        public string NumerRodzaju { get; set; }

        public string NazwaRodzaju { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal CenaKatalogowa { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal KosztMagazynowy { get; set; }

        public decimal PoprawnyKosztMagazynowy { get; set; }

        public decimal WartoscBrutto { get; set; }

        public decimal WartoscRozliczona { get; set; }

        public decimal WartoscPozostala { get; set; }

        public string Gmina { get; set; }

        public string Skladowisko { get; set; }

        public string Oddzial { get; set; }

        public string Proces { get; set; }

        /// <summary>
        /// If no one sets it, this stays DateTime.MinValue, and Miesiac and Rok are then derived
        /// from that value.
        /// </summary>
        public System.DateTime Data { get; set; }

        public System.DateTime DataWystawienia { get; set; }

        public System.DateTime TerminPlatnosci { get; set; }

        public string TypDokumentu { get; set; }

        public TypDokumentu Typ { get; set; }

        public string Stanowisko { get; set; }

        public string Instalacja { get; set; }

        public int Tydzien { get; set; }

        public int NumerDnia { get; set; }

        public string Pozycja_TypPrzetwarzania { get; set; }

        public string NumerRejestracyjny { get; set; }

        /// <summary>
        /// ToLongDateString follows the current thread culture, so the text and its sort order vary
        /// by machine. It holds the full date, not just a month, so rows from the same month do not
        /// group by this value. Convert.ToDateTime returns the DateTime unchanged. A report that
        /// names its own period (such as a half of the month) sets the text, which then stands.
        /// </summary>
        public string Miesiac { get => this.fMiesiac ?? Convert.ToDateTime(this.Data).ToLongDateString(); set => this.fMiesiac = value; }

        /// <summary>
        /// Backs Miesiac. While it is null, Miesiac falls back to the date text, and setting null
        /// again brings that fallback back.
        /// </summary>
        private string fMiesiac;

        /// <summary>
        /// Set on its own. Miesiac neither reads nor writes it.
        /// </summary>
        public string MiesiacAsText { get; set; }

        /// <summary>
        /// The folder of the month's records the row comes from.
        /// </summary>
        public string Sciezka { get; set; }

        /// <summary>
        /// Read from Data each time, with no stored copy. A row whose Data was never set reports
        /// year 1.
        /// </summary>
        public int Rok => Convert.ToDateTime(this.Data).Year;

        public string Opis { get; set; }

        public int IdCzesci { get; set; }

        public string NazwaCzesci { get; set; }

        public string RodzajCzesci { get; set; }

        public string Marka { get; set; }

        public string Model { get; set; }

        public int RokProdukcji { get; set; }

        public decimal CenaBrutto { get; set; }

        public bool Zapotrzebowanie { get; set; }

        public int Zapotrzebowanie_Ilosc { get; set; }

        public int IloscSztuk { get; set; }

        public string NumerZaswiadczenia { get; set; }

        public string DokumentDemontazu { get; set; }

        public string Polka { get; set; }

        public string Regal { get; set; }

        public string Wystawil { get; set; }

        public decimal WartoscPodatku { get; set; }

        public string Waluta_Symbol { get; set; }

        public decimal Waluta_Kurs { get; set; }

        public System.DateTime Waluta_DataKursu { get; set; }

        public decimal WartoscNetto_Waluta { get; set; }

        public decimal WartoscVAT_Waluta { get; set; }

        public decimal WartoscBrutto_Waluta { get; set; }

        public decimal WartoscNetto_PLN { get; set; }

        public decimal WartoscVAT_PLN { get; set; }

        public decimal WartoscBrutto_PLN { get; set; }

        public long IdDokumentu { get; set; }

        public decimal Naleznosc { get; set; }

        public decimal Zobowiazanie { get; set; }

        public decimal StanPoczatkowy { get; set; }

        public decimal WartoscPoczatkowa { get; set; }

        public decimal IloscZakupiona { get; set; }

        public decimal WartoscZakupiona { get; set; }

        public decimal IloscKoncowa { get; set; }

        public decimal WartoscKoncowa { get; set; }

        /// <summary>Quantity received on waste receipts (PZ) and mass on transfer cards (KPO), read by the PZ / KPO report.</summary>
        public decimal PZ { get; set; }

        public decimal KPO { get; set; }

        /// <summary>A buyer's invoiced gross, what of it is settled, and the rest, read by the payment reliability report.</summary>
        public decimal Naleznosci { get; set; }

        public decimal Wplaty { get; set; }

        /// <summary>
        /// Invoiced minus paid, worked out on each read. For example, Naleznosci 1000 and Wplaty
        /// 600 give 400. It turns negative when payments exceed what was invoiced.
        /// </summary>
        public decimal Wyliczone => Naleznosci - Wplaty;

        public decimal CenaSrednia { get; set; }

        public string FormaPlatnosci { get; set; }

        public int LiczbaDni { get; set; }

        public int Obszar { get; set; }

        public string Notatka { get; set; }

        /// <summary>
        /// Built on each read: the Obszar number is turned into text, for example 3 becomes "3",
        /// and that text goes through Fin_Obszar's explicit conversion from string, whose Opis is
        /// returned.
        /// </summary>
        public string Obszar_Opis => ((Fin_Obszar)this.Obszar.ToString()).Opis;

        public bool PodlegajacyUstawie { get; set; }

        public string KodKreskowy { get; set; }

        public decimal Ilosc_DoDemontazu { get; set; }

        public decimal Ilosc_Przetworzony { get; set; }

        public decimal Efektywnosc { get; set; }

        public decimal Ilosc { get; set; }

        public decimal IloscOdpadow1 { get; set; }

        public decimal IloscTowaru { get; set; }

        public decimal IloscTowaru_kg { get; set; }

        public decimal IloscTowaru_Mg => this.IloscTowaru_kg / 1000m;

        public decimal Przyjeto { get; set; }

        public decimal PrzyjetoPZ { get; set; }

        public decimal PrzyjetoKPO { get; set; }

        /// <summary>
        /// KPO receipts minus PZ receipts. For example, PrzyjetoKPO 1000 and PrzyjetoPZ 950 give
        /// 50. A negative value means the PZ receipts are larger.
        /// </summary>
        public decimal Roznica_PZ_KPO => this.PrzyjetoKPO - this.PrzyjetoPZ;

        public decimal WydanoKPO { get; set; }

        public decimal WydanoWZ { get; set; }

        /// <summary>
        /// KPO issues minus WZ issues, with the same sign rule as the receipt difference above. For
        /// example, WydanoKPO 600 and WydanoWZ 640 give -40.
        /// </summary>
        public decimal Roznica_WZ_KPO => this.WydanoKPO - this.WydanoWZ;

        public decimal Wydano { get; set; }

        /// <summary>
        /// Mixes sources: received per KPO minus issued per WZ. For example, PrzyjetoKPO
        /// 1200 and WydanoWZ 800 give 400. It goes negative when WZ issues exceed KPO receipts.
        /// </summary>
        public decimal Pozostalo => this.PrzyjetoKPO - this.WydanoWZ;

        public decimal WartoscWydania { get; set; }

        public decimal SredniaCenaSprzedazy { get; set; }

        public string Producent { get; set; }

        public string ModelPojazdu { get; set; }

        public string MarkaPojazdu { get; set; }

        public int Identyfikator { get; set; }

        public string NumerKatalogowy { get; set; }

        public string StawkaVAT { get; set; }

        public decimal IloscWydana { get; set; }

        /// <summary>
        /// Backs DaneZrodlowe and is written only by that setter. The getter returns the stored
        /// entry, even if the copied columns were changed later.
        /// </summary>
        Allemex.Raporty.ZlecenieTransportu_KolejnoscZaladunku fDaneZrodlowe;

        /// <summary>
        /// The loading-sequence entry the row shows; setting it fills the row's date and its
        /// transport order's number, driver, estimated quantity and transport cost.
        /// </summary>
        public Allemex.Raporty.ZlecenieTransportu_KolejnoscZaladunku DaneZrodlowe
        {
            get { return fDaneZrodlowe; }
            set
            {
                // The entry is stored before its values are read. The setter dereferences value at
                // once, so assigning null throws here rather than clearing the row.
                fDaneZrodlowe = value;
                // The date comes from the entry itself, so it is copied even when the entry has no
                // transport order.
                Data = value.Data;
                // With no order attached, the null-conditional leaves Numer and Kierowca null.
                Numer = value.Zlecenie?.Numer;
                Kierowca = value.Zlecenie?.Kierowca;
                // The ?. makes the result nullable, and ?? 0M turns a missing order into 0 so it
                // fits the non-nullable decimal column. The transport cost on the next line
                // follows the same rule.
                IloscSzacunkowa = value.Zlecenie?.IloscSzacunkowa ?? 0M;
                KosztTransportu = value.Zlecenie?.KosztTransportu ?? 0M;
            }
        }

        /// <summary>The registry entry a UKS row shows (Raport_UKS_Pozycje): its global number, date and kind, its vehicle with the yard and client, and the modules it falls under.</summary>
        public string NazwaFirmy { get; set; }
        public bool ModulDrzewa { get; set; }
        public bool ModulOsad { get; set; }
        public string PozycjaEwidencji { get; set; }
        public DateTime PozycjaEwidencji_Data { get; set; }
        public string PozycjaEwidencji_Typ { get; set; }
        /// <summary>
        /// The vehicle object and the ids in PozycjaEwidencji_Pojazd_ID and PojazdID are set
        /// separately. Nothing here derives one from another or checks that they agree.
        /// </summary>
        public Allemex.Raporty.ZamowieniaKlas.Pojazd PozycjaEwidencji_Pojazd { get; set; }
        public int PozycjaEwidencji_Pojazd_ID { get; set; }
        /// <summary>
        /// The yard and the client share the same type, so only the property name tells them apart.
        /// </summary>
        public Allemex.Raporty.ZamowieniaKlas.KontoBankowe PozycjaEwidencji_Plac { get; set; }
        public Allemex.Raporty.ZamowieniaKlas.KontoBankowe PozycjaEwidencji_AutoKlient { get; set; }
        public Allemex.Raporty.ZamowieniaKlas.Pojazd PozycjaEwidencji_Kompaktor { get; set; }
        public int PojazdID { get; set; }
    }
}
