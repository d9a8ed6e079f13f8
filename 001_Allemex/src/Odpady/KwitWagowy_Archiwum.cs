using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// An archived weighing ticket: the ticket's data as it was when archived, read by the reports
    /// together with the active tickets.
    /// </summary>
    [OptimisticLocking(true)]
    public class KwitWagowy_Archiwum : XPLiteObject
    {
        public KwitWagowy_Archiwum(Session session) : base(session) { }

        public KwitWagowy_Archiwum() { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        Allemex.Kontrahenci.xKontrahent fKontrahent;
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }

        string fNumerPelny;
        [Size(255)]
        public string NumerPelny
        {
            get { return fNumerPelny; }
            set { SetPropertyValue(nameof(NumerPelny), ref fNumerPelny, value); }
        }

        /// <summary>The ticket's kind: "PZ" for an intake, "PDS" for equipment processing.</summary>
        string fTyp;
        [Size(255)]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }

        DateTime fDataWagowania;
        public DateTime DataWagowania
        {
            get { return fDataWagowania; }
            set { SetPropertyValue(nameof(DataWagowania), ref fDataWagowania, value); }
        }

        string fNumerRejestracyjny;
        [Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); }
        }

        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }

        string fKodOdpadu;
        [Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        string fProduktOdpadowy;
        [Size(255)]
        public string ProduktOdpadowy
        {
            get { return fProduktOdpadowy; }
            set { SetPropertyValue(nameof(ProduktOdpadowy), ref fProduktOdpadowy, value); }
        }

        decimal fBrutto;
        public decimal Brutto
        {
            get { return fBrutto; }
            set { SetPropertyValue(nameof(Brutto), ref fBrutto, value); }
        }

        decimal fTara;
        public decimal Tara
        {
            get { return fTara; }
            set { SetPropertyValue(nameof(Tara), ref fTara, value); }
        }

        decimal fWagaReczna;
        /// <summary>The mass entered by hand for a ticket that was not weighed.</summary>
        public decimal WagaReczna
        {
            get { return fWagaReczna; }
            set { SetPropertyValue(nameof(WagaReczna), ref fWagaReczna, value); }
        }

        decimal fZanieczyszczenie;
        public decimal Zanieczyszczenie
        {
            get { return fZanieczyszczenie; }
            set { SetPropertyValue(nameof(Zanieczyszczenie), ref fZanieczyszczenie, value); }
        }

        bool fWagowano;
        public bool Wagowano
        {
            get { return fWagowano; }
            set { SetPropertyValue(nameof(Wagowano), ref fWagowano, value); }
        }

        bool fWydrukowano;
        public bool Wydrukowano
        {
            get { return fWydrukowano; }
            set { SetPropertyValue(nameof(Wydrukowano), ref fWydrukowano, value); }
        }

        bool fUsunieto;
        public bool Usunieto
        {
            get { return fUsunieto; }
            set { SetPropertyValue(nameof(Usunieto), ref fUsunieto, value); }
        }
    }
}
