using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The members of the weighing ticket that its list (KwitWagowy_Lista) reads and copies: the
    /// transport and shipping data, the parties of a one-time account, the saving and the defaults
    /// of a new ticket, and the KPO card made from the ticket.
    /// </summary>
    public partial class KwitWagowy
    {
        /// <summary>The ticket's contractor, the one the goods come from.</summary>
        [NonPersistent]
        public Allemex.Kontrahenci.xKontrahent KontrahentZrodlowy
        {
            get { return Kontrahent; }
            set { Kontrahent = value; }
        }

        /// <summary>The person who weighed.</summary>
        [NonPersistent]
        public Allemex.Dodatki.Uzytkownik PracownikWazacy
        {
            get { return OsobaWazaca; }
            set { OsobaWazaca = value; }
        }

        /// <summary>The delivery date the ticket is made for.</summary>
        [NonPersistent]
        public DateTime PlanowanaDataDostawy
        {
            get { return DataDostawy; }
            set { DataDostawy = value; }
        }

        /// <summary>The date the ship arrives.</summary>
        [NonPersistent]
        public DateTime DataDotarcia
        {
            get { return DataDoplyniecia; }
            set { DataDoplyniecia = value; }
        }

        /// <summary>The ticket's lines.</summary>
        [NonPersistent]
        public XPCollection<KwitWagowy_Pozycja> KwityWagowePozycje => Pozycje;

        /// <summary>The stock document made from the ticket (its number), null while there is none.</summary>
        [NonPersistent]
        public string DokumentMagazynowy => DokumentMagazynowy_Id == 0 ? null : (DokumentMagazynowy_Numer ?? DokumentMagazynowy_Id.ToString());

        string fNazwaPortuPrzeladunku;
        [Size(255)]
        public string NazwaPortuPrzeladunku
        {
            get { return fNazwaPortuPrzeladunku; }
            set { SetPropertyValue("NazwaPortuPrzeladunku", ref fNazwaPortuPrzeladunku, value); }
        }

        string fOpisTransportu;
        [Size(1024)]
        public string OpisTransportu
        {
            get { return fOpisTransportu; }
            set { SetPropertyValue("OpisTransportu", ref fOpisTransportu, value); }
        }

        string fPolskaWymiary;
        [Size(255)]
        public string PolskaWymiary
        {
            get { return fPolskaWymiary; }
            set { SetPropertyValue("PolskaWymiary", ref fPolskaWymiary, value); }
        }

        decimal fBemaeWymiarD;
        public decimal BemaeWymiarD
        {
            get { return fBemaeWymiarD; }
            set { SetPropertyValue("BemaeWymiarD", ref fBemaeWymiarD, value); }
        }

        decimal fBemaeWymiarS;
        public decimal BemaeWymiarS
        {
            get { return fBemaeWymiarS; }
            set { SetPropertyValue("BemaeWymiarS", ref fBemaeWymiarS, value); }
        }

        decimal fBemaeWymiarW;
        public decimal BemaeWymiarW
        {
            get { return fBemaeWymiarW; }
            set { SetPropertyValue("BemaeWymiarW", ref fBemaeWymiarW, value); }
        }

        bool fKontoJednorazowe;
        /// <summary>Whether the ticket is on a one-time account, whose seller and buyer are let go after a year.</summary>
        public bool KontoJednorazowe
        {
            get { return fKontoJednorazowe; }
            set { SetPropertyValue("KontoJednorazowe", ref fKontoJednorazowe, value); }
        }

        Allemex.Kontrahenci.xKontrahent fSprzedajacy;
        public Allemex.Kontrahenci.xKontrahent Sprzedajacy
        {
            get { return fSprzedajacy; }
            set { SetPropertyValue("Sprzedajacy", ref fSprzedajacy, value); }
        }

        Allemex.Kontrahenci.xKontrahent fKupujacy;
        public Allemex.Kontrahenci.xKontrahent Kupujacy
        {
            get { return fKupujacy; }
            set { SetPropertyValue("Kupujacy", ref fKupujacy, value); }
        }

        string fxKolumnaNumer;
        /// <summary>The ticket's entry in the number column of the list.</summary>
        [Size(255)]
        public string xKolumnaNumer
        {
            get { return fxKolumnaNumer; }
            set { SetPropertyValue("xKolumnaNumer", ref fxKolumnaNumer, value); }
        }

        SiedzibaAdresowa fSiedzibaAdresowa;
        /// <summary>The address of the contractor's registered office.</summary>
        [NonPersistent]
        public SiedzibaAdresowa SiedzibaAdresowa => fSiedzibaAdresowa ?? (fSiedzibaAdresowa = new SiedzibaAdresowa(() => Kontrahent));

        SiedzibaAdresowa fSiedzibaAdresowaTransportujacy;
        /// <summary>The address of the carrier's registered office.</summary>
        [NonPersistent]
        public SiedzibaAdresowa SiedzibaAdresowaTransportujacy => fSiedzibaAdresowaTransportujacy ?? (fSiedzibaAdresowaTransportujacy = new SiedzibaAdresowa(() => Transportujacy));

        /// <summary>The KPO card made from this ticket (its source document), null when there is none.</summary>
        [NonPersistent]
        public xKPO xJestPowiazanyZkpo => xKPO.ZnajdzDokumenty(Session, Id, (int)Allemex.Dodatki.TypDokumentu.KwitWagowy).FirstOrDefault();

        /// <summary>Stores the ticket with its lines; in a unit of work the changes are committed.</summary>
        /// <summary>The ticket points at the stock document made from it: its kind, key, number and date.</summary>
        public void UstawDokumentMagazynowy(Allemex.Dodatki.TypDokumentu Typ, int Id, string Numer, DateTime Data)
        {
            DokumentyMagazynowy_Typ = Typ;
            DokumentMagazynowy_Id = Id;
            DokumentMagazynowy_Numer = Numer;
            DokumentMagazynowy_Data = Data;
        }

        public void ZapiszWykonane()
        {
            Save();
            foreach (var pozycja in Pozycje) pozycja.Save();
            if (Session is UnitOfWork uow) uow.CommitChanges();
        }

        /// <summary>The values of a new ticket: issued now, delivered today, in kilograms, with the first series and company stamp, to be numbered from the series.</summary>
        public void xUstawWartosciDomyslne()
        {
            UUID = Guid.NewGuid().ToString();
            DataWystawienia = DateTime.Now;
            DataDostawy = DateTime.Today;
            Jednostka = "kg";
            if (Seria == null) Seria = new XPCollection<KwitWagowy_SeriaNumeracji>(Session).FirstOrDefault();
            // A new database has no series: the first ticket starts one with the plain pattern ({Nr}/{Rok}).
            if (Seria == null)
            {
                Seria = new KwitWagowy_SeriaNumeracji(Session);
                Seria.Save();
            }
            if (Firma == null) Firma = new XPCollection<Allemex.Ustawienia.xPieczatka>(Session).FirstOrDefault();
            // An empty number is drawn from the series when the ticket is totalled (Przelicz).
            Numer = "";
        }
    }

    /// <summary>The registered-office address of a party of the ticket, loaded from its contractor.</summary>
    public class SiedzibaAdresowa
    {
        private readonly Func<Allemex.Kontrahenci.xKontrahent> kontrahent;

        public SiedzibaAdresowa(Func<Allemex.Kontrahenci.xKontrahent> kontrahent) { this.kontrahent = kontrahent; }

        public string Nazwa { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }

        /// <summary>Takes the registered office of the party's contractor as it is now (all empty without a contractor).</summary>
        public void xLadujDane()
        {
            var k = kontrahent();
            Nazwa = k?.Siedziba_Nazwa; Ulica = k?.Siedziba_Ulica; NrDomu = k?.Siedziba_NrDomu;
            NrLokalu = k?.Siedziba_NrLokalu; KodPocztowy = k?.Siedziba_KodPocztowy; Miasto = k?.Siedziba_Miasto;
        }
    }
}
