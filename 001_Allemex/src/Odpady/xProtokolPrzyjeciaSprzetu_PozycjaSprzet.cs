/*
 * Maps one equipment line of an intake protocol (table ProtokolPrzyjeciaSprzetu_PozycjaSprzet)
 * onto XPO, linked to its parent through column IdDokumentu. Besides the names, group and kind
 * data, unit count and unit, the line carries two parallel sets of fields. Each set (suffixes
 * 1602/16 and 2001/20) has a warehouse position id, a code and a mass. KodOdpadu derives a single
 * code from the pair when read. Setters go through SetPropertyValue for XPO change tracking under
 * optimistic locking.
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
    [Persistent("ProtokolPrzyjeciaSprzetu_PozycjaSprzet"), OptimisticLocking(true)]
    public class xProtokolPrzyjeciaSprzetu_PozycjaSprzet : XPLiteObject {
        public xProtokolPrzyjeciaSprzetu_PozycjaSprzet() { }
        public xProtokolPrzyjeciaSprzetu_PozycjaSprzet(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        [Key(true)]
        public int Id {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private xProtokolPrzyjeciaSprzetu fDokument;
        /// <summary>
        /// XPO keeps the parent's collection on the other end of this named association in step.
        /// The name must match the parent's declaration exactly.
        /// </summary>
        [Persistent("IdDokumentu"), Association("xProtokolPrzyjeciaSprzetu-xProtokolPrzyjeciaSprzetu_PozycjaSprzet")]
        public xProtokolPrzyjeciaSprzetu Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<xProtokolPrzyjeciaSprzetu>("Dokument", ref fDokument, value); }
        }

        private DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        private Magazyn fMagazyn;
        [Persistent("IdMagazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }
        }

        private int fPozycjaMagazynu_1602;
        /// <summary>
        /// Both position ids are bare ints in their own columns, not references. XPO checks
        /// neither, and 0 is what an unset line holds.
        /// </summary>
        [Persistent("IdPozycjiMagazynu_1602")]
        public int PozycjaMagazynu_1602
        {
            get { return fPozycjaMagazynu_1602; }
            set { SetPropertyValue<int>("PozycjaMagazynu_1602", ref fPozycjaMagazynu_1602, value); }
        }

        private int fPozycjaMagazynu_2001;
        [Persistent("IdPozycjiMagazynu_2001")]
        public int PozycjaMagazynu_2001
        {
            get { return fPozycjaMagazynu_2001; }
            set { SetPropertyValue<int>("PozycjaMagazynu_2001", ref fPozycjaMagazynu_2001, value); }
        }

        private string fNazwaSprzetu;
        [Size(255)]
        public string NazwaSprzetu
        {
            get { return fNazwaSprzetu; }
            set { SetPropertyValue<string>("NazwaSprzetu", ref fNazwaSprzetu, value); }
        }
        private string fNazwaGrupy;
        [Size(255)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }

        private string fNazwaRodzaju;
        [Size(255)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }

        private string fNumerGrupy;
        [Size(255)]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }
            set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); }
        }

        private string fNumerRodzaju;
        [Size(255)]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
        }

        private string fKod16;
        [Size(255)]
        public string Kod16
        {
            get { return fKod16; }
            set { SetPropertyValue<string>("Kod16", ref fKod16, value); }
        }

        private string fKod20;
        [Size(255)]
        public string Kod20
        {
            get { return fKod20; }
            set { SetPropertyValue<string>("Kod20", ref fKod20, value); }
        }

        /// <summary>
        /// Read-only and not stored. It returns Kod16 when that is neither null nor empty,
        /// otherwise Kod20 on the same test, otherwise an empty string, so the result is never
        /// null. With Kod16 empty and Kod20 set, Kod20 is returned; with both set, Kod20 is
        /// ignored. It reads the fields directly and raises no change notification of its own when
        /// Kod16 or Kod20 changes.
        /// </summary>
        [NonPersistent]
        public string KodOdpadu
        {
            get
            {
                if (!string.IsNullOrEmpty(fKod16))
                    return fKod16;
                if (!string.IsNullOrEmpty(fKod20))
                    return fKod20;
                return string.Empty;
            }
        }

        /// <summary>
        /// Masa, Masa1602 and Masa2001 are stored independently. Nothing here sums the two coded
        /// masses into Masa or checks that they agree.
        /// </summary>
        decimal fMasa;
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>("Masa", ref fMasa, value); }
        }

        decimal fMasa1602;
        public decimal Masa1602
        {
            get { return fMasa1602; }
            set { SetPropertyValue<decimal>("Masa1602", ref fMasa1602, value); }
        }

        decimal fMasa2001;
        public decimal Masa2001
        {
            get { return fMasa2001; }
            set { SetPropertyValue<decimal>("Masa2001", ref fMasa2001, value); }
        }

        Int32 fZrodloPochodzenia;
        public Int32 ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { SetPropertyValue<Int32>("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
        }

        /// <summary>
        /// The piece count is a whole number kept apart from the masses. Jednostka below is free
        /// text limited to 255 characters by its Size attribute.
        /// </summary>
        private Int32 fIloscSztuk;
        public Int32 IloscSztuk
        {
            get { return fIloscSztuk; }
            set { SetPropertyValue<Int32>("IloscSztuk", ref fIloscSztuk, value); }
        }

        private String fJednostka;
        [Size(255)]
        public String Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<String>("Jednostka", ref fJednostka, value); }
        }
    }
}
