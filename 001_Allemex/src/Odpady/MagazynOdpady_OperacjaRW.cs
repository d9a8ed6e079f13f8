using System;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// One waste stock issue booked by an RW document: the issue record, the receipt it was taken
    /// from and its prices. DokumentZrodlo is the Id of the source document and
    /// DokumentZrodloIdTyp its kind (10 for an RW document, xRWOdpady.Wydania).
    /// </summary>
    [OptimisticLocking(true)]
    public class MagazynOdpady_OperacjaRW : XPLiteObject
    {
        int fId;
        int fDokumentZrodlo;
        int fDokumentZrodloIdTyp;
        int fDokumentSprzedazyPoid;
        MagazynOdpady_Wydanie fMagazynOdpady_Wydanie;
        MagazynOdpady_Przyjecie fMagazynOdpady_Przychod;
        decimal fCenaDostawy;
        decimal fCenaBrutto;
        decimal fKosztMagazynowy;

        public MagazynOdpady_OperacjaRW() : base() { }
        public MagazynOdpady_OperacjaRW(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        public int DokumentZrodlo
        {
            get { return fDokumentZrodlo; }
            set { SetPropertyValue<int>(nameof(DokumentZrodlo), ref fDokumentZrodlo, value); }
        }

        public int DokumentZrodloIdTyp
        {
            get { return fDokumentZrodloIdTyp; }
            set { SetPropertyValue<int>(nameof(DokumentZrodloIdTyp), ref fDokumentZrodloIdTyp, value); }
        }

        /// <summary>Id of the sales document line (DS_Pozycja) the issue went out on.</summary>
        public int DokumentSprzedazyPoid
        {
            get { return fDokumentSprzedazyPoid; }
            set { SetPropertyValue<int>(nameof(DokumentSprzedazyPoid), ref fDokumentSprzedazyPoid, value); }
        }

        public MagazynOdpady_Wydanie MagazynOdpady_Wydanie
        {
            get { return fMagazynOdpady_Wydanie; }
            set { SetPropertyValue(nameof(MagazynOdpady_Wydanie), ref fMagazynOdpady_Wydanie, value); }
        }

        public MagazynOdpady_Przyjecie MagazynOdpady_Przychod
        {
            get { return fMagazynOdpady_Przychod; }
            set { SetPropertyValue(nameof(MagazynOdpady_Przychod), ref fMagazynOdpady_Przychod, value); }
        }

        public decimal CenaDostawy
        {
            get { return fCenaDostawy; }
            set { SetPropertyValue<decimal>(nameof(CenaDostawy), ref fCenaDostawy, value); }
        }

        public decimal CenaBrutto
        {
            get { return fCenaBrutto; }
            set { SetPropertyValue<decimal>(nameof(CenaBrutto), ref fCenaBrutto, value); }
        }

        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue<decimal>(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }
    }
}
