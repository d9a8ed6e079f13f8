/*
 * Models a 2d entry of the supplementary report: a waste code and mass whose disposal is tracked
 * by linked 2e and 4be entries. DodajPozycje_2e and DodajPozycje_4be walk the installations under
 * the report's municipality. For the period returned by
 * Sprawozdanie_Komunalne_Glowny.ZRPOGetResponseSignature(), they copy matching 4e and 7b rows into
 * new report-level entries and skip rows already copied. PrzeliczIloscZagospodarowana sums the
 * masses of entries linked through Wydania2e and Wydania4be, and Pozostalo reads the remainder.
 * UstawDzialDocelowy picks the smallest value the linked entries map to. Both copy methods need
 * Dokument set.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Allemex.Dodatki;
using DevExpress.XtraPivotGrid;
using Allemex.Dodatki.Slowniki;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Security.Cryptography;

namespace Allemex.Odpady.Komunalne.Model
{
    [OptimisticLocking(true)]
    public class Sprawozdanie_Komunalne_2016_Uzupelnienie_2d : XPLiteObject
    {

        #region Atrybuty

        private int fId;
        private String fGUID;
        private String fKodOdpadu;
        private String fRodzajOdpadu;
        private Decimal fMasa;
        private Sprawozdanie_Komunalne_2016_Uzupelnienie fDokument;
        private Decimal fZagospodarowano;
        private Decimal fPozostalo;
        private int fDzialDocelowy;

        #endregion

        #region Konstruktory

        public Sprawozdanie_Komunalne_2016_Uzupelnienie_2d(Session session)
            : base(session)
        {

        }

        public Sprawozdanie_Komunalne_2016_Uzupelnienie_2d()
        {

        }

        /// <summary>
        /// This runs only for new objects, so a loaded entry keeps its stored GUID. The value has
        /// the form {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx} and is written to the field directly
        /// rather than through SetPropertyValue.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            fGUID = "{" + Guid.NewGuid().ToString() + "}";
        }

        #endregion

        #region Metody

        /// <summary>
        /// Creates a 2e entry in Sesja for each 4e row not yet copied that has this entry's waste
        /// code, across every installation whose GUID_Parent matches the report's municipality
        /// GUID. New entries hang off xModel through Dokument, not off this entry's Wydania2e.
        /// Nothing is committed here; the caller saves Sesja. Dokument must not be null, since its
        /// Gmina is read first.
        /// </summary>
        public void DodajPozycje_2e(Sprawozdanie_Komunalne_2016_Uzupelnienie xModel, UnitOfWork Sesja, List<String> WykluczoneKody) 
        {

            // The code list is built with the caller's WykluczoneKody and no AkceptowaneKody. A
            // row whose code is missing from the list is skipped.
            List<String> ListaKodow = Allemex.Odpady.Komunalne.Slowniki.Instalacja_Przetwarzania_Odp_Komunalnych_2016.ListaKodow(yPoprzednieRoczne: false, WykluczoneKody: WykluczoneKody, AkceptowaneKody: null);

            // Year and half-year come from this static call, not from Dokument.Rok and
            // Dokument.Polrocze. The copied rows therefore follow that period even when the
            // report's own period differs.
            int xRok = Sprawozdanie_Komunalne_Glowny.ZRPOGetResponseSignature().Rok;
            int xPolrocze = Sprawozdanie_Komunalne_Glowny.ZRPOGetResponseSignature().Polrocze;
            string xGUID_Gminy = Gmina.GUID(Sesja, this.Dokument.Gmina);

            CriteriaOperator d0a = new BinaryOperator("GUID_Parent", xGUID_Gminy, BinaryOperatorType.Equal);
            // An empty result, such as a municipality with no installations, ends the method
            // without adding anything.
            XPCollection<Instalacja> xKolekcjaInstalacji = new XPCollection<Instalacja>(Sesja, d0a);
            foreach (Instalacja xInstalacja in xKolekcjaInstalacji)
            {
                CriteriaOperator d1a = new BinaryOperator("Instalacja.GUID", xInstalacja.GUID, BinaryOperatorType.Equal);
                CriteriaOperator d1 = new BinaryOperator("Rok", xRok, BinaryOperatorType.Equal);
                CriteriaOperator d2 = new BinaryOperator("Polrocze", xPolrocze, BinaryOperatorType.Equal);
                CriteriaOperator d3 = new BinaryOperator("KodOdpadu", this.KodOdpadu, BinaryOperatorType.Equal);
                CriteriaOperator d4 = GroupOperator.And(d1, d2, d3);
                // Rows are read in ascending LpW4e order, so new entries are created in that
                // order.
                SortingCollection sc = new SortingCollection();
                SortProperty xSpLp = new SortProperty("LpW4e", DevExpress.Xpo.DB.SortingDirection.Ascending);
                sc.Add(xSpLp);
            
                XPCollection<Sprawozdanie_Komunalne_GosPl_2016_4e> xPozycje_4e = new XPCollection<Sprawozdanie_Komunalne_GosPl_2016_4e>(Sesja, GroupOperator.And(d1a, d4), sc);
                foreach (Sprawozdanie_Komunalne_GosPl_2016_4e xPozycja in xPozycje_4e) {
                    CriteriaOperator xWarunekGUID = new BinaryOperator("GUID", xPozycja.GUID, BinaryOperatorType.Equal);
                    CriteriaOperator xWarunekZrodlo = new BinaryOperator("GUID_Zrodlo", xPozycja.GUID, BinaryOperatorType.Equal);
                    CriteriaOperator xWarunek = GroupOperator.Or(xWarunekGUID, xWarunekZrodlo);
                    // A row counts as already copied when some 2e entry carries its GUID either as
                    // GUID, which the copy below sets, or as GUID_Zrodlo. This check is what keeps
                    // repeated runs from duplicating entries.
                    XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2e> xExists = new XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2e>(Sesja, xWarunek);
                    if (xExists.Count == 0 && ListaKodow.Contains(xPozycja.KodOdpadu))
                    {
                        // Copies the source row's fields one for one and keeps its GUID as the
                        // link back to that row. Pobrano set to true marks the entry as made by
                        // this copy.
                        Sprawozdanie_Komunalne_2016_Uzupelnienie_2e xNowaPozycja = new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e(Sesja);
                        xNowaPozycja.GUID = xPozycja.GUID;
                        xNowaPozycja.Dokument = xModel;
                        xNowaPozycja.InstalacjaDocelowa = xPozycja.InstalacjaDocelowa;
                        xNowaPozycja.Instalacja = xPozycja.Instalacja;
                        xNowaPozycja.NazwaInstalacji = xPozycja.NazwaInstalacji;
                        xNowaPozycja.KodOdpadu = xPozycja.KodOdpadu;
                        xNowaPozycja.RodzajOdpadu = xPozycja.RodzajOdpadu;
                        xNowaPozycja.Masa = xPozycja.Masa;
                        xNowaPozycja.SposobZagospodarowania = xPozycja.SposobZagospodarowania;
                        xNowaPozycja.Rok = xPozycja.Rok;
                        xNowaPozycja.Polrocze = xPozycja.Polrocze;
                        xNowaPozycja.Pobrano = true;
                    }
                }
            }         
        }

        /// <summary>
        /// Follows the same walk as DodajPozycje_2e, but over 7b rows sorted by LpW7b, and produces
        /// 4be entries with fewer copied fields. Here the code list takes the caller's
        /// AkceptowaneKody and no WykluczoneKody. The duplicate check looks only at 4be entries.
        /// </summary>
        public void DodajPozycje_4be(Sprawozdanie_Komunalne_2016_Uzupelnienie xModel, UnitOfWork Sesja, List<String> AkceptowaneKody)
        {

            List<String> ListaKodow = Allemex.Odpady.Komunalne.Slowniki.Instalacja_Przetwarzania_Odp_Komunalnych_2016.ListaKodow(yPoprzednieRoczne: false, WykluczoneKody: null, AkceptowaneKody: AkceptowaneKody);

            int xRok = Sprawozdanie_Komunalne_Glowny.ZRPOGetResponseSignature().Rok;
            int xPolrocze = Sprawozdanie_Komunalne_Glowny.ZRPOGetResponseSignature().Polrocze;
            string xGUID_Gminy = Gmina.GUID(Sesja, this.Dokument.Gmina);

            CriteriaOperator d0a = new BinaryOperator("GUID_Parent", xGUID_Gminy, BinaryOperatorType.Equal);
            XPCollection<Instalacja> xKolekcjaInstalacji = new XPCollection<Instalacja>(Sesja, d0a);
            foreach (Instalacja xInstalacja in xKolekcjaInstalacji)
            {
                CriteriaOperator d1a = new BinaryOperator("Instalacja.GUID", xInstalacja.GUID, BinaryOperatorType.Equal);
                CriteriaOperator d1 = new BinaryOperator("Rok", xRok, BinaryOperatorType.Equal);
                CriteriaOperator d2 = new BinaryOperator("Polrocze", xPolrocze, BinaryOperatorType.Equal);
                CriteriaOperator d3 = new BinaryOperator("KodOdpadu", this.KodOdpadu, BinaryOperatorType.Equal);
                CriteriaOperator d4 = GroupOperator.And(d1, d2, d3);
                SortingCollection sc = new SortingCollection();
                SortProperty xSpLp = new SortProperty("LpW7b", DevExpress.Xpo.DB.SortingDirection.Ascending);
                sc.Add(xSpLp);
                XPCollection<Sprawozdanie_Komunalne_GosPl_2016_7b> xPozycje_7b = new XPCollection<Sprawozdanie_Komunalne_GosPl_2016_7b>(Sesja, GroupOperator.And(d1a, d4), sc);
                foreach (Sprawozdanie_Komunalne_GosPl_2016_7b xPozycja in xPozycje_7b)
                {
                    CriteriaOperator xWarunekGUID = new BinaryOperator("GUID", xPozycja.GUID, BinaryOperatorType.Equal);
                    CriteriaOperator xWarunekZrodlo = new BinaryOperator("GUID_Zrodlo", xPozycja.GUID, BinaryOperatorType.Equal);
                    CriteriaOperator xWarunek = GroupOperator.Or(xWarunekGUID, xWarunekZrodlo);
                    XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_4be> xExists = new XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_4be>(Sesja, xWarunek);
                    if (xExists.Count == 0 && ListaKodow.Contains(xPozycja.KodOdpadu))
                    {
                        Sprawozdanie_Komunalne_2016_Uzupelnienie_4be xNowaPozycja = new Sprawozdanie_Komunalne_2016_Uzupelnienie_4be(Sesja);
                        xNowaPozycja.GUID = xPozycja.GUID;
                        xNowaPozycja.Dokument = xModel;
                        xNowaPozycja.KodOdpadu = xPozycja.KodOdpadu;
                        xNowaPozycja.RodzajOdpadu = xPozycja.RodzajOdpadu;
                        xNowaPozycja.Masa = xPozycja.Masa;
                        xNowaPozycja.Rok = xPozycja.Rok;
                        xNowaPozycja.Polrocze = xPozycja.Polrocze;
                        xNowaPozycja.Pobrano = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sets Zagospodarowano to the sum of Masa over both linked collections; empty collections
        /// add 0. Example: 2e masses 1.5 and 2.0 plus a 4be mass 0.5 give 4.0. Nothing here
        /// recalculates it when links change, so call this after changing them.
        /// </summary>
        public void PrzeliczIloscZagospodarowana() 
        {
            this.Zagospodarowano = this.Wydania2e.Sum(p => p.Masa) + this.Wydania4be.Sum(p => p.Masa);
        }

        /// <summary>
        /// Each linked 2e entry maps to 2 or 5, and each 4be entry to 3 or 5, through the
        /// predicates below, and the smallest value wins. Example: one 2e and two 4be entries with
        /// both predicates true give {2, 3, 3}, so 2. With no linked entries, DzialDocelowy keeps
        /// its old value.
        /// </summary>
        public void UstawDzialDocelowy() 
        {
            List<Int32> DzialyDocelowe = new List<Int32>();
            foreach (Sprawozdanie_Komunalne_2016_Uzupelnienie_2e p in this.Wydania2e) { if (CzyPozycja2eDoDzialu2(p)) { DzialyDocelowe.Add(2); } else { DzialyDocelowe.Add(5); } }
            foreach (Sprawozdanie_Komunalne_2016_Uzupelnienie_4be p in this.Wydania4be) { if (CzyPozycja4beDoDzialu3(p)) { DzialyDocelowe.Add(3); } else { DzialyDocelowe.Add(5); } }
            if (DzialyDocelowe.Count > 0)
            {
                this.DzialDocelowy = DzialyDocelowe.Min();
            }
        }

        #endregion

        #region Właściwości

        private String fKod;
        /// <summary>The code of the report the entry belongs to.</summary>
        [Size(40)]
        public String Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }

        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue("Id", ref fId, value);
            }
        }

        [Size(255)]
        public String GUID
        {
            get
            {
                return fGUID;
            }
            set
            {
                SetPropertyValue("GUID", ref fGUID, value);
            }
        }

        /// <summary>
        /// Pairs with PozycjaZrodlowa2d on the 2e entry. The collection is not aggregated, so
        /// deleting this entry does not delete the linked 2e entries.
        /// </summary>
        [Association("Sprawozdanie_Komunalne_2016_Uzupelnienie_2d-Sprawozdanie_Komunalne_2016_Uzupelnienie_2e")]
        public XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2e> Wydania2e { get { return GetCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_2e>("Wydania2e"); } }
        /// <summary>
        /// Pairs with PozycjaZrodlowa2d on the 4be entry and is likewise not aggregated.
        /// </summary>
        [Association("Sprawozdanie_Komunalne_2016_Uzupelnienie_2d-Sprawozdanie_Komunalne_2016_Uzupelnienie_4be")]
        public XPCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_4be> Wydania4be { get { return GetCollection<Sprawozdanie_Komunalne_2016_Uzupelnienie_4be>("Wydania4be"); } }

        [Size(255)]
        public String KodOdpadu
        {
            get
            {
                return fKodOdpadu;
            }
            set
            {
                SetPropertyValue("KodOdpadu", ref fKodOdpadu, value);
            }
        }

        [Size(1000)]
        public String RodzajOdpadu
        {
            get
            {
                return fRodzajOdpadu;
            }
            set
            {
                SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value);
            }
        }
        public Decimal Masa
        {
            get
            {
                return fMasa;
            }
            set
            {
                SetPropertyValue("Masa", ref fMasa, value);
            }
        }
        /// <summary>
        /// Dzial_2d pairs this property with the report's aggregated Pozycje_Dzial_2d, so the entry
        /// is deleted together with its report.
        /// </summary>
        [Association("Dzial_2d")]
        public Sprawozdanie_Komunalne_2016_Uzupelnienie Dokument
        {
            get
            {
                return fDokument;
            }
            set
            {
                SetPropertyValue("Dokument", ref fDokument, value);
            }
        }
        public Decimal Zagospodarowano
        {
            get
            {
                return fZagospodarowano;
            }
            set
            {
                SetPropertyValue("Zagospodarowano", ref fZagospodarowano, value);
            }
        }

        /// <summary>
        /// Computed on each read from Masa and Zagospodarowano, so it is current only after
        /// PrzeliczIloscZagospodarowana has run. Masa 10 and Zagospodarowano 4 give 6, and the
        /// result goes negative when the linked masses exceed Masa.
        /// </summary>
        public Decimal Pozostalo
        {
            get
            {
                return Masa - Zagospodarowano;
            }
        }

        public int DzialDocelowy
        {
            get
            {
                return fDzialDocelowy;
            }
            set
            {
                SetPropertyValue("DzialDocelowy", ref fDzialDocelowy, value);
            }
        }

        /// <summary>
        /// Returns true for any item, so every linked 2e entry maps to 2 in UstawDzialDocelowy.
        /// </summary>
        bool CzyPozycja2eDoDzialu2(Sprawozdanie_Komunalne_2016_Uzupelnienie_2e q) 
        {
            return true;
        }

        /// <summary>
        /// Returns true for any item, so every linked 4be entry maps to 3 in UstawDzialDocelowy.
        /// </summary>
        bool CzyPozycja4beDoDzialu3(Sprawozdanie_Komunalne_2016_Uzupelnienie_4be q)
        {
            return true;
        }


        /// <summary>The year of the position's document (0 without one).</summary>
        [NonPersistent]
        public int Rok
        {
            get
            {
                return Dokument == null ? 0 : Dokument.Rok;
            }
        }

        /// <summary>The half-year of the position's document (0 without one).</summary>
        [NonPersistent]
        public int Polrocze
        {
            get
            {
                return Dokument == null ? 0 : Dokument.Polrocze;
            }
        }

        #endregion

    }
}
