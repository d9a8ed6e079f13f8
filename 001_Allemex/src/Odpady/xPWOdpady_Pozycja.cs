/*
 * Maps one row of table PWOdpadyPozycja to an XPO XPLiteObject with optimistic locking, so saving
 * a row that another session changed after it was loaded fails instead of overwriting it. Each
 * stored property writes through SetPropertyValue, which records the change for XPO. The Dokument
 * reference is the many side of the xPWOdpady-xPWOdpady_Pozycja association and is stored in
 * column DokumentId. Nothing here derives WartoscNetto from CenaNetto and IloscTowaru: callers set
 * all three independently.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    [Persistent("PWOdpadyPozycja")]
    [DevExpress.Xpo.OptimisticLocking(true)]
    public class xPWOdpady_Pozycja : XPLiteObject
    {
        public xPWOdpady_Pozycja() : base() { }

        public xPWOdpady_Pozycja(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        int fId;
        /// <summary>
        /// Key(true) lets the database generate the value on the first save, so a new object holds
        /// 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }


        Magazyn fMagazyn;
        /// <summary>
        /// Stored in column IdMagazynu as the key of the referenced Magazyn, and read back as that
        /// object when the row loads.
        /// </summary>
        [Persistent("IdMagazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }
        }


        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }

        }


        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }

        }

        string fKodOdpadu;
        [Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }

        }


        string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }

        }

        decimal fCenaNetto;
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }

        decimal fIloscTowaru;
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value); }
        }


        decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }


        string fOpisPozycji;
        [Size(255)]
        public string OpisPozycji
        {
            get { return fOpisPozycji; }
            set { SetPropertyValue<string>("OpisPozycji", ref fOpisPozycji, value); }

        }

        string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }

        }

        xPWOdpady fDokument;
        [PersistentAttribute("DokumentId"), Association("xPWOdpady-xPWOdpady_Pozycja")]
        public xPWOdpady Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<xPWOdpady>("Dokument", ref fDokument, value); }
        }

        xKEO fKartaEwidencji;
        public xKEO KartaEwidencji
        {
            get { return fKartaEwidencji; }
            set { SetPropertyValue<xKEO>("KartaEwidencji", ref fKartaEwidencji, value); }
        }

        string fIndeksMagazynowy;
        [Size(255)]
        public string IndeksMagazynowy
        {
            get { return fIndeksMagazynowy; }
            set { SetPropertyValue<string>("IndeksMagazynowy", ref fIndeksMagazynowy, value); }

        }

        /// <summary>
        /// Delayed: the text is not loaded with the row but fetched on the first read of the
        /// getter, so loading many positions does not pull long comments along.
        /// </summary>
        [Size(SizeAttribute.Unlimited), Delayed]
        public string Komentarz
        {
            get { return GetDelayedPropertyValue<string>("Komentarz"); }
            set { SetDelayedPropertyValue<string>("Komentarz", value); }
        }

        Kontener fKontener;
        [DisplayName("Kontener")]
        public Kontener Kontener
        {
            get { return fKontener; }
            set { SetPropertyValue<Kontener>(nameof(Kontener), ref fKontener, value); }
        }

    
        /// <summary>
        /// These three read-only members are not stored. Each returns the stored property named in
        /// its body, so only setting IndeksMagazynowy, IloscTowaru or KodOdpadu changes them.
        /// </summary>
        [NonPersistent]
        public string KodTowaru => IndeksMagazynowy;
        [NonPersistent]
        public decimal Ilosc => IloscTowaru;
        [NonPersistent]
        public string RodzajOdpaduOznaczKod => KodOdpadu;
        /// <summary>
        /// A plain auto-property, so assignments do not go through SetPropertyValue as the other
        /// stored members do.
        /// </summary>
        [Size(255)]
        public string GrupaTowaru { get; set; }
    }
}
