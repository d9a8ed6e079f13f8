/*
 * Defines the persistent XPO record of a waste sales receipt, which holds header data, the buyer's
 * data copied onto the receipt, stored totals and an owned collection of lines. Przelicz sums the
 * lines into the header totals, and Drukuj hands the header and lines to
 * WydrukDokumentuMagazynowego for printing or preview. The cash documents and stock releases tied
 * to the receipt are not stored on it; each read of ZaplatyRK or OperacjeMagazynowe queries them
 * again by the receipt's Id and the PF_Odpady document type. AfterConstruction gives a new receipt
 * its defaults, and Pozycje_ViewModel keeps a list of the lines built on its first read.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;

using System.Security.Permissions;
using System.Collections.Generic;
using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraPdfViewer;

using ElzabSoftOmega;
using Newtonsoft.Json;
using StarDP8340;


using Allemex.Odpady;
using ParagonOdpady_Pozycja = Allemex.Odpady.ParagonOdpady_Pozycja;
using Allemex.Kasa;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// The attribute turns on XPO optimistic locking for this class, so a commit that finds the row
    /// changed by another session since it was loaded fails instead of silently overwriting it.
    /// </summary>
    [DevExpress.Xpo.OptimisticLocking(true)]
    public class ParagonOdpady : DevExpress.Xpo.XPLiteObject
    {
        int fId;
        /// <summary>
        /// The key is generated by the database, so Id stays 0 until the receipt is first saved;
        /// until then, ZaplatyRK and OperacjeMagazynowe query with Id 0.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        Allemex.Ustawienia.xPieczatka fFirma;
        /// <summary>
        /// A reference to the issuing company's stamp record, stored as a foreign key to that
        /// object.
        /// </summary>
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue<Allemex.Ustawienia.xPieczatka>("Firma", ref fFirma, value); }
        }

        string fNumer;
        /// <summary>
        /// Numer appears in the printout title ("Paragon " + Numer) and in Wydruk_Nazwa; a null
        /// number gives "Paragon " with nothing after it.
        /// </summary>
        public string Numer { get { return fNumer; } set { SetPropertyValue<string>("Numer", ref fNumer, value); } }

        ParagonOdpady_SeriaNumeracji fSeria;
        public ParagonOdpady_SeriaNumeracji Seria { get { return fSeria; } set { SetPropertyValue<ParagonOdpady_SeriaNumeracji>("Seria", ref fSeria, value); } }

        DateTime fDataWystawienia;
        /// <summary>
        /// AfterConstruction fills this with DateTime.Now, so a new receipt carries the time of day
        /// as well as the date.
        /// </summary>
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); } }

        Allemex.Kontrahenci.xKontrahent fKontrahent;
        /// <summary>
        /// When a contractor is set, Drukuj prints its Nazwa; when it is null, the printout falls
        /// back to KontrahentNazwa.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<Allemex.Kontrahenci.xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }

        Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        [DevExpress.Xpo.DisplayName("Oddział")]
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>("Oddzial", ref fOddzial, value); }
        }

        string fFormaPlatnosci;
        [DevExpress.Xpo.DisplayName("Forma płatności")]
        [DevExpress.Xpo.Size(255)]
        public string FormaPlatnosci
        {
            get { return fFormaPlatnosci; }
            set { SetPropertyValue<string>("FormaPlatnosci", ref fFormaPlatnosci, value); }
        }

        decimal fZaplacono;
        /// <summary>
        /// The amount paid on the receipt, kept apart from WartoscBrutto; nothing in this class
        /// ties the two together.
        /// </summary>
        public decimal Zaplacono
        {
            get { return fZaplacono; }
            set { SetPropertyValue<decimal>("Zaplacono", ref fZaplacono, value); }
        }

        bool fBezMagazynu;
        public bool BezMagazynu { get { return fBezMagazynu; } set { SetPropertyValue<bool>("BezMagazynu", ref fBezMagazynu, value); } }

        bool fWydrukowano;
        public bool Wydrukowano { get { return fWydrukowano; } set { SetPropertyValue<bool>("Wydrukowano", ref fWydrukowano, value); } }

        bool fBezKasy;
        public bool BezKasy { get { return fBezKasy; } set { SetPropertyValue<bool>("BezKasy", ref fBezKasy, value); } }

        bool fSprzedazWegla;
        public bool SprzedazWegla { get { return fSprzedazWegla; } set { SetPropertyValue<bool>("SprzedazWegla", ref fSprzedazWegla, value); } }
        Magazyn fMagazyn;
        /// <summary>
        /// The warehouse is passed unchanged to the printout.
        /// </summary>
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }
        }

        Allemex.Kasa.xRejestrKasowy fKasa;
        public Allemex.Kasa.xRejestrKasowy Kasa
        {
            get { return fKasa; }
            set { SetPropertyValue<Allemex.Kasa.xRejestrKasowy>("Kasa", ref fKasa, value); }
        }

        decimal fIloscTowaru;
        /// <summary>
        /// IloscTowaru and the value and cost fields below are stored copies set by Przelicz;
        /// editing a line leaves them stale until Przelicz runs again.
        /// </summary>
        public decimal IloscTowaru { get { return fIloscTowaru; } set { SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value); } }

        decimal fWartoscNetto;
        public decimal WartoscNetto { get { return fWartoscNetto; } set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); } }

        decimal fWartoscVAT;
        public decimal WartoscVAT { get { return fWartoscVAT; } set { SetPropertyValue<decimal>("WartoscVAT", ref fWartoscVAT, value); } }

        decimal fWartoscBrutto;
        public decimal WartoscBrutto { get { return fWartoscBrutto; } set { SetPropertyValue<decimal>("WartoscBrutto", ref fWartoscBrutto, value); } }

        decimal fKosztMagazynowy;
        public decimal KosztMagazynowy { get { return fKosztMagazynowy; } set { SetPropertyValue<decimal>("KosztMagazynowy", ref fKosztMagazynowy, value); } }

        string fKomentarz;
        [DevExpress.Xpo.Size(512)]
        public string Komentarz { get { return fKomentarz; } set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); } }

        int fFlaga;
        public int Flaga { get { return fFlaga; } set { SetPropertyValue<int>("Flaga", ref fFlaga, value); } }

        string fWystawil;
        [DevExpress.Xpo.Size(255)]
        [DevExpress.Xpo.DisplayName("Wystawił")]
        public string Wystawil { get { return fWystawil; } set { SetPropertyValue<string>("Wystawil", ref fWystawil, value); } }

        string fUlica_Wysylka;
        [DevExpress.Xpo.Size(255)]
        public string Ulica_Wysylka { get { return fUlica_Wysylka; } set { SetPropertyValue<string>("Ulica_Wysylka", ref fUlica_Wysylka, value); } }

        string fNrDomu_Wysylka;
        [DevExpress.Xpo.Size(20)]
        public string NrDomu_Wysylka { get { return fNrDomu_Wysylka; } set { SetPropertyValue<string>("NrDomu_Wysylka", ref fNrDomu_Wysylka, value); } }

        string fKodPocztowy_Wysylka;
        [DevExpress.Xpo.Size(50)]
        public string KodPocztowy_Wysylka { get { return fKodPocztowy_Wysylka; } set { SetPropertyValue<string>("KodPocztowy_Wysylka", ref fKodPocztowy_Wysylka, value); } }

        string fMiasto_Wysylka;
        [DevExpress.Xpo.Size(255)]
        public string Miasto_Wysylka { get { return fMiasto_Wysylka; } set { SetPropertyValue<string>("Miasto_Wysylka", ref fMiasto_Wysylka, value); } }


        /// <summary>
        /// The association name must match the one on the line class's back-reference, and
        /// Aggregated makes the lines part of the receipt, so deleting the receipt deletes its
        /// lines with it.
        /// </summary>
        [DevExpress.Xpo.Association("ParagonOdpady-ParagonOdpady_Pozycja")]
        [DevExpress.Xpo.Aggregated]
        public DevExpress.Xpo.XPCollection<ParagonOdpady_Pozycja> Pozycje
        {
            // GetCollection builds the collection on first access and loads the lines of this
            // receipt from the database.
            get { return GetCollection<ParagonOdpady_Pozycja>("Pozycje"); }
        }

        /// <summary>
        /// Not saved; the list is created only in AfterConstruction, so on a receipt loaded from
        /// the database it stays null until some caller assigns it.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public List<int> DoUsuniecia { get; set; }

        /// <summary>
        /// True only for receipts created through AfterConstruction; a receipt loaded from the
        /// database keeps the default false.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public bool Nowy { get; set; }

        // The buyer's data copied from the chosen contractor (or typed in) and the rest of what the
        // receipt windows keep with a receipt.
        string fKontrahentNazwa;
        /// <summary>
        /// A free-text buyer name, used on the printout whenever Kontrahent is null.
        /// </summary>
        [DevExpress.Xpo.Size(255)]
        public string KontrahentNazwa { get { return fKontrahentNazwa; } set { SetPropertyValue<string>("KontrahentNazwa", ref fKontrahentNazwa, value); } }

        bool fOsobaPrawna;
        public bool OsobaPrawna { get { return fOsobaPrawna; } set { SetPropertyValue<bool>("OsobaPrawna", ref fOsobaPrawna, value); } }

        string fNIP;
        [DevExpress.Xpo.Size(50)]
        public string NIP { get { return fNIP; } set { SetPropertyValue<string>("NIP", ref fNIP, value); } }

        string fUlica;
        [DevExpress.Xpo.Size(255)]
        public string Ulica { get { return fUlica; } set { SetPropertyValue<string>("Ulica", ref fUlica, value); } }

        string fNrDomu;
        [DevExpress.Xpo.Size(20)]
        public string NrDomu { get { return fNrDomu; } set { SetPropertyValue<string>("NrDomu", ref fNrDomu, value); } }

        string fKodPocztowy;
        [DevExpress.Xpo.Size(50)]
        public string KodPocztowy { get { return fKodPocztowy; } set { SetPropertyValue<string>("KodPocztowy", ref fKodPocztowy, value); } }

        string fMiasto;
        [DevExpress.Xpo.Size(255)]
        public string Miasto { get { return fMiasto; } set { SetPropertyValue<string>("Miasto", ref fMiasto, value); } }

        string fPoczta;
        [DevExpress.Xpo.Size(255)]
        public string Poczta { get { return fPoczta; } set { SetPropertyValue<string>("Poczta", ref fPoczta, value); } }

        string fWojewodztwo;
        [DevExpress.Xpo.Size(255)]
        public string Wojewodztwo { get { return fWojewodztwo; } set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); } }

        string fPanstwo;
        [DevExpress.Xpo.Size(255)]
        public string Panstwo { get { return fPanstwo; } set { SetPropertyValue<string>("Panstwo", ref fPanstwo, value); } }

        string fEmail;
        [DevExpress.Xpo.Size(255)]
        public string Email { get { return fEmail; } set { SetPropertyValue<string>("Email", ref fEmail, value); } }

        /// <summary>The buyer's daily limit of releases (from the contractor's limit for RW).</summary>
        decimal fDzienneLimitWydan;
        public decimal DzienneLimitWydan { get { return fDzienneLimitWydan; } set { SetPropertyValue<decimal>("DzienneLimitWydan", ref fDzienneLimitWydan, value); } }

        ParagonyOdpady_Tryb fTryb;
        public ParagonyOdpady_Tryb Tryb { get { return fTryb; } set { SetPropertyValue<ParagonyOdpady_Tryb>("Tryb", ref fTryb, value); } }

        /// <summary>The amount taken into the cash register.</summary>
        decimal fKasaOdjeta;
        public decimal KasaOdjeta { get { return fKasaOdjeta; } set { SetPropertyValue<decimal>("KasaOdjeta", ref fKasaOdjeta, value); } }

        /// <summary>The number of the receipt's fiscal printout (null while it has none).</summary>
        string fKasaFiskalna;
        [DevExpress.Xpo.Size(100)]
        public string KasaFiskalna { get { return fKasaFiskalna; } set { SetPropertyValue<string>("KasaFiskalna", ref fKasaFiskalna, value); } }

        /// <summary>The numbers of the receipt's RS (sales registration) printouts, separated by ';'.</summary>
        string fRejestracjaSprzedazy;
        [DevExpress.Xpo.Size(512)]
        public string RejestracjaSprzedazy { get { return fRejestracjaSprzedazy; } set { SetPropertyValue<string>("RejestracjaSprzedazy", ref fRejestracjaSprzedazy, value); } }

        /// <summary>
        /// A null field is read as an empty string, and empty pieces are dropped, so "12;;34;"
        /// gives ["12", "34"] and null gives an empty array; pieces are not trimmed, so "12; 34"
        /// gives "12" and " 34".
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public string[] RejestracjaSprzedazy_Lista => (RejestracjaSprzedazy ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>The receipt's lines have their warehouse effect (stock releases, MagazynOdpady_Wydanie).</summary>
        bool fSkutekMagazynowy;
        public bool SkutekMagazynowy { get { return fSkutekMagazynowy; } set { SetPropertyValue<bool>("SkutekMagazynowy", ref fSkutekMagazynowy, value); } }

        /// <summary>The Id of the sales invoice (FakturaOdpady) issued for this receipt (0 when none).</summary>
        int fIDS_FakturaSprzedazy;
        public int IDS_FakturaSprzedazy { get { return fIDS_FakturaSprzedazy; } set { SetPropertyValue<int>("IDS_FakturaSprzedazy", ref fIDS_FakturaSprzedazy, value); } }

        /// <summary>The receipt's cash operations: cash documents of this receipt (TypDokumentu PF_Odpady).</summary>
        [DevExpress.Xpo.NonPersistent]
        public XPCollection<Allemex.Kasa.DokumentKasowy> ZaplatyRK => new XPCollection<Allemex.Kasa.DokumentKasowy>(Session, CriteriaOperator.Parse("IdDokumentu = ? and TypDokumentu = ?", Id, (int)Allemex.Dodatki.TypDokumentu.PF_Odpady));

        /// <summary>The payments registered for the receipt: its cash documents not cancelled.</summary>
        [DevExpress.Xpo.NonPersistent]
        public List<Allemex.Kasa.DokumentKasowy> ZaplatyOraz_ZalaczniZarejestrowane => ZaplatyRK.Where(z => !z.Anulowany).ToList();

        /// <summary>The receipt's stock releases (MagazynOdpady_Wydanie of this receipt, TypDokumentu PF_Odpady).</summary>
        [DevExpress.Xpo.NonPersistent]
        public XPCollection<Allemex.Dodatki.MagazynOdpady_Wydanie> OperacjeMagazynowe => new XPCollection<Allemex.Dodatki.MagazynOdpady_Wydanie>(Session, CriteriaOperator.Parse("DokumentId = ? and TypDokumentu = ?", Id, (int)Allemex.Dodatki.TypDokumentu.PF_Odpady));

        /// <summary>
        /// Backing cache for Pozycje_ViewModel; nothing in this class clears it, so lines added to
        /// or removed from Pozycje after the first read do not appear in the list.
        /// </summary>
        List<ParagonOdpady_Pozycja_ViewModel> fPozycje_ViewModel;
        /// <summary>The lines as the receipt window's grid shows them (made from Pozycje when first read).</summary>
        [DevExpress.Xpo.NonPersistent]
        public List<ParagonOdpady_Pozycja_ViewModel> Pozycje_ViewModel => fPozycje_ViewModel ?? (fPozycje_ViewModel = Pozycje.Select(p => p.ConvertToViewModel()).ToList());

        /// <summary>The printouts of a receipt.</summary>
        public enum Wydruki { Paragon, FakturaSkutekRW }

        /// <summary>The receipt's name in questions and titles.</summary>
        [DevExpress.Xpo.NonPersistent]
        public string Wydruk_Nazwa => "paragon " + Numer;

        /// <summary>Prints the printout through Drukuj.</summary>
        public void Wydruk(Wydruki Rodzaj) { Drukuj(false, Rodzaj.ToString()); }

        /// <summary>Previews the printout through Drukuj.</summary>
        public void Wydruk_Podglad(Wydruki Rodzaj) { Drukuj(true, Rodzaj.ToString()); }

        /// <summary>
        /// The usual XPO constructor: the receipt lives in the given session, and the ZaplatyRK and
        /// OperacjeMagazynowe queries run in that same session.
        /// </summary>
        public ParagonOdpady(DevExpress.Xpo.Session session) : base(session) { }

        /// <summary>
        /// Without a session argument, XPO places the object in its default session.
        /// </summary>
        public ParagonOdpady() : base() { }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database, so these defaults (empty DoUsuniecia, Nowy true, current date and time) apply
        /// only to new receipts.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); DoUsuniecia = new List<int>(); this.Nowy = true; this.DataWystawienia = DateTime.Now; }

        private class PozycjaPodsumowania
        {
            public decimal StawkaVAT { get; set; }
            public string NazwaStawkiVAT { get; set; }
            public int IdStawkiVAT { get; set; }
            public decimal WartoscNetto { get; set; }
            public decimal WartoscBrutto { get; set; }
            public decimal WartoscVAT { get; set; }
            public decimal IloscTowaru { get; set; }
        }

        public bool Zapisz()
        {
            return true;
        }

        /// <summary>The receipt's totals: its lines' quantities, net, VAT and gross values and stock cost summed.</summary>
        public void Przelicz()
        {
            // Lines marked deleted are left out, so every total skips them; with no remaining
            // lines, each Sum returns 0 and all totals become 0.
            var pozycje = Pozycje.Where(p => !p.IsDeleted).ToList();
            IloscTowaru = pozycje.Sum(p => p.IloscTowaru);
            WartoscNetto = pozycje.Sum(p => p.WartoscNetto);
            // VAT is the sum of the lines' own VAT values, not recomputed from the summed net, so
            // line VATs of 0.23 and 0.23 give 0.46 even if the net total would round differently.
            WartoscVAT = pozycje.Sum(p => p.WartoscVAT);
            WartoscBrutto = pozycje.Sum(p => p.WartoscBrutto);
            KosztMagazynowy = pozycje.Sum(p => p.KosztMagazynowy);
        }
       

        public bool DrukujParagon(decimal zaplacono)
        {
            return true;
        }

        public static void SprawdzWydruki() { }

        /// <summary>
        /// Prints (or previews) the printout named (Wydruki): the receipt as the warehouse documents print, its
        /// date, buyer, warehouse, lines and totals. The RW printout (its stock releases, which no code makes) prints nothing.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            // Wydruk and Wydruk_Podglad pass the enum name, so only the string "Paragon" gets past
            // this check; the comparison is case-sensitive, so "paragon" or any other name returns
            // without printing.
            if (UUID != nameof(Wydruki.Paragon)) return;
            // The totals passed are the stored header fields, not sums taken here, so they match
            // the printed lines only if Przelicz ran after the last line change; each line reaches
            // the printout as a tuple of name, waste code, quantity, unit, net price and net
            // value.
            WydrukDokumentuMagazynowego.Drukuj(Podglad, "Paragon " + Numer, DataWystawienia, Kontrahent?.Nazwa ?? KontrahentNazwa, Magazyn,
                Pozycje.Select(p => (p.NazwaTowaru, p.KodOdpadu, p.IloscTowaru, p.Jednostka, p.CenaNetto, p.WartoscNetto)), IloscTowaru, WartoscNetto, WartoscVAT, WartoscBrutto);
        }

        private bool led(Allemex.Dodatki.MagazynOdpady_Wydanie p)
        {
            return true;
        }
    }

    /// <summary>How a receipt works: a sale through the cash register, or a warehouse release without cash effect.</summary>
    public enum ParagonyOdpady_Tryb { Sprzedaz = 0, Magazynowy = 1 }
}
