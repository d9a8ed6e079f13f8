/*
 * Maps one waste line of an intake protocol (table ProtokolPrzyjeciaSprzetu_PozycjaOdpadow) onto
 * XPO, linked to its parent through column IdDokumentu. Each line records its warehouse, date,
 * waste code and type, and mass. It also records whether the waste goes to recovery, together with
 * a recovery method and a disposal method. Setters go through SetPropertyValue, so XPO tracks
 * changes and optimistic locking refuses saves over a row changed elsewhere.
 */
using System;
using System.Drawing;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Exceptions;
using Allemex.Ustawienia;

namespace Allemex.Odpady {
    [OptimisticLocking(true), Persistent("ProtokolPrzyjeciaSprzetu_PozycjaOdpadow")]
    public class xProtokolPrzyjeciaSprzetu_PozycjaOdpadow : XPLiteObject {
        public xProtokolPrzyjeciaSprzetu_PozycjaOdpadow() { }
        public xProtokolPrzyjeciaSprzetu_PozycjaOdpadow(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        [Key(true)]
        public int Id {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        private xProtokolPrzyjeciaSprzetu fDokument;
        /// <summary>
        /// Assigning Dokument makes XPO keep the parent's collection on the other end of this named
        /// association in step. The name must match the parent's declaration exactly.
        /// </summary>
        [Persistent("IdDokumentu"), Association("xProtokolPrzyjeciaSprzetu-xProtokolPrzyjeciaSprzetu_PozycjaOdpadow")]
        public xProtokolPrzyjeciaSprzetu Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<xProtokolPrzyjeciaSprzetu>("Dokument", ref fDokument, value);}
        }
        private Magazyn fMagazyn;
        [Persistent("IdMagazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }
        }
        private DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }
        private Int32 fZrodloPochodzenia;
        public Int32 ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { SetPropertyValue<Int32>("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
        }
        private Int32 fPozycjaMagazynu;
        /// <summary>
        /// This is a bare int stored in IdPozycjiMagazynu, not an XPO reference, so nothing loads
        /// or checks the row it names. An unset line holds 0.
        /// </summary>
        [Persistent("IdPozycjiMagazynu")]
        public Int32 PozycjaMagazynu
        {
            get { return fPozycjaMagazynu; }
            set { SetPropertyValue<Int32>("PozycjaMagazynu", ref fPozycjaMagazynu, value); }
        }
        private String fNazwaTowaru;
        [Size(255)]
        public String NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<String>("NazwaTowaru", ref fNazwaTowaru, value); }
        }
        private String fKodOdpadu;
        [Size(255)]
        public String KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<String>("KodOdpadu", ref fKodOdpadu, value); }
        }
        private String fRodzajOdpadu;
        [Size(512)]
        public String RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<String>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }
        decimal fMasa;
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>("Masa", ref fMasa, value); }
        }

        /// <summary>
        /// These three properties pass nameof(...) to SetPropertyValue, so a rename keeps the
        /// notified name in step. The literal strings above must be edited by hand.
        /// </summary>
        bool fTypODzysk;
        /// <summary>The waste goes to recovery (counted only with a recovery method set).</summary>
        public bool TypODzysk
        {
            get { return fTypODzysk; }
            set { SetPropertyValue<bool>(nameof(TypODzysk), ref fTypODzysk, value); }
        }
        MetodaOdzysku fMetodaOdzysku;
        public MetodaOdzysku MetodaOdzysku
        {
            get { return fMetodaOdzysku; }
            set { SetPropertyValue<MetodaOdzysku>(nameof(MetodaOdzysku), ref fMetodaOdzysku, value); }
        }
        /// <summary>
        /// A line can hold a recovery method and a disposal method at once. This class neither
        /// makes them exclusive nor ties either one to TypODzysk.
        /// </summary>
        MetodaUnieszkodliwiania fMetodaUnieszkodliwiania;
        public MetodaUnieszkodliwiania MetodaUnieszkodliwiania
        {
            get { return fMetodaUnieszkodliwiania; }
            set { SetPropertyValue<MetodaUnieszkodliwiania>(nameof(MetodaUnieszkodliwiania), ref fMetodaUnieszkodliwiania, value); }
        }
    }
}
