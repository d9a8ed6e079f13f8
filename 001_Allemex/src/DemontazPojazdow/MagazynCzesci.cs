/*
 * Holds XPO persistent classes for parts warehouses, a parts document with its lines, and that
 * document's numbering series, plus static helpers that fill and select WinForms combo boxes.
 * MagazynCzesci stores a warehouse and builds nine-digit barcode numbers: it takes counter text
 * from the warehouse, the default company or a default-warehouse expression, and writes the next
 * value back with raw SQL. BO_Czesci owns its BO_Czesci_Pozycja lines as an aggregated collection
 * and totals them in Przelicz. It books them either to parts stock through
 * MagazynPojazdy_Czesci.Zaksieguj or to MagazynPojazdy_Stan rows keyed by line, warehouse and
 * series. BO_Czesci_SeriaNumeracji supplies the series and creates an unsaved default when none is
 * found.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Odpady.DemontazPojazdow;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Mapped to the table definicje_magazynow_czesci; with optimistic locking, XPO refuses to save
    /// the row if it was changed elsewhere after it was loaded.
    /// </summary>
    [Persistent("definicje_magazynow_czesci"), OptimisticLocking(true)]
    public class MagazynCzesci : XPLiteObject
    {
        private int fId;
        private string fUUID;
        private string fNazwa;
        private string fOpis;
        private string fIndeksKsiegowy;
        private int fKolejnyKodKreskowy;
        private bool fDomyslny;

        public MagazynCzesci() : base()
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }

        public MagazynCzesci(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [DevExpress.Xpo.KeyAttribute(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        [Size(100)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        [Persistent("nazwa_magazynu"), Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        [Persistent("opis_magazynu"), Size(255)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>("Opis", ref fOpis, value); }
        }

        /// <summary>
        /// First choice of counter source in GenerujNumer: when non-empty, its text goes through
        /// ProcesorAtrybutow.Wykonaj and the result is parsed as the barcode number.
        /// </summary>
        [Size(255)]
        public string IndeksKsiegowy
        {
            get { return fIndeksKsiegowy; }
            set { SetPropertyValue<string>("IndeksKsiegowy", ref fIndeksKsiegowy, value); }
        }

        /// <summary>
        /// Other side of the MagazynCzesci-MagazynCzesci_Polka association; GetCollection returns
        /// the racks that point to this warehouse, loaded through this object's session.
        /// </summary>
        [Association("MagazynCzesci-MagazynCzesci_Polka"),
         DisplayName("Regały")]
        public XPCollection<MagazynCzesci_Polka> Regaly
        {
            get { return GetCollection<MagazynCzesci_Polka>(nameof(Regaly)); }
        }

        /// <summary>
        /// Serves as the display text of the warehouse, so a null Nazwa gives a null text.
        /// </summary>
        public override string ToString()
        {
            return fNazwa;
        }

        /// <summary>
        /// Returns the key of a warehouse flagged Domyslny, or -1 when there is none; GenerujNumer
        /// treats any value above 0 as found. If several warehouses carry the flag, the criteria
        /// alone do not decide which one is returned.
        /// </summary>
        public static int ZnajdzDomyslny(Session sesja)
        {
            MagazynCzesci mag = sesja.FindObject<MagazynCzesci>(new BinaryOperator("Domyslny", true, BinaryOperatorType.Equal));
            return mag == null ? -1 : mag.Id;
        }

        /// <summary>
        /// Fallback barcode value in GenerujNumer, used when the counter text does not parse as a
        /// whole number.
        /// </summary>
        public int KolejnyKodKreskowy
        {
            get { return fKolejnyKodKreskowy; }
            set { SetPropertyValue<int>("KolejnyKodKreskowy", ref fKolejnyKodKreskowy, value); }
        }

        public bool Domyslny
        {
            get { return fDomyslny; }
            set { SetPropertyValue<bool>("Domyslny", ref fDomyslny, value); }
        }

        private int fMaksymalnaIloscKondygnacji;

        /// <summary>
        /// How many storeys the warehouse's racks have: the location picker reads each rack from
        /// its record on the top storey.
        /// </summary>
        public int MaksymalnaIloscKondygnacji
        {
            get { return fMaksymalnaIloscKondygnacji; }
            set { SetPropertyValue<int>("MaksymalnaIloscKondygnacji", ref fMaksymalnaIloscKondygnacji, value); }
        }

        /// <summary>
        /// Makes sure a warehouse named "domyślny" exists in the default session. The lookup goes
        /// by name only. A missing one is created with Domyslny set and is not saved here, so it is
        /// written when the default session's changes are saved.
        /// </summary>
        public static void UtworzDomyslne()
        {
            string Nazwa = "domyślny";
            MagazynCzesci Magazyn = Sesja.DefaultSession.FindObject<MagazynCzesci>(new BinaryOperator("Nazwa", Nazwa, BinaryOperatorType.Equal));
            if (Magazyn == null)
            {
                Magazyn = new MagazynCzesci(Sesja.DefaultSession)
                {
                    Nazwa = Nazwa,
                    Domyslny = true
                };
            }
        }

        /// <summary>
        /// Returns an unfiltered collection of every warehouse in the session; XPCollection loads
        /// its contents on first access.
        /// </summary>
        public static XPCollection<MagazynCzesci> GenerujListe(Session sesja)
        {
            XPCollection<MagazynCzesci> Lista = new XPCollection<MagazynCzesci>(sesja);
            return Lista;
        }

        /// <summary>
        /// Selects the combo item whose warehouse has the given key. Items of other types are
        /// skipped. The loop does not stop at a match, so the last matching item wins, and with no
        /// match the current selection stays as it is.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, int Id) {
            for (int i = 0; i < Lista.Properties.Items.Count; i++)
                if (Lista.Properties.Items[i] is MagazynCzesci)
                    if (((MagazynCzesci)Lista.Properties.Items[i]).Id.Equals(Id))
                        Lista.SelectedIndex = i;
        }

        /// <summary>
        /// Magazyn must not be null, because its Id is read before delegating.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, MagazynCzesci Magazyn)
        {
            Wybierz(Lista, Magazyn.Id);
        }

        /// <summary>
        /// Returns the warehouse's name, or the fixed fallback text when Id is not positive or no
        /// warehouse has that key; a warehouse that is found but has a null name returns null, not
        /// the fallback.
        /// </summary>
        public static string PobierzNazwe(Session sesja, int Id)
        {
            if (Id > 0) {
                MagazynCzesci Magazyn = sesja.FindObject<MagazynCzesci>(new BinaryOperator("Id", Id, BinaryOperatorType.Equal));
                if (Magazyn != null)
                    return Magazyn.Nazwa;
            }

            return "Brak definicji magazynu";
        }

        /// <summary>
        /// Builds the next barcode number. The counter text comes from the warehouse's
        /// IndeksKsiegowy, else from the default company's IndeksKsiegowyMagazyn, else, when a
        /// default warehouse exists, from a bracketed path expression. A number is returned only
        /// when a default warehouse exists; otherwise the result is an empty string.
        /// </summary>
        public static string GenerujNumer(MagazynCzesci Magazyn)
        {
            // The cast needs the warehouse to live in a Sesja session; with a plain Session it
            // throws InvalidCastException.
            Sesja Sesja = (Sesja)Magazyn.Session;
            String NazwaKolumny = null;
            // The default company is loaded through the default session, while the warehouse
            // lookups use the warehouse's own session.
            Sesja system = Sesja.DefaultSession;

            NazwaKolumny = "KolejnyKodKreskowy";

            // The column name is fixed, so the switch always takes its single case.
            switch (NazwaKolumny)
            {
                case "KolejnyKodKreskowy":
                    String Licznik = "";
                    String wSQL = "";
                    // When this key matches no company, GetObjectByKey gives null and the company
                    // step below is skipped.
                    int domyslnyId = DefinicjaFirmy.ZnajdzDomyslny(Sesja);
                    DefinicjaFirmy Firma = system.GetObjectByKey<DefinicjaFirmy>(domyslnyId);
                    int KolejnyNumer = 0;

                    // Sprawdzam indeks księgowy magazynu
                    if (!String.IsNullOrEmpty(Magazyn.IndeksKsiegowy))
                        Licznik = Magazyn.IndeksKsiegowy;
                    else
                        // Sprawdzam indeks księgowy w definicji firmy
                        if (Firma != null && !String.IsNullOrEmpty(Firma.IndeksKsiegowyMagazyn))
                        Licznik = Firma.IndeksKsiegowyMagazyn;
                    else
                    {
                        // Without a default warehouse, Licznik stays empty at this point.
                        int Id = ZnajdzDomyslny(Sesja);
                        if (Id > 0)
                            Licznik = "[MagazynPojazdow].MagazynCzesci.IndeksKsiegowy";
                    }

                    // Wykonaj is called with a null second argument; the text it returns is what
                    // gets parsed below.
                    Licznik = ProcesorAtrybutow.Wykonaj(Sesja, null, Licznik);
                    // The default warehouse is looked up again; with none, Id2 is -1, no update
                    // runs and the method returns an empty string.
                    int Id2 = ZnajdzDomyslny(Sesja);
                    if (Id2 > 0)
                    {
                        // A separate Sesja object runs the raw SQL and is committed, disconnected
                        // and disposed right after. The update bypasses loaded objects, so any
                        // MagazynCzesci already in memory keeps its old KolejnyKodKreskowy until
                        // it is reloaded.
                        Sesja Sesja2 = new Sesja();
                        int WartoscLicznika;
                        // When parsing fails, no update runs and the number falls back to the
                        // passed warehouse's KolejnyKodKreskowy; with 7 stored there, the result
                        // is "000000007".
                        bool jest = int.TryParse(Licznik, out WartoscLicznika);
                        if (jest)
                        {
                            // The row written is the default warehouse's (Id2), which need not be
                            // the warehouse passed in. Example: Licznik "42" stores 43 in that row
                            // and the method returns "000000042".
                            wSQL = "update [definicje_magazynow_czesci] set [KolejnyKodKreskowy] = " + (WartoscLicznika + 1) + " where [Id] =" + Id2;
                            Sesja2.ExecuteNonQuery(wSQL);
                        }
                        Sesja2.CommitTransaction();
                        Sesja2.Disconnect();
                        Sesja2.Dispose();
                        Sesja2 = null;

                        // Przypisuję licznik do odpowiedniejcy kolumny
                        KolejnyNumer = jest ? WartoscLicznika : Magazyn.KolejnyKodKreskowy;

                        // The format pads to at least nine digits and does not cut longer numbers;
                        // a negative value keeps its sign in front, so -5 gives "-000000005".
                        return KolejnyNumer.ToString("000000000");
                    }

                    break;
            }
            return "";
        }

        // Metoda którą wywolujemy aby wygenerować i przypisać
        // w dokumencie po inserecie nowego rekordu
        public static void GenerujNumer(Odpady.DemontazPojazdow.MagazynPojazdy_Czesci xDokument)
        {
            // A null document throws. A document with Magazyn 0 only shows a message box and keeps
            // its current KodKreskowy.
            if (xDokument == null)
            {
                throw new Exception("Brak przekazanego dokumentu w GenerujNumer!");
            }

            if (xDokument.Magazyn == 0)
            {
                XtraMessageBox.Show("Nie ustawiono magazynu");
            }
            else
            {
                // Magazyn holds a warehouse key that must match a stored MagazynCzesci, because
                // the object GetObjectByKey returns is dereferenced inside GenerujNumer.
                xDokument.KodKreskowy = GenerujNumer(xDokument.Session.GetObjectByKey<MagazynCzesci>(xDokument.Magazyn));
            }
        } //GenerujNumer

        public static void SprawdzWydruki()
        {
        }
    }

    // -----------------------------------------------------------------------------------
    // ----------------------------------- DOKUMENTY -------------------------------------
    // -----------------------------------------------------------------------------------

    [OptimisticLocking(true)]
    public class BO_Czesci : DevExpress.Xpo.XPLiteObject
    {
        public BO_Czesci(DevExpress.Xpo.Session session) : base(session)
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }

        public BO_Czesci() : base()
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [DevExpress.Xpo.KeyAttribute(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        [DevExpress.Xpo.SizeAttribute(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        /// <summary>
        /// ZapiszMagazyn matches stock rows on this series and reads its Seria, so it must be set
        /// before that call.
        /// </summary>
        public BO_Czesci_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        /// <summary>
        /// ZapiszMagazynCzesci accepts a null warehouse and books key 0, but ZapiszMagazyn reads
        /// Magazyn.Id and needs a warehouse.
        /// </summary>
        public MagazynCzesci Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
        }

        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue("Oddzial", ref fOddzial, value); }
        }

        /// <summary>
        /// Within this class, only Przelicz sets this value and MasaCzesci from the lines.
        /// </summary>
        public int IloscCzesci
        {
            get { return fIloscCzesci; }
            set { SetPropertyValue("IloscCzesci", ref fIloscCzesci, value); }
        }

        public decimal MasaCzesci
        {
            get { return fMasaCzesci; }
            set { SetPropertyValue("MasaCzesci", ref fMasaCzesci, value); }
        }

        /// <summary>
        /// Aggregated: the lines belong to the document, so XPO deletes them together with it.
        /// </summary>
        [Aggregated, Association("BO_Czesci-BO_Czesci_Pozycja")]
        public XPCollection<BO_Czesci_Pozycja> Pozycje
        {
            get { return GetCollection<BO_Czesci_Pozycja>("Pozycje"); }
        }

        /// <summary>
        /// Recomputes both totals from zero by adding each line's IloscSztuk and Masa. Example:
        /// lines of 2 pieces weighing 10.5 and 3 pieces weighing 4 give 5 and 14.5.
        /// </summary>
        public void Przelicz()
        {
            IloscCzesci = 0;
            MasaCzesci = 0;

            foreach(BO_Czesci_Pozycja Pozycja in Pozycje)
            {

                // Exceptions are caught line by line. On the exact XPO message checked below, the
                // line is reloaded; any other exception is swallowed. In both cases the failing
                // line's values not yet added are left out, and the loop moves on.
                try
                {

                    IloscCzesci += (Pozycja.IloscSztuk != null) ? Pozycja.IloscSztuk : 0;
                    MasaCzesci += (Pozycja.Masa != null) ? Pozycja.Masa : 0;

                }
                catch (Exception Ex)
                {
                    // Mała korekta przy tego typy błedach:
                    if (Ex.Message == "You can assign only NotLoaded objects")
                        Pozycja.Reload();
                }

            } // foreach
        } // Przelicz

        /// <summary>
        /// Keys of lines that ZapiszMagazyn deletes; it is not stored and must be assigned before
        /// that call, because it is enumerated and cleared there.
        /// </summary>
        [NonPersistent]
        public System.Collections.Generic.List<int> DoUsuniecia { get; set; }

        /// <summary>The parts stock rows (MagazynPojazdy_Czesci) of a BO's lines carry this document type (a PDP's, xPDPPojazdy.TypDokumentu_PDP).</summary>
        public const int TypDokumentu_BO = 2;

        /// <summary>
        /// Books the document's lines to the parts stock that Magazyn części lists, where the PDP books its
        /// parts: one MagazynPojazdy_Czesci a line (received pieces, name, kind, vehicle, prices, mass, place,
        /// in the document's warehouse on its date), the rows of lines gone deleted unless something was
        /// issued from them. The document and its lines must be stored (their keys).
        /// </summary>
        public void ZapiszMagazynCzesci()
        {
            MagazynPojazdy_Czesci.Zaksieguj(Session, Id, TypDokumentu_BO, Pozycje, (Czesc, Zapis) =>
            {
                // A document without a warehouse books rows with Magazyn 0, which
                // GenerujNumer(MagazynPojazdy_Czesci) treats as no warehouse and so assigns no
                // barcode.
                Zapis.Magazyn = Magazyn?.Id ?? 0;
                Zapis.DataPrzyjecia = DataWystawienia;
                Zapis.RokProdukcji = Czesc.RokProdukcji;
                Zapis.Marka = Czesc.MarkaPojazdu;
                Zapis.Model = Czesc.ModelPojazdu;
                Zapis.Typ = Czesc.TypPojazdu;
                Zapis.Kategoria = Czesc.KategoriaPojazdu;
                Zapis.Polozenie = Czesc.Polozenie;
            });
        }

        /// <summary>
        /// Books each line into MagazynPojazdy_Stan for this document's warehouse and series, then
        /// deletes the lines listed in DoUsuniecia. Empty stock rows are read and removed in the
        /// document's own Session, while the line's stock row is found or created in the Sesja
        /// passed in. Each call adds the quantities again, and the method always returns true.
        /// </summary>
        public bool ZapiszMagazyn(Session Sesja)
        {
            foreach (BO_Czesci_Pozycja Pozycja in Pozycje)
            {
                // Stock rows are matched by the barcode of their document line, the warehouse key
                // and the series text.
                CriteriaOperator WhereSQL = CriteriaOperator.Parse("[PozycjaDokumentu.KodKreskowy] = ? and [fMagazyn.Id] = ? and [Seria] = ?", Pozycja.KodKreskowy, Magazyn.Id, Seria.Seria);

                object O = Session.Evaluate(typeof(MagazynPojazdy_Stan), new OperandProperty("Ilosc"), WhereSQL);
                // The deletes and the second read below use these criteria rebuilt with
                // Seria.ToString(). That gives Seria.Seria, or "BRAK" when the text is null or
                // empty.
                WhereSQL = CriteriaOperator.Parse("[PozycjaDokumentu.KodKreskowy] = ? and [fMagazyn.Id] = ? and [Seria] = ?", Pozycja.KodKreskowy, Magazyn.Id, Seria.ToString());
                if (O != null)
                {
                    Decimal i = Convert.ToDecimal(O.ToString());
                    // A zero quantity removes every row that matches the rebuilt criteria.
                    if (i== 0)
                    {
                        // usuwa
                        XPCollection<MagazynPojazdy_Stan> C = new XPCollection<MagazynPojazdy_Stan>(Session, WhereSQL);
                        // Walking from the end keeps the remaining indexes valid if deleted
                        // objects drop out of C.
                        for (int j = C.Count - 1; j >= 0; j--)
                            C[j].Delete();
                    }
                }

                O = Session.Evaluate(typeof(MagazynPojazdy_Stan), new OperandProperty("Ilosc"), WhereSQL);

                Decimal Stan1 = 0;
                if (O != null)
                {
                    Stan1 = Convert.ToDecimal(O.ToString());
                    // The second read also removes rows whose quantity has gone negative.
                    if (Stan1 <= 0)
                    {
                        // usuwa
                        XPCollection<MagazynPojazdy_Stan> C = new XPCollection<MagazynPojazdy_Stan>(Session, WhereSQL);
                        for (int j = C.Count - 1; j >= 0; j--)
                            C[j].Delete();
                    }
                }

                // A found row gets the line's pieces added, e.g. 3 in stock plus a line of 2 gives
                // 5. Otherwise a new row starts at the line's pieces and is saved at once.
                MagazynPojazdy_Stan Stan = Sesja.FindObject<MagazynPojazdy_Stan>(CriteriaOperator.And(new BinaryOperator("CzescPozycjaPojazdu", Pozycja, BinaryOperatorType.Equal), new BinaryOperator("Magazyn", Magazyn, BinaryOperatorType.Equal), new BinaryOperator("Seria", Seria.Seria, BinaryOperatorType.Equal)));
                if (Stan != null)
                {
                    Stan.Ilosc += Pozycja.IloscSztuk;
                }
                else
                {
                    MagazynPojazdy_Stan Stan2 = new MagazynPojazdy_Stan(Sesja);
                    Stan2.CzescPozycjaPojazdu = Pozycja;
                    Stan2.Magazyn = Magazyn;
                    Stan2.Ilosc = Pozycja.IloscSztuk;
                    Stan2.Seria = Seria.Seria;
                    Stan2.Save();
                }
            }

            // Each key is looked up and deleted in the document's session; the list is emptied
            // afterwards so a later call does not delete the same keys again.
            foreach (int Id in DoUsuniecia)
            {
                Session.Delete(Session.FindObject<BO_Czesci_Pozycja>(new BinaryOperator("Id", Id, BinaryOperatorType.Equal)));
            }
            DoUsuniecia.Clear();

            return true;
        }

        //--------------------------------------------------
        // Private Fields
        //--------------------------------------------------
        int fId;
        string fNumer;
        BO_Czesci_SeriaNumeracji fSeria;
        DateTime fDataWystawienia;
        MagazynCzesci fMagazyn;
        int fIloscCzesci;
        decimal fMasaCzesci;
        Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
    }

    // ------------------------------------------------------------------------------------------
    // ---------------------------------- Pozycja Dokumentu -------------------------------------
    // ------------------------------------------------------------------------------------------
    
    [OptimisticLocking(true)]
    public class BO_Czesci_Pozycja : DevExpress.Xpo.XPLiteObject, IPozycjaCzesci
    {
        public BO_Czesci_Pozycja(DevExpress.Xpo.Session session) : base(session)
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }

        public BO_Czesci_Pozycja() : base()
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        //--------------------------------------------------
        // Persistent Properties
        //--------------------------------------------------
        [DevExpress.Xpo.KeyAttribute(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        [DevExpress.Xpo.SizeAttribute(255)]
        public string NazwaCzesci
        {
            get { return fNazwaCzesci; }
            set { SetPropertyValue("NazwaCzesci", ref fNazwaCzesci, value); }
        }

        [DevExpress.Xpo.SizeAttribute(255)]
        public string RodzajCzesci
        {
            get { return fRodzajCzesci; }
            set { SetPropertyValue("RodzajCzesci", ref fRodzajCzesci, value); }
        }

        public int TypCzesci
        {
            get { return fTypCzesci; }
            set { SetPropertyValue("TypCzesci", ref fTypCzesci, value); }
        }

        [DevExpress.Xpo.SizeAttribute(255)]
        public string MarkaPojazdu
        {
            get { return fMarkaPojazdu; }
            set { SetPropertyValue("MarkaPojazdu", ref fMarkaPojazdu, value); }
        }

        [DevExpress.Xpo.SizeAttribute(255)]
        public string ModelPojazdu
        {
            get { return fModelPojazdu; }
            set { SetPropertyValue("ModelPojazdu", ref fModelPojazdu, value); }
        }

        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            set { SetPropertyValue("RokProdukcji", ref fRokProdukcji, value); }
        }

        [DevExpress.Xpo.SizeAttribute(255)]
        public string RodzajPaliwa
        {
            get { return fRodzajPaliwa; }
            set { SetPropertyValue("RodzajPaliwa", ref fRodzajPaliwa, value); }
        }

        [DevExpress.Xpo.SizeAttribute(255)]
        public string TypPojazdu
        {
            get { return fTypPojazdu; }
            set { SetPropertyValue("TypPojazdu", ref fTypPojazdu, value); }
        }

        [DevExpress.Xpo.SizeAttribute(255)]
        public string KategoriaPojazdu
        {
            get { return fKategoriaPojazdu; }
            set { SetPropertyValue("KategoriaPojazdu", ref fKategoriaPojazdu, value); }
        }

        [DevExpress.Xpo.SizeAttribute(255)]
        public string Polozenie
        {
            get { return fPolozenie; }
            set { SetPropertyValue("Polozenie", ref fPolozenie, value); }
        }

        /// <summary>
        /// ZapiszMagazyn matches stock rows whose document line carries this barcode.
        /// </summary>
        [DevExpress.Xpo.SizeAttribute(255)]
        public string KodKreskowy
        {
            get { return fKodKreskowy; }
            set { SetPropertyValue("KodKreskowy", ref fKodKreskowy, value); }
        }

        /// <summary>
        /// Przelicz adds this to the document's IloscCzesci, and ZapiszMagazyn adds it to the stock
        /// row's Ilosc.
        /// </summary>
        public int IloscSztuk
        {
            get { return fIloscSztuk; }
            set { SetPropertyValue("IloscSztuk", ref fIloscSztuk, value); }
        }

        public decimal MasaSztuki
        {
            get { return fMasaSztuki; }
            set { SetPropertyValue("MasaSztuki", ref fMasaSztuki, value); }
        }

        /// <summary>
        /// Przelicz adds this stored value to the document's MasaCzesci and does not work it out
        /// from MasaSztuki.
        /// </summary>
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue("Masa", ref fMasa, value); }
        }

        public decimal CenaKatalogowa
        {
            get { return fCenaKatalogowa; }
            set { SetPropertyValue("CenaKatalogowa", ref fCenaKatalogowa, value); }
        }

        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); }
        }

        public decimal WartoscKatalogowa
        {
            get { return fWartoscKatalogowa; }
            set { SetPropertyValue("WartoscKatalogowa", ref fWartoscKatalogowa, value); }
        }

        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }

        [DevExpress.Xpo.SizeAttribute(1000)]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }

        /// <summary>
        /// Owner side of the aggregated association with BO_Czesci.Pozycje; setting it puts the
        /// line into that document's Pozycje.
        /// </summary>
        [Association("BO_Czesci-BO_Czesci_Pozycja")]
        public BO_Czesci Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue("Dokument", ref fDokument, value); }
        }

        /// <summary>
        /// Not stored, so a line loaded again starts with false.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; }

        //--------------------------------------------------
        // Private Fields
        //--------------------------------------------------

        int fId;
        string fNazwaCzesci;
        string fRodzajCzesci;
        int fTypCzesci;
        string fMarkaPojazdu;
        string fModelPojazdu;
        int fRokProdukcji;
        string fRodzajPaliwa;
        string fTypPojazdu;
        string fKategoriaPojazdu;
        string fPolozenie;
        string fKodKreskowy;
        int fIloscSztuk;
        decimal fMasaSztuki;
        decimal fMasa;
        decimal fCenaKatalogowa;
        decimal fCenaNetto;
        decimal fWartoscKatalogowa;
        decimal fWartoscNetto;
        string fUwagi;
        BO_Czesci fDokument;
    }

    // ------------------------------------------------------------------------------------------
    // ---------------------------------- Slownik Serii -------------------------------------
    // ------------------------------------------------------------------------------------------
    [OptimisticLocking(true)]
    public class BO_Czesci_SeriaNumeracji : XPLiteObject
    {
        public BO_Czesci_SeriaNumeracji(Session session) : base(session)
        {

        }

        public BO_Czesci_SeriaNumeracji() : base()
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        int fId;

        [KeyAttribute(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        int fKolejnyNumer;

        /// <summary>
        /// A default series created in this class starts at 1.
        /// </summary>
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        string fOpis;

        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>("Opis", ref fOpis, value); }
        }

        string fSeria;

        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        bool fDomyslna;

        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>("Domyslna", ref fDomyslna, value); }
        }

        int fTypNumeracji;
        public int TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue<int>("TypNumeracji", ref fTypNumeracji, value); }
        }

        /// <summary>
        /// Returns the series text, or "BRAK" when it is null or empty; ZapiszMagazyn builds its
        /// second set of criteria from this text.
        /// </summary>
        public override string ToString() { 
            return (!String.IsNullOrEmpty(fSeria)) ? fSeria : "BRAK";
        }

        /// <summary>
        /// Returns every series in the session, without a filter.
        /// </summary>
        public static XPCollection<BO_Czesci_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            return new XPCollection<BO_Czesci_SeriaNumeracji>(Sesja);
        }

        /// <summary>
        /// Uses the same selection rule as MagazynCzesci.Wybierz: the last matching item wins and
        /// no match leaves the selection alone. Seria must not be null.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, BO_Czesci_SeriaNumeracji Seria)
        {
            for (int i = 0; i < Lista.Properties.Items.Count; i++)
                if (Lista.Properties.Items[i] is BO_Czesci_SeriaNumeracji)
                    if (((BO_Czesci_SeriaNumeracji)Lista.Properties.Items[i]).Id.Equals(Seria.Id))
                        Lista.SelectedIndex = i;
        }

        /// <summary>
        /// Makes sure a series named "BO_Czesci Default" exists in the default session, matching by
        /// name; a new one is flagged Domyslna, starts at KolejnyNumer 1 and is not saved here.
        /// </summary>
        public static void UtworzDomyslne()
        {
            string sNazwa = "BO_Czesci Default";
            BO_Czesci_SeriaNumeracji o = Sesja.DefaultSession.FindObject<BO_Czesci_SeriaNumeracji>(new BinaryOperator("Seria", sNazwa, BinaryOperatorType.Equal));
            if (o == null)
            {
                o = new BO_Czesci_SeriaNumeracji(Sesja.DefaultSession);
                o.Domyslna = true;
                o.KolejnyNumer = 1;
                o.Seria = sNazwa;
            }
        }

        /// <summary>
        /// A missing default series is created unsaved in the session passed in, and the lookup
        /// includes unsaved objects of that session.
        /// </summary>
        public static BO_Czesci_SeriaNumeracji PobierzDomyslna(Session sesja)
        {
            // For the default session UtworzDomyslne runs first; a series it creates is flagged
            // Domyslna, so the in-transaction lookup below finds it.
            if (sesja == Sesja.DefaultSession)
                UtworzDomyslne();
            BO_Czesci_SeriaNumeracji o = sesja.FindObject<BO_Czesci_SeriaNumeracji>(PersistentCriteriaEvaluationBehavior.InTransaction, new BinaryOperator("Domyslna", true, BinaryOperatorType.Equal));
            if (o == null)
            {
                // Any other session with no default gets a new unsaved series with the same flag,
                // starting number and text that UtworzDomyslne uses.
                o = new BO_Czesci_SeriaNumeracji(sesja);
                o.Domyslna = true;
                o.KolejnyNumer = 1;
                o.Seria = "BO_Czesci Default";
            }
            return o;
        }
    }

}
