/*
 * Maps receipts of equipment into a warehouse to the magazyn_sprzet table through XPO and runs the
 * stock operations built on them. Each receipt owns its issues through the Wydania association,
 * and its remaining mass is its Masa less their summed WydanaMasa. The static Wydaj methods first
 * check in SQL that the document still has enough unissued mass. They then find the receipt for a
 * document line through ZnajdzDlaPozycji and attach a new issue to it in the caller's session;
 * Wydaj_RW adds the warehouse cost afterwards. Stock levels come from direct SQL (StanBiezacy),
 * from the movement lists of MagazynSprzet_Ruchy (SprawdzStan, StanMagazynu_BezCen), or from the
 * receipts and their issues (StanMagazynu_Pozycji_SkladaSie).
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Tools;

namespace Allemex.Dodatki
{
    [DevExpress.Xpo.OptimisticLocking(true), DevExpress.Xpo.Persistent("magazyn_sprzet")]
    public partial class MagazynSprzet_Przyjecie : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// Backing fields for the mapped properties. Every setter goes through SetPropertyValue so
        /// XPO tracks the change, and OptimisticLocking(true) makes a save fail if another session
        /// changed the same row after it was loaded.
        /// </summary>
        int fId;
        string fUUID;
        string fIdentyfikatorZewnetrzny;
        int fIdMagazynu;
        int fDokumentId;
        int fTypDokumentu;
        string fKontener;
        int fIdPozycjiDokumentu;
        DateTime fDataPrzyjecia;
        string fNumerGrupy;
        string fNazwaGrupy;
        string fNumerRodzaju;
        string fNazwaRodzaju;
        string fOpis;
        decimal fCenaNetto;
        DateTime fDataUtworzenia;
        decimal fMasa;
        string fJednostka;
        string fKodOdpadu;
        string fRodzajOdpadu;
        ZrodloPochodzenia_ZSEiE fZrodloPochodzenia;
        string fInformacjeDodatkowe;

        /// <summary>
        /// Wyslano is a plain integer status. The SQL in this class leaves out receipts and issues
        /// whose wyslano is 3.
        /// </summary>
        int fWyslano;

        int fRodzajTowaruZrodlowego;

        int fIdentyfikatorTowaruZrodlowego;

        public MagazynSprzet_Przyjecie()
            : base()
        {
        }
        public MagazynSprzet_Przyjecie(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Place here your initialization code.
        }

        /// <summary>
        /// Key(true) makes XPO generate Id on insert instead of the code setting it.
        /// </summary>
        [DevExpress.Xpo.Persistent("Id")]
        [DevExpress.Xpo.Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        /// <summary>
        /// Properties without a Persistent attribute, such as UUID, Kontener, DataUtworzenia and
        /// ZrodloPochodzenia, map to columns named after the property; Size sets the length of the
        /// string column.
        /// </summary>
        [DevExpress.Xpo.Size(40), DevExpress.Xpo.DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        [DevExpress.Xpo.Size(50), DevExpress.Xpo.DisplayName("IdentyfikatorZewnetrzny")]
        public string IdentyfikatorZewnetrzny
        {
            get { return fIdentyfikatorZewnetrzny; }
            set { SetPropertyValue<string>("IdentyfikatorZewnetrzny", ref fIdentyfikatorZewnetrzny, value); }
        }

        [DevExpress.Xpo.Persistent("id_magazynu")]
        public int IdMagazynu
        {
            get { return fIdMagazynu; }
            set { SetPropertyValue<int>("IdMagazynu", ref fIdMagazynu, value); }
        }

        [DevExpress.Xpo.Persistent("dokument_id")]
        public int DokumentId
        {
            get { return fDokumentId; }
            set { SetPropertyValue<int>("DokumentId", ref fDokumentId, value); }
        }

        [DevExpress.Xpo.Persistent("typ_dokumentu")]
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue<int>("TypDokumentu", ref fTypDokumentu, value); }
        }

        [DevExpress.Xpo.DisplayName("Kontener")]
        [DevExpress.Xpo.Size(255)]

        public string Kontener
        {
            get { return fKontener; }
            set { SetPropertyValue<string>("Kontener", ref fKontener, value); }
        }

        [DevExpress.Xpo.Persistent("id_pozycji_dokumentu")]
        public int IdPozycjiDokumentu
        {
            get { return fIdPozycjiDokumentu; }
            set { SetPropertyValue<int>("IdPozycjiDokumentu", ref fIdPozycjiDokumentu, value); }
        }

        [DevExpress.Xpo.Persistent("data_przyjecia")]
        public DateTime DataPrzyjecia
        {
            get { return fDataPrzyjecia; }
            set { SetPropertyValue<DateTime>("DataPrzyjecia", ref fDataPrzyjecia, value); }
        }

        [DevExpress.Xpo.Size(20), DevExpress.Xpo.Persistent("numer_grupy")]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }
            set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); }
        }

        [DevExpress.Xpo.Persistent("nazwa_grupy"), DevExpress.Xpo.Size(512)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }

        [DevExpress.Xpo.Persistent("numer_rodzaju"), DevExpress.Xpo.Size(20)]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
        }

        [DevExpress.Xpo.Size(512), DevExpress.Xpo.Persistent("nazwa_rodzaju")]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }

        [DevExpress.Xpo.Persistent("opis"), DevExpress.Xpo.Size(512)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>("Opis", ref fOpis, value); }
        }

        [DevExpress.Xpo.Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }


        [DevExpress.Xpo.DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue<DateTime>("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        [DevExpress.Xpo.NonPersistent]
        public decimal CenaNettoMg
        {
            get { return CenaNetto;}
            set
            {
                // The setter treats value as a total for the whole mass and stores the per-unit
                // price rounded to one decimal: 1000 over Masa 300 gives 3.333…, stored as 3.3.
                // When Masa is 0 or below, the value is dropped and CenaNetto keeps its old value,
                // so Masa must be set first. Reading returns CenaNetto as stored.
                if (Masa > 0)
                    CenaNetto = Math.Round(value / Masa, 1);
            }
        }

        [DevExpress.Xpo.Persistent("masa")]
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>("Masa", ref fMasa, value); }
        }

        [DevExpress.Xpo.Persistent("jednostka"), DevExpress.Xpo.Size(50)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }

        [DevExpress.Xpo.Persistent("kod_odpadu"), DevExpress.Xpo.Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        [DevExpress.Xpo.Persistent("rodzaj_odpadu"), DevExpress.Xpo.Size(650)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        [DevExpress.Xpo.DisplayName("Źródło pochodzenia")]
        public ZrodloPochodzenia_ZSEiE ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { SetPropertyValue<ZrodloPochodzenia_ZSEiE>("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
        }

        [DevExpress.Xpo.Size(255), DevExpress.Xpo.DisplayName("Informacje dodatkowe")]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
        }

        [DevExpress.Xpo.DisplayName("Wysłano")]
        public int Wyslano
        {
            get { return fWyslano; }
            set { SetPropertyValue<int>("Wyslano", ref fWyslano, value); }
        }

        decimal fWydanaIlosc;
        /// <summary>The issued quantity entered by hand on the intake line (its window's "Wydano").</summary>
        public decimal WydanaIlosc
        {
            get { return fWydanaIlosc; }
            set { SetPropertyValue<decimal>("WydanaIlosc", ref fWydanaIlosc, value); }
        }

        int fIdKontrahenta;
        /// <summary>The supplier the equipment was received from (0 when not known).</summary>
        [DevExpress.Xpo.Persistent("id_kontrahenta")]
        public int IdKontrahenta
        {
            get { return fIdKontrahenta; }
            set { SetPropertyValue<int>("IdKontrahenta", ref fIdKontrahenta, value); }
        }

        [DevExpress.Xpo.DisplayName("RodzajTowaruZrodlowego")]
        public int RodzajTowaruZrodlowego
        {
            get { return fRodzajTowaruZrodlowego; }
            set { SetPropertyValue<int>("RodzajTowaruZrodlowego", ref fRodzajTowaruZrodlowego, value); }
        }
        [DevExpress.Xpo.DisplayName("IdentyfikatorTowaruZrodlowego")]
        public int IdentyfikatorTowaruZrodlowego
        {
            get { return fIdentyfikatorTowaruZrodlowego; }
            set { SetPropertyValue<int>("IdentyfikatorTowaruZrodlowego", ref fIdentyfikatorTowaruZrodlowego, value); }
        }

        [DevExpress.Xpo.NonPersistent]
        public decimal SumaWydan
        {
            get
            {
                // Walks the Wydania association and adds up each issue's WydanaMasa; a receipt
                // with no issues gives 0.
                decimal S = 0;

                foreach (MagazynSprzet_Wydanie W in Wydania)
                    S += W.WydanaMasa;

                return S;
            }
        }

        public decimal StanBiezacy(DateTime Data)
        {
            // Runs one SQL statement: the received mass minus the issued mass for this receipt's
            // group and kind, up to Data. Each sum is wrapped in coalesce, so a side with no rows
            // counts as 0; for example, 300 received and 120 issued gives 180. The received side
            // counts only receipts whose kod_odpadu equals the kind's code in rodzaj_towaru. Both
            // sides count only id_magazynu 1 and wyslano other than 3. Data is passed as text with
            // milliseconds for the comparison.
            return Convert.ToDecimal(Session.ExecuteScalar(@"SELECT coalesce((SELECT SUM(p.masa) FROM magazyn_sprzet p JOIN grupa g ON (g.numer = p.numer_grupy) JOIN rodzaj_towaru r ON (r.numer = g.numer AND r.numer_rodzaju = p.numer_rodzaju) WHERE p.id_magazynu = 1 AND p.wyslano != 3 AND p.data_przyjecia <= @Data AND p.kod_odpadu = r.kod_odpadu AND p.numer_grupy = @NumerGrupy AND p.numer_rodzaju = @NumerRodzaju),0) - coalesce((SELECT SUM(w.wydana_masa) FROM magazyn_sprzet_wydania w JOIN magazyn_sprzet p ON (p.id = w.id_pozycji) WHERE p.id_magazynu = 1 AND w.wyslano != 3 AND w.data_wydania <= @Data AND p.numer_grupy = @NumerGrupy AND p.numer_rodzaju = @NumerRodzaju),0)",
                new string[] { "Data", "NumerGrupy", "NumerRodzaju" },
                new object[] { Data.ToString("yyyy-MM-dd HH:mm:ss.fff"), NumerGrupy, NumerRodzaju }));
        }
        [DevExpress.Xpo.NonPersistent]
        public decimal PozostalaMasa
        {
            get
            {
                // Mass still on hand for this receipt: Masa 500 with issues of 120 and 80 leaves
                // 300.
                return Masa - SumaWydan;
            }
        }

        protected override void OnSaving()
        {
            // The base saving logic runs only for unit-of-work sessions (NestedUnitOfWork derives
            // from UnitOfWork); for a plain Session the base OnSaving is skipped.
            if (Session is NestedUnitOfWork || Session is UnitOfWork)
                base.OnSaving();
        }

        protected override void OnDeleting()
        {
            base.OnDeleting();
        }

        public static void Popraw()
        {
            // A UnitOfWork built without arguments uses XPO's default data layer.
            using (UnitOfWork UOW = new UnitOfWork())
            {
                UOW.ExecuteScalar("delete from magazyn_sprzet_wydania where typ_dokumentu == " + (int)MagazynSprzet_DokumentNagl.TypDokumentu.WydaniaZew);

                // These statements re-copy the group name, kind name, waste code and unit from the
                // grupa and rodzaj_towaru dictionaries into every receipt row. Where no dictionary
                // row matches, the correlated subquery sets the column to NULL. Each statement
                // runs on its own through ExecuteScalar, in the order shown.
                UOW.ExecuteScalar("update magazyn_sprzet set nazwa_grupy = (select nazwa from grupa where numer = numer_grupy)");
                UOW.ExecuteScalar("update magazyn_sprzet set nazwa_rodzaju = (select nazwa from rodzaj_towaru where numer = magazyn_sprzet.numer_grupy and numer_rodzaju = magazyn_sprzet.numer_rodzaju)");
                UOW.ExecuteScalar("update magazyn_sprzet set kod_odpadu = (select kod_odpadu from rodzaj_towaru where numer = magazyn_sprzet.numer_grupy and numer_rodzaju = magazyn_sprzet.numer_rodzaju)");
                UOW.ExecuteScalar("update magazyn_sprzet set jednostka = (select jednostka from rodzaj_towaru where numer = magazyn_sprzet.numer_grupy and numer_rodzaju = magazyn_sprzet.numer_rodzaju)");
            }
        }

        public static MagazynSprzet_Przyjecie ZnajdzDlaPozycji(int Dokument, int Pozycja, int Typ)
        {
            // Passing null makes the other overload take its own session from
            // MyXpo.GetNestedUnitOfWork, so the receipt found belongs to that session and not to
            // the caller's.
            return ZnajdzDlaPozycji(null, Dokument, Pozycja, Typ);
        }

        public static MagazynSprzet_Przyjecie ZnajdzDlaPozycji(Session Sesja, int Dokument, int Pozycja, int Typ)
        {
            // A receipt found through this fallback session lives there, and XPO will not link it
            // to objects of a different session.
            if (Sesja == null)
                Sesja = Allemex.Tools.MyXpo.GetNestedUnitOfWork();

            // SQL execution errors are swallowed silently, and any other exception is shown in a
            // message box. Both cases fall through to the final null.
            try
            {
                // Matches on document id, line id and document type together. With several matches
                // the first in the collection is returned; with none the method returns null.
                XPCollection<MagazynSprzet_Przyjecie> LMSP = new XPCollection<Allemex.Dodatki.MagazynSprzet_Przyjecie>(Sesja, new BinaryOperator("DokumentId", Dokument, BinaryOperatorType.Equal)
                    & new BinaryOperator("IdPozycjiDokumentu", Pozycja, BinaryOperatorType.Equal)
                    & new BinaryOperator("TypDokumentu", Typ, BinaryOperatorType.Equal));

                if (LMSP.Count > 0)
                    return LMSP.First();
            }
            catch (DevExpress.Xpo.Exceptions.SqlExecutionErrorException)
            {
            }
            catch (Exception E)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(E.Message);
            }

            return null;
        }

        // Metoda, która uruchamia wydanie sprzętu

        public static bool Wydaj(string _Opis, string _NumerGrupy, string _NumerRodzaju, string _KodOdpadu, string _Jednostka, DateTime _DataWydania, decimal Ilosc,
            decimal CenaSprzedazy, int _IdDokumentu, int _IdPozycjiDokumentu, int _TypDokumentu, int _IdMagazynu, Session sesja, out decimal KosztMagazynowy)
        {
            // This overload never sets the cost beyond this 0; Wydaj_RW works it out after calling
            // here.
            KosztMagazynowy = 0;

            // This SQL guard covers the whole document: every receipt row with this dokument_id
            // and typ_dokumentu and wyslano other than 3. It takes their received mass minus the
            // mass already issued from them; if that is below Ilosc, the query yields 0 and the
            // method returns false before anything is created. For example, 500 received, 420
            // issued and 100 asked gives 80 < 100, so false. The placeholders {0}, {5} and {6}
            // line up with Ilosc, _TypDokumentu and _IdDokumentu in the arguments to
            // ReplaceParams; the doubled braces keep them literal in the interpolated string.
            if (MyXpo.ExecuteScalar(sesja, global::Allemex.Tools.General.ReplaceParams($@"select 
case
when (select coalesce(sum(masa),0.0) - (select coalesce(sum(wydana_masa),0.0) from magazyn_sprzet_wydania where id_pozycji in
(select id from magazyn_sprzet where dokument_id = {{6}} and typ_dokumentu = {{5}} and wyslano != 3)) from magazyn_sprzet where dokument_id = {{6}} and typ_dokumentu = {{5}} and wyslano != 3)
< {{0}} then 0
else 1
end;", Ilosc, 0, _IdPozycjiDokumentu, _NumerGrupy, _NumerRodzaju, _TypDokumentu, _IdDokumentu)).ToString() == "0")
                return false; // Chcemy wydać więcej, niż zapisaliśmy w przyjęciu, a to jest niemożliwe

            MagazynSprzet_Przyjecie MSP;

            // The issue hangs off the receipt of the same document line. With no such receipt
            // nothing is written and the method returns false.
            if ((MSP = ZnajdzDlaPozycji(sesja, _IdDokumentu, _IdPozycjiDokumentu, _TypDokumentu)) != null)
            {
                MagazynSprzet_Wydanie MSW = null;

                {
                    // The new issue is created in the caller's session and linked through the
                    // association, so it also appears in the receipt's Wydania and lowers its
                    // PozostalaMasa.
                    MSW = new MagazynSprzet_Wydanie(sesja);
                    MSW.MagazynSprzet_Przyjecie = MSP;
                    MSW.DokumentId = _IdDokumentu;
                    MSW.TypDokumentu = _TypDokumentu;

                    decimal _Ilosc;
                    // Ilosc goes through ZaokraglijCena, and its out value becomes the issued
                    // mass.
                    General.Misc.MagazynSprzet.ZaokraglijCena(_Ilosc = Ilosc, out _Ilosc);
                    if (MSW != null)
                    {
                        MSW.WydanaMasa = _Ilosc;
                        // The price is the receipt's per-unit CenaNetto. An exception while
                        // copying it is swallowed, leaving the issue's price at 0.
                        try { MSW.CenaNetto = MSP.CenaNetto; } catch { }
                        MSW.DataWydania = _DataWydania;
                        MSW.IdMagazynu = _IdMagazynu;
                        MSW.IdPozycjiDokumentu = _IdPozycjiDokumentu;
                        MSW.Kontener = MSP.Kontener;

                        // Save hands the issue to sesja; it reaches the database when the caller
                        // commits that session.
                        MSW.Save();
                    }
                }

                {
                    // Points the issue again at the receipt as sesja resolves it by key.
                    MSW.MagazynSprzet_Przyjecie = sesja.GetObjectByKey<MagazynSprzet_Przyjecie>(MSP.Id);
                }

                return true;
            }

            return false;
        }

        public static bool Wydaj_RW(string _Opis, string _NumerGrupy, string _NumerRodzaju, string _KodOdpadu, string _Jednostka, DateTime _DataWydania, decimal Ilosc,
            int _IdDokumentu, int _IdPozycjiDokumentu, int _TypDokumentu, int _IdMagazynu, Session sesja, out decimal KosztMagazynowy)
        {
            // Runs Wydaj with a sale price of 0 and ignores its result. The cost is then worked
            // out from whatever issue matches this document line.
            Wydaj(_Opis, _NumerGrupy, _NumerRodzaju, _KodOdpadu, _Jednostka, _DataWydania, Ilosc, 0, _IdDokumentu, _IdPozycjiDokumentu, _TypDokumentu, _IdMagazynu, sesja, out KosztMagazynowy);

            // Looks up an issue in sesja by document id, type and line id.
            MagazynSprzet_Wydanie MSW1 = sesja.FindObject<MagazynSprzet_Wydanie>(new BinaryOperator("DokumentId", _IdDokumentu, BinaryOperatorType.Equal)
                & new BinaryOperator("TypDokumentu", _TypDokumentu, BinaryOperatorType.Equal)
                & new BinaryOperator("IdPozycjiDokumentu", _IdPozycjiDokumentu, BinaryOperatorType.Equal));

            if (MSW1 != null)
            {
                // The cost is mass times the receipt's per-unit price, e.g. 40 × 3.75 = 150, and
                // the same price is written onto the issue. When no issue matches, the method
                // returns false and the cost stays at the 0 set by Wydaj.
                KosztMagazynowy = MSW1.WydanaMasa * MSW1.MagazynSprzet_Przyjecie.CenaNetto;
                MSW1.CenaNetto = MSW1.MagazynSprzet_Przyjecie.CenaNetto;
                return true;
            }

            return false;
        }



        public static bool Wydaj(string _Opis, string _NumerGrupy, string _NumerRodzaju, string _KodOdpadu, string _Jednostka, decimal CenaZrodlowa, DateTime _DataWydania, decimal Ilosc,
            decimal CenaSprzedazy, int _IdDokumentu, int _IdPozycjiDokumentu, int _TypDokumentu, int _IdMagazynu, UnitOfWork sesja)
        {
            // Same guard, receipt lookup and issue creation as the first Wydaj, but on a
            // UnitOfWork and with no warehouse cost returned. A false result again means either
            // too little unissued mass on the document or no receipt for the line.
            if (MyXpo.ExecuteScalar(sesja, global::Allemex.Tools.General.ReplaceParams($@"select 
case
when (select coalesce(sum(masa),0.0) - (select coalesce(sum(wydana_masa),0.0) from magazyn_sprzet_wydania where id_pozycji in
(select id from magazyn_sprzet where dokument_id = {{6}} and typ_dokumentu = {{5}} and wyslano != 3)) from magazyn_sprzet where dokument_id = {{6}} and typ_dokumentu = {{5}} and wyslano != 3)
< {{0}} then 0
else 1
end;", Ilosc, 0, _IdPozycjiDokumentu, _NumerGrupy, _NumerRodzaju, _TypDokumentu, _IdDokumentu)).ToString() == "0")
                return false; // Chcemy wydać więcej, niż zapisaliśmy w przyjęciu, a to jest niemożliwe

            MagazynSprzet_Przyjecie MSP;

            if ((MSP = ZnajdzDlaPozycji(sesja, _IdDokumentu, _IdPozycjiDokumentu, _TypDokumentu)) != null)
            {
                MagazynSprzet_Wydanie MSW = null;

                {
                    MSW = new MagazynSprzet_Wydanie(sesja);
                    MSW.MagazynSprzet_Przyjecie = MSP;
                    MSW.DokumentId = _IdDokumentu;
                    MSW.TypDokumentu = _TypDokumentu;

                    decimal _Ilosc;
                    General.Misc.MagazynSprzet.ZaokraglijCena(_Ilosc = Ilosc, out _Ilosc);
                    if (MSW != null)
                    {
                        MSW.WydanaMasa = _Ilosc;
                        try { MSW.CenaNetto = MSP.CenaNetto; } catch { }
                        MSW.DataWydania = _DataWydania;
                        MSW.IdMagazynu = _IdMagazynu;
                        MSW.IdPozycjiDokumentu = _IdPozycjiDokumentu;
                        MSW.Kontener = MSP.Kontener;

                        MSW.Save();
                    }
                }

                {
                    MSW.MagazynSprzet_Przyjecie = sesja.GetObjectByKey<MagazynSprzet_Przyjecie>(MSP.Id);
                }

                return true;
            }

            return false;
        }

        public static decimal SprawdzStan(Session Sesja, string Nazwa, string Grupa, string Rodzaj, string KodOdpadu, int IdMagazynu, DateTime DataStanu)
        {
            // Stock of a group and kind on DataStanu. It takes all movements of the warehouse from
            // DateTime.MinValue to DataStanu from MagazynSprzet_Ruchy. It then subtracts the
            // summed WagaWydana from the summed WagaNetto for rows of that group and kind; for
            // example, 120 in and 45 out gives 75.
            using (UnitOfWork UOW = Allemex.Tools.MyXpo.GetNestedUnitOfWork(Sesja))
            {
                MagazynSprzet_Ruchy TMP = new MagazynSprzet_Ruchy(Sesja);
                var Ruchy = TMP.Ruchy(IdMagazynu, DateTime.MinValue, DataStanu);

                var A = (from p in Ruchy
                         where p.NumerGrupy == Grupa && p.NumerRodzaju == Rodzaj
                         select p.WagaNetto).Sum();
                var B = (from p in Ruchy
                         where p.NumerGrupy == Grupa && p.NumerRodzaju == Rodzaj
                         select p.WagaWydana).Sum();

                return A - B;
            }
        }

        public static decimal SprawdzStan(Session Sesja, string Nazwa, string Grupa, string Rodzaj, string KodOdpadu, string Jednostka, int IdMagazynu, DateTime DataStanu)
        {
            // Same sum as the first SprawdzStan; Generuj_ListeRW calls this overload for each
            // outgoing line.
            using (UnitOfWork UOW = Allemex.Tools.MyXpo.GetNestedUnitOfWork(Sesja))
            {
                MagazynSprzet_Ruchy TMP = new MagazynSprzet_Ruchy(Sesja);
                var Ruchy = TMP.Ruchy(IdMagazynu, DateTime.MinValue, DataStanu);

                var A = (from p in Ruchy
                         where p.NumerGrupy == Grupa && p.NumerRodzaju == Rodzaj
                         select p.WagaNetto).Sum();
                var B = (from p in Ruchy
                         where p.NumerGrupy == Grupa && p.NumerRodzaju == Rodzaj
                         select p.WagaWydana).Sum();

                return A - B;
            }
        }

        public static decimal SprawdzStan(Session Sesja, string Nazwa, string Grupa, string Rodzaj, string KodOdpadu, string Jednostka, decimal CenaNetto, int IdMagazynu, DateTime DataStanu)
        {
            using (UnitOfWork UOW = Allemex.Tools.MyXpo.GetNestedUnitOfWork(Sesja))
            {
                // Same sum, but this overload reads the movements through the nested unit of work
                // rather than through Sesja.
                MagazynSprzet_Ruchy TMP = new MagazynSprzet_Ruchy(UOW);
                var Ruchy = TMP.Ruchy(IdMagazynu, DateTime.MinValue, DataStanu);

                var A = (from p in Ruchy
                         where p.NumerGrupy == Grupa && p.NumerRodzaju == Rodzaj
                         select p.WagaNetto).Sum();
                var B = (from p in Ruchy
                         where p.NumerGrupy == Grupa && p.NumerRodzaju == Rodzaj
                         select p.WagaWydana).Sum();

                return A - B;
            }
        }

        public static decimal SprawdzStanPoczatkowy(Session Sesja, string Nazwa, string Grupa, string Rodzaj, string KodOdpadu, int IdMagazynu, DateTime DataStanu)
        {
            using (UnitOfWork UOW = Allemex.Tools.MyXpo.GetNestedUnitOfWork(Sesja))
            {
                MagazynSprzet_Ruchy TMP = new MagazynSprzet_Ruchy(Sesja);
                // Same difference, taken over the rows RuchyStanPoczatkowy returns for the same
                // range.
                var Ruchy = TMP.RuchyStanPoczatkowy(IdMagazynu, DateTime.MinValue, DataStanu);

                var A = (from p in Ruchy
                         where p.NumerGrupy == Grupa && p.NumerRodzaju == Rodzaj
                         select p.WagaNetto).Sum();
                var B = (from p in Ruchy
                         where p.NumerGrupy == Grupa && p.NumerRodzaju == Rodzaj
                         select p.WagaWydana).Sum();

                return A - B;
            }
        }

        public static List<MagazynSprzet_OperacjaRW> Generuj_ListeRW(Session Sesja, int Dokument, int TypDokumentu)
        {
            string Nazwa, Grupa, Rodzaj, KodOdpadu, Jednostka;
            // The header, found by document id and type, supplies the warehouse and the date used
            // for stock; its lines are found through the Rodzic link.
            var MSP1 = Sesja.FindObject<MagazynSprzet_DokumentNagl>(new BinaryOperator("DokumentId", Dokument, BinaryOperatorType.Equal)
                & new BinaryOperator("TypDokumentu", TypDokumentu, BinaryOperatorType.Equal));
            var MSP2 = new XPCollection<Allemex.Dodatki.MagazynSprzet_DokumentPoz>(Sesja, new BinaryOperator("Rodzic", MSP1, BinaryOperatorType.Equal));

            using (UnitOfWork UOW = Allemex.Tools.MyXpo.GetNestedUnitOfWork(Sesja))
            {
                // ListaRW gives the starting list, and the lines are checked only when it is
                // empty. Each line's stock on the header's DataPrzyjecia is read through
                // SprawdzStan, and the loop stops at the first line whose stock is below its
                // quantity, e.g. 30 on hand for 50 requested.
                List<MagazynSprzet_OperacjaRW> fListaRW = ListaRW(Sesja, Dokument, TypDokumentu);

                if (fListaRW.Count == 0)
                    foreach (MagazynSprzet_DokumentPoz Rozchod in MSP2)
                    {
                        // Obsługa rozchodu
                        Nazwa = Rozchod.Nazwa;
                        Grupa = Rozchod.NrGrupy;
                        Rodzaj = Rozchod.NrRodzaju;
                        KodOdpadu = Rozchod.KodOdpadu;
                        Jednostka = Rozchod.Jednostka;

                        decimal Ilosc;

                        Ilosc = MagazynSprzet_Przyjecie.SprawdzStan(Sesja, Nazwa, Grupa, Rodzaj, KodOdpadu, Jednostka, MSP1.IdMagazynu, MSP1.DataPrzyjecia);

                        if (Ilosc < Rozchod.Ilosc)
                        {
                            fListaRW.Clear();
                            break;
                        }
                    }

                return fListaRW;
            }
        }

        // Metoda zwraca listę sprzętu, ale bez cen

        public static List<StanMagazynuSprzet_ViewModel> StanMagazynu_BezCen(Session Sesja, int IdMagazynu, DateTime DataStanu)
        {
            List<StanMagazynuSprzet_ViewModel> Result;

            using (UnitOfWork UOW = Allemex.Tools.MyXpo.GetNestedUnitOfWork(Sesja))
            {
                MagazynSprzet_Ruchy TMP = new MagazynSprzet_Ruchy(UOW);
                var Ruchy = TMP.Ruchy(IdMagazynu, DateTime.MinValue, DataStanu);

                Result = new List<StanMagazynuSprzet_ViewModel>();
                List<string> GNR = new List<string>();
                // Only movements of type 1 or 2 count towards Masa.
                var Dostawy = (from p in Ruchy
                               where p.TypDokumentu == 1 || p.TypDokumentu == 2
                               select p).ToList();

                // Produces one result row per group and kind. The Where over Dostawy is evaluated
                // lazily while the loop runs, so the key added to GNR at the end of an iteration
                // hides every later row with the same key. The row's name, code, unit and price
                // come from the first movement met for that key.
                foreach (var R in (from p in Dostawy where GNR.Where(w => w == p.NumerGrupy + p.NumerRodzaju).Count() == 0 select p))
                {
                    // Masa sums the WagaNetto of every type-1 and type-2 movement of the key; two
                    // deliveries of 200 and 150 give 350.
                    var S = (from p in Dostawy
                             where (p.NumerGrupy == R.NumerGrupy && p.NumerRodzaju == R.NumerRodzaju)
                             select p.WagaNetto).Sum();

                    // MasaRW queries the movements again for just this group and kind and sums
                    // WagaNetto of types 64 and 70. It is reported beside Masa, not subtracted
                    // from it.
                    Result.Add(new StanMagazynuSprzet_ViewModel
                    {
                        NazwaSprzetu = R.NazwaSprzetu,
                        KodOdpadu = R.KodOdpadu,
                        Jednostka = R.Jednostka,
                        NumerGrupy = R.NumerGrupy,
                        NumerRodzaju = R.NumerRodzaju,
                        CenaNettoKg = R.CenaNettoKg,
                        Masa = S,
                        MasaRW = TMP.Ruchy(IdMagazynu, DateTime.MinValue, DataStanu, R.NumerGrupy, R.NumerRodzaju).Where(w => w.TypDokumentu == 64 || w.TypDokumentu == 70).Sum(w => w.WagaNetto)
                    });

                    GNR.Add(R.NumerGrupy + R.NumerRodzaju);
                }
            }

            return Result;
        }

        /// <summary>
        /// Collection side of the association with MagazynSprzet_Wydanie.MagazynSprzet_Przyjecie
        /// (column id_pozycji). XPO fills it from the issues pointing at this receipt and keeps
        /// both ends in step when that reference is set.
        /// </summary>
        [DevExpress.Xpo.Association("MagazynSprzet_Przyjecie-MagazynSprzet_Wydanie", typeof(MagazynSprzet_Wydanie))]
        public XPCollection<MagazynSprzet_Wydanie> Wydania
        {
            get { return GetCollection<MagazynSprzet_Wydanie>("Wydania"); }
        }

        /// <summary>The warehouse the equipment was received in (by IdMagazynu).</summary>
        [DevExpress.Xpo.NonPersistent]
        public DefinicjaMagazynu DefinicjaMagazynu => Session.GetObjectByKey<DefinicjaMagazynu>(IdMagazynu);

        /// <summary>The date of the receipt (DataPrzyjecia).</summary>
        [DevExpress.Xpo.NonPersistent]
        public DateTime Data => DataPrzyjecia;

        /// <summary>The mass issued from the receipt (SumaWydan).</summary>
        [DevExpress.Xpo.NonPersistent]
        public decimal IloscWydana => SumaWydan;

        /// <summary>The receipt's cost of a unit of its mass (its net price).</summary>
        [DevExpress.Xpo.NonPersistent]
        public decimal KosztPrzyjeciaPozycja => CenaNetto;

        /// <summary>The goods the receipt holds, as the waste they turn into.</summary>
        [DevExpress.Xpo.NonPersistent]
        public ZestawTowarowPrzyjecia ZestawTowarow => new ZestawTowarowPrzyjecia();

        /// <summary>The goods of an equipment receipt: used equipment is waste as a whole.</summary>
        public class ZestawTowarowPrzyjecia
        {
            /// <summary>The mass of equipment waste to be treated that Ilosc of the equipment makes on DataTransakcji: all of it.</summary>
            public decimal IloscOdpadowZSEIEDoUtylizacji(DateTime DataTransakcji, decimal Ilosc)
            {
                return Ilosc;
            }
        }


        /// <summary>
        /// The stock of an item (by its code) in a warehouse on a day: the mass of its equipment
        /// received there up to the end of that day less what was issued from it by then. The
        /// balance document asking is saved after this is read, so its own lines are not counted.
        /// No warehouse (a document without one) or an unknown item gives 0.
        /// </summary>
        public static decimal StanMagazynu_Pozycji_SkladaSie(Allemex.Odpady.Magazyn Magazyn, string KodTowaru, DateTime Data, Allemex.Odpady.BOSprzet Dokument)
        {
            if (Magazyn == null)
                return 0;
            // The item is matched to receipts by name: a receipt's Opis must equal the item's
            // NazwaTowaru.
            var towar = Magazyn.Session.FindObject<Allemex.Odpady.Towar>(CriteriaOperator.Parse("KodTowaru = ?", KodTowaru));
            if (towar == null)
                return 0;
            // The start of the next day is an exclusive bound, so a receipt or issue at any time
            // on Data counts. For Data at 14:30 the bound is the next midnight, and an issue at
            // 23:59 that day is still subtracted.
            DateTime doDnia = Data.Date.AddDays(1);
            // Each receipt contributes its Masa less only the issues dated before the bound, so
            // later issues do not lower the figure. For example, 200 received, 50 issued that day
            // and 30 the day after gives 150.
            return new XPCollection<MagazynSprzet_Przyjecie>(Magazyn.Session, CriteriaOperator.Parse("IdMagazynu = ? And Opis = ? And DataPrzyjecia < ?", Magazyn.Id, towar.NazwaTowaru, doDnia))
                .Sum(p => p.Masa - p.Wydania.Where(w => w.DataWydania < doDnia).Sum(w => w.WydanaMasa));
        }
    }
}
