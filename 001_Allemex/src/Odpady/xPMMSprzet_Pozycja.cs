/*
 * One line of an equipment shift document, stored in its own table and tied to the document
 * through Dokument. The document's stock effect reads Opis and KodOdpadu to find matching
 * receipts, and uses Masa as the amount to issue. The line's replacement name and target unit,
 * when set, go into the receipt created in the target warehouse. The document's save sums the
 * lines' Masa and WartoscNetto into its header, and its printout groups them by RodzajOdpadu and
 * counts IloscSztuk.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    [Persistent("pozycje_pmm_sprzet")]
    [OptimisticLocking(true)]
    public class xPMMSprzet_Pozycja : XPLiteObject
    {
        private int fId;
        private DateTime fDataWystawienia;
        private Magazyn fMagazynZrodlowy;
        private Magazyn fMagazynDocelowy;
        private string fNumerGrupy;
        private string fNazwaGrupy;
        private string fNumerRodzaju;
        private string fNazwaRodzaju;
        private string fOpis;
        private string fNowaNazwaTowaru;
        private string fJednostka;
        private decimal fCenaNetto;
        private decimal fZrodlowaCenaNetto;
        private decimal fMasa;
        private int fIloscSztuk;
        private decimal fWartoscNetto;
        private string fKodOdpadu;
        private string fRodzajOdpadu;
        private xPMMSprzet fDokument;
        private bool fZmienJednostke;
        private string fJednostkaDocelowa;

        public xPMMSprzet_Pozycja(Session session) : base(session)
        {
        }

        public xPMMSprzet_Pozycja()
        {
        }

        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Starts as true on every new instance, including ones loaded from the store, because it
        /// is held in memory only.
        /// </summary>
        [NonPersistent] public bool Nowa { get; set; } = true;

        /// <summary>
        /// Generated by XPO on first save. Stock records made from this line store it as
        /// IdPozycjiDokumentu.
        /// </summary>
        [Key(true)]
        [Persistent("id")]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }
        
        /// <summary>
        /// The document's stock effect takes its dates and warehouses from the header, not from
        /// these line fields.
        /// </summary>
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
        }

        [Persistent("magazyn_zrodlowy")]
        public Magazyn MagazynZrodlowy
        {
            get => fMagazynZrodlowy;
            set => SetPropertyValue(nameof(MagazynZrodlowy), ref fMagazynZrodlowy, value);
        }

        [Persistent("magazyn_docelowy")]
        public Magazyn MagazynDocelowy
        {
            get => fMagazynDocelowy;
            set => SetPropertyValue(nameof(MagazynDocelowy), ref fMagazynDocelowy, value);
        }

        [Size(20)]
        [Persistent("numer_grupy")]
        public string NumerGrupy
        {
            get => fNumerGrupy;
            set => SetPropertyValue(nameof(NumerGrupy), ref fNumerGrupy, value);
        }

        [Persistent("nazwa_grupy")]
        [Size(SizeAttribute.Unlimited)]
        public string NazwaGrupy
        {
            get => fNazwaGrupy;
            set => SetPropertyValue(nameof(NazwaGrupy), ref fNazwaGrupy, value);
        }

        [Size(20)]
        [Persistent("numer_rodzaju")]
        public string NumerRodzaju
        {
            get => fNumerRodzaju;
            set => SetPropertyValue(nameof(NumerRodzaju), ref fNumerRodzaju, value);
        }

        [Size(SizeAttribute.Unlimited)]
        [Persistent("nazwa_rodzaju")]
        public string NazwaRodzaju
        {
            get => fNazwaRodzaju;
            set => SetPropertyValue(nameof(NazwaRodzaju), ref fNazwaRodzaju, value);
        }
        
        /// <summary>
        /// Together with KodOdpadu, identifies the equipment whose receipts in the source warehouse
        /// are matched. The text must be equal to the receipt's Opis for the receipt to count.
        /// </summary>
        [Persistent("opis")]
        [Size(SizeAttribute.Unlimited)]
        public string Opis
        {
            get => fOpis;
            set => SetPropertyValue(nameof(Opis), ref fOpis, value);
        }

        /// <summary>
        /// When non-empty, the receipt in the target warehouse takes this name instead of Opis.
        /// </summary>
        [Size(512)]
        public string NowaNazwaTowaru
        {
            get => fNowaNazwaTowaru;
            set => SetPropertyValue(nameof(NowaNazwaTowaru), ref fNowaNazwaTowaru, value);
        }

        [Size(20)]
        public string Jednostka
        {
            get => fJednostka;
            set => SetPropertyValue(nameof(Jednostka), ref fJednostka, value);
        }

        /// <summary>
        /// The target receipt's price is the average cost of the issued receipts, not this field.
        /// </summary>
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get => fCenaNetto;
            set => SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value);
        }

        [Persistent("ZrodlowaCenaNetto")]
        public decimal ZrodlowaCenaNetto
        {
            get => fZrodlowaCenaNetto;
            set => SetPropertyValue(nameof(ZrodlowaCenaNetto), ref fZrodlowaCenaNetto, value);
        }

        /// <summary>
        /// The mass issued from the source and received in the target, summed per equipment when
        /// stock is checked. A line with zero mass gets a receipt priced at 0.
        /// </summary>
        [Persistent("masa")]
        public decimal Masa
        {
            get => fMasa;
            set => SetPropertyValue(nameof(Masa), ref fMasa, value);
        }

        /// <summary>
        /// Summed across the lines for the piece count on the printout.
        /// </summary>
        [DisplayName("Ilość [szt.]")]
        public int IloscSztuk
        {
            get => fIloscSztuk;
            set => SetPropertyValue(nameof(IloscSztuk), ref fIloscSztuk, value);
        }

        /// <summary>
        /// Summed into the document's WartoscNetto on save, and summed per waste kind by the
        /// printout's query.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get => fWartoscNetto;
            set => SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value);
        }

        [Size(255)]
        [Persistent("kod_odpadu")]
        public string KodOdpadu
        {
            get => fKodOdpadu;
            set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value);
        }

        /// <summary>
        /// The printout groups rows by this value, so each distinct kind becomes one printed row.
        /// </summary>
        [Size(512)]
        [Persistent("rodzaj_odpadu")]
        public string RodzajOdpadu
        {
            get => fRodzajOdpadu;
            set => SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value);
        }

        /// <summary>
        /// The other end of the document's aggregated Pozycje collection, stored as dokument_id.
        /// </summary>
        [Association("xPMMSprzet-xPMMSprzet_Pozycja")]
        [Persistent("dokument_id")]
        public xPMMSprzet Dokument
        {
            get => fDokument;
            set => SetPropertyValue(nameof(Dokument), ref fDokument, value);
        }

        /// <summary>
        /// When true, the target receipt takes JednostkaDocelowa as its unit, otherwise Jednostka.
        /// </summary>
        public bool ZmienJednostke
        {
            get => fZmienJednostke;
            set => SetPropertyValue(nameof(ZmienJednostke), ref fZmienJednostke, value);
        }

        [Size(20)]
        public string JednostkaDocelowa
        {
            get => fJednostkaDocelowa;
            set => SetPropertyValue(nameof(JednostkaDocelowa), ref fJednostkaDocelowa, value);
        }

        /// <summary>
        /// Computed, not stored, and always returns the fixed text "3".
        /// </summary>
        [Delayed, NonPersistent]
        public string DaneSprzetu { get { return "3"; } }
    }
}
