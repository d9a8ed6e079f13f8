/*
 * Persists one waste-processing document through XPO, with a header, aggregated source and target
 * line collections and file references, and adds the actions that work on it.
 * GenerujMetodePrzetwarzania proposes "R13" or "R12" from the cached company stamp, its branch
 * children and the cached stock rows. ZapiszMagazyn turns every line into a Magazyn_Waga stock
 * row, using the net mass of the weighing the line points to, tags the rows with a transaction and
 * appends them to the cached stock list. Drukuj reloads the document by UUID, flattens both line
 * sets into one table and opens the report. Przelicz derives KosztMagazynowy from the line
 * quantities. Several members read or replace shared caches on MainForm.Current.BazaDanych and use
 * Program.TempContext, so their results depend on what those caches hold at call time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Data.OleDb;



using Allemex.Dodatki;

using Allemex.Ustawienia;


using Allemex.Kontrahenci;


namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Optimistic locking makes XPO check a lock field when saving, so saving a copy that another
    /// session changed in the meantime fails instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class PrzetwarzanieOdpadow : DevExpress.Xpo.XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate the value on first save; until then it is 0, and
        /// that 0 is what ZapiszMagazyn would pass as Operacja_ID.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fUUID;
        /// <summary>
        /// Drukuj looks the document up again by this value and prints only when exactly one row
        /// matches, so it has to be unique among these documents.
        /// </summary>
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        string fNumer;
        [DisplayName("Numer"), Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        DateTime fDataWystawienia;
        [DisplayName("Data wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        DateTime fDataPrzetworzenia;
        [DisplayName("Data przetworzenia")]
        public DateTime DataPrzetworzenia
        {
            get { return fDataPrzetworzenia; }
            set { SetPropertyValue<DateTime>("DataPrzetworzenia", ref fDataPrzetworzenia, value); }
        }

        PrzetwarzanieOdpadow_SeriaNumeracji fSeria;
        [DisplayName("Seria")]
        public PrzetwarzanieOdpadow_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<PrzetwarzanieOdpadow_SeriaNumeracji>("Seria", ref fSeria, value); }
        }

        Magazyn fMagazynZrodlowy;
        [DisplayName("Magazyn źródłowy")]
        public Magazyn MagazynZrodlowy
        {
            get { return fMagazynZrodlowy; }
            set { SetPropertyValue<Magazyn>("MagazynZrodlowy", ref fMagazynZrodlowy, value); }
        }

        /// <summary>
        /// Aggregated lines belong to this document: XPO saves and deletes them together with it,
        /// and the association name must match the back reference on the line class.
        /// </summary>
        [Association("PrzetwarzanieOdpadow-PrzetwarzanieOdpadow_PozycjaZrodlowa"), Aggregated]
        public XPCollection<PrzetwarzanieOdpadow_PozycjaZrodlowa> PozycjeZrodlowe
        {
            get { return GetCollection<PrzetwarzanieOdpadow_PozycjaZrodlowa>("PozycjeZrodlowe"); }
        }

        Magazyn fMagazynDocelowy;
        [DisplayName("Magazyn docelowy")]
        public Magazyn MagazynDocelowy
        {
            get { return fMagazynDocelowy; }
            set { SetPropertyValue<Magazyn>("MagazynDocelowy", ref fMagazynDocelowy, value); }
        }

        /// <summary>
        /// ZapiszMagazyn writes these lines as Przesuniecie rows into each line's own warehouse,
        /// and GenerujMetodePrzetwarzania only returns "R12" on the key path while this collection
        /// is empty.
        /// </summary>
        [Association("PrzetwarzanieOdpadow-PrzetwarzanieOdpadow_PozycjaDocelowa"), Aggregated]
        public XPCollection<PrzetwarzanieOdpadow_PozycjaDocelowa> PozycjeDocelowe
        {
            get { return GetCollection<PrzetwarzanieOdpadow_PozycjaDocelowa>("PozycjeDocelowe"); }
        }

        string fKomentarz;
        [DisplayName("Komentarz"), Size(255)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }

        DefinicjaOddzialu fOddzial;
        [DisplayName("Oddział")]
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue<DefinicjaOddzialu>("Oddzial", ref fOddzial, value); }
        }

        Instalacja fInstalacja;
        [DisplayName("Instalacja")]
        public Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue<Instalacja>("Instalacja", ref fInstalacja, value); }
        }

        bool fBezMagazynu;
        [DisplayName("Bez magazynu")]

        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set { SetPropertyValue<bool>("BezMagazynu", ref fBezMagazynu, value); }
        }

        bool fBDO_Przeslij;
        [DisplayName("BDO (prześlij)")]

        public bool BDO_Przeslij
        {
            get { return fBDO_Przeslij; }
            set { SetPropertyValue<bool>("BDO_Przeslij", ref fBDO_Przeslij, value); }
        }

        /// <summary>
        /// GenerujMetodePrzetwarzania passes this through Default.Funkcje.Flaga to Default.Klucz to
        /// choose its branch, and the stamp-based "R12" also needs it to be above 0.
        /// </summary>
        int fFlaga;
        [DisplayName("Flaga")]
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue<int>("Flaga", ref fFlaga, value); }
        }

        int fRodzajPrzetwarzania;
        [DisplayName("Rodzaj przetwarzania")]
        public int RodzajPrzetwarzania
        {
            get { return fRodzajPrzetwarzania; }
            set { SetPropertyValue<int>("RodzajPrzetwarzania", ref fRodzajPrzetwarzania, value); }
        }

        MetodaPrzetwarzania fMetodaPrzetwarzania;
        [DisplayName("Metoda przetwarzania")]
        public MetodaPrzetwarzania MetodaPrzetwarzania
        {
            get { return fMetodaPrzetwarzania; }
            set { SetPropertyValue<MetodaPrzetwarzania>("MetodaPrzetwarzania", ref fMetodaPrzetwarzania, value); }
        }

        string fProces;
        /// <summary>
        /// The header process code is copied onto every source-line stock row in ZapiszMagazyn,
        /// while target-line rows take the process of their own line.
        /// </summary>
        [DisplayName("Proces"), Size(10)]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue<string>("Proces", ref fProces, value); }
        }

        string fWarunek;
        [DisplayName("Warunek"), Size(2)]
        public string Warunek
        {
            get { return fWarunek; }
            set { SetPropertyValue<string>("Warunek", ref fWarunek, value); }
        }

        bool fBezEwidencji;
        [DisplayName("Nie uwzględniaj w ewidencji odpadów")]


        public bool BezEwidencji
        {
            get { return fBezEwidencji; }
            set { SetPropertyValue<bool>("BezEwidencji", ref fBezEwidencji, value); }
        }

        /// <summary>
        /// Przelicz fills this with summed line quantities (Ilosc), not with prices.
        /// </summary>
        decimal fKosztMagazynowy;
        [DisplayName("Koszt magazynowy")]
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue<decimal>("KosztMagazynowy", ref fKosztMagazynowy, value); }
        }

        decimal fWartoscNetto;
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }

        decimal fIloscPrzetworzoneKg;
        [DisplayName("Ilość przetworzona [kg]")]
        public decimal IloscPrzetworzoneKg
        {
            get { return fIloscPrzetworzoneKg; }
            set { SetPropertyValue<decimal>("IloscPrzetworzoneKg", ref fIloscPrzetworzoneKg, value); }
        }

        decimal fIloscWytworzoneKg;
        [DisplayName("Ilość wytworzona [kg]")]
        public decimal IloscWytworzoneKg
        {
            get { return fIloscWytworzoneKg; }
            set { SetPropertyValue<decimal>("IloscWytworzoneKg", ref fIloscWytworzoneKg, value); }
        }

        TypDokumentu fTypDokumentu;
        [DisplayName("Typ dokumentu")]
        public TypDokumentu TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue<TypDokumentu>("TypDokumentu", ref fTypDokumentu, value); }
        }

        string fSortowanie_KodOdpadu;
        [DisplayName("Kod odpadu (sortowanie)"), Size(255)]
        public string Sortowanie_KodOdpadu
        {
            get { return fSortowanie_KodOdpadu; }
            set { SetPropertyValue<string>("Sortowanie_KodOdpadu", ref fSortowanie_KodOdpadu, value); }
        }

        /// <summary>
        /// Not stored in the table; it lives only as long as this object instance.
        /// </summary>
        [NonPersistent]
        public bool Nowy { get; set; }

        /// <summary>
        /// These lists and Blad are held only in memory on the instance; nothing in this class
        /// fills or reads them.
        /// </summary>
        [NonPersistent, Delayed]
        public List<int> Usuniete { get; set; }
        [NonPersistent, Delayed]
        public List<string> BDO_Usuniete_Wytworzenie { get; set; }
        [NonPersistent, Delayed]
        public List<string> BDO_Usuniete_Przetworzenie { get; set; }

        [NonPersistent]
        public string Blad { get; set; }

        /// <summary>
        /// Not stored; every read returns whatever company stamp the main form has cached at that
        /// moment.
        /// </summary>
        [NonPersistent, DisplayName("Firma"), Delayed]
        public xPieczatka Firma
        {
            get
            {
                return MainForm.Current.BazaDanych.singleXPieczatka;
            }
        }

        // Read by the processing window (GUI/PrzetwarzanieOdpadow_Okno): its method group, FMO and attached files.
        Rodzaje_Grupa_KEZSEiE fxMetodaPrzetwarzania;
        [DisplayName("Grupa metody przetwarzania")]
        public Rodzaje_Grupa_KEZSEiE xMetodaPrzetwarzania
        {
            get { return fxMetodaPrzetwarzania; }
            set { SetPropertyValue<Rodzaje_Grupa_KEZSEiE>(nameof(xMetodaPrzetwarzania), ref fxMetodaPrzetwarzania, value); }
        }
        TSposobNaliczeniaFMO fFMO_SposobNaliczenia;
        [DisplayName("Sposób naliczenia FMO")]
        public TSposobNaliczeniaFMO FMO_SposobNaliczenia
        {
            get { return fFMO_SposobNaliczenia; }
            set { SetPropertyValue<TSposobNaliczeniaFMO>(nameof(FMO_SposobNaliczenia), ref fFMO_SposobNaliczenia, value); }
        }
        decimal fFMO_Baza;
        /// <summary>The FMO base: the net value of the source lines not taken from another line (Wyliczenia.LiczFMOBase).</summary>
        [DisplayName("Podstawa FMO")]
        public decimal FMO_Baza
        {
            get { return fFMO_Baza; }
            set { SetPropertyValue<decimal>(nameof(FMO_Baza), ref fFMO_Baza, value); }
        }
        Folders fFolder;
        [DisplayName("Katalog plików")]
        public Folders Folder
        {
            get { return fFolder; }
            set { SetPropertyValue<Folders>(nameof(Folder), ref fFolder, value); }
        }
        [Association("PrzetwarzanieOdpadow-xReferences"), Aggregated]
        public XPCollection<PrzetwarzanieOdpadow_DokumentReference> xReferences
        {
            get { return GetCollection<PrzetwarzanieOdpadow_DokumentReference>(nameof(xReferences)); }
        }
        [NonPersistent]
        public Session Sesja => Session;

        /// <summary>
        /// XPO uses the session constructor when it loads rows; the parameterless one binds the
        /// object to XPO's default session.
        /// </summary>
        public PrzetwarzanieOdpadow(DevExpress.Xpo.Session session) : base(session) { }
        public PrzetwarzanieOdpadow() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Starts from "R13" and switches to "R12" on one of two mutually exclusive paths chosen by
        /// the same Default.Klucz check. If the cached stock list is null or empty, neither path
        /// runs and "R13" is returned. Example: with the key check false, Flaga 3, no branch and a
        /// company stamp whose KosztyDzialalnosciOdpadami is Tak, the result is "R12"; the same
        /// data with Flaga 0 gives "R13".
        /// </summary>
        public string GenerujMetodePrzetwarzania()
        {
            string Wynik = "R13";

            List<Magazyn_Waga> magWaga = MainForm.Current.BazaDanych.singleMagazynWaga;
            if (magWaga != null && magWaga.Count > 0)
            {
                xPieczatka xPieczatka = MainForm.Current.BazaDanych.singleXPieczatka;

                // Stamp path: used only when Default.Klucz rejects the flag value, and only when a
                // company stamp is cached and Flaga is positive.
                if(!Default.Klucz(Default.Funkcje.Flaga(Flaga)))
                {
                    if (xPieczatka != null && Flaga > 0)
                    {
                        // With a branch set, only the setting of the matching child stamp counts,
                        // and the top-level stamp is ignored. Without a branch, the top-level
                        // stamp's own setting decides.
                        if (Oddzial != null)
                        {
                            xPieczatka xPieczatkaOddzial = null;
                            if (xPieczatka.Dzieci != null)
                            {
                                // Children are matched to the branch by exact Nazwa and the first
                                // match wins. Non-stamp children are skipped, and no match leaves
                                // the result at "R13".
                                foreach(object xc in xPieczatka.Dzieci)
                                {
                                    if(xc is xPieczatka)
                                    {
                                        xPieczatka xpOddzial = (xPieczatka)xc;
                                        if(xpOddzial.Nazwa == Oddzial.Nazwa)
                                        {
                                            xPieczatkaOddzial = xpOddzial;
                                            break;
                                        }
                                    }
                                }
                            }

                            if(xPieczatkaOddzial != null)
                            {
                                if(xPieczatkaOddzial.KosztyDzialalnosciOdpadami == Default.TakNie.Tak)
                                {
                                    Wynik = "R12";
                                }
                            }
                        }
                        else
                        {
                            if (xPieczatka.KosztyDzialalnosciOdpadami == Default.TakNie.Tak)
                            {
                                Wynik = "R12";
                            }
                        }
                    }
                }

                // Collects stock rows with a positive quantity whose waste code is exactly "19 12
                // 12" or contains "19 12 12.", so suffixed variants of that code count as well.
                List<Magazyn_Waga> lMagWaga = magWaga.FindAll(p => (p.KodOdpadu == "19 12 12" || p.KodOdpadu.Contains("19 12 12.")) && p.IloscMas > 0);
                // Key path: "R12" only when exactly one such stock row exists and the document has
                // no target lines yet. Two matching rows, or a single target line, keep "R13".
                if(Default.Klucz(Default.Funkcje.Flaga(Flaga)))
                {
                    if(lMagWaga != null && lMagWaga.Count == 1)
                    {
                        if(PozycjeDocelowe != null && PozycjeDocelowe.Count == 0)
                        {
                            Wynik = "R12";
                        }
                    }
                }
            }

            return Wynik;
        }

        /// <summary>
        /// Returns true once all lines are written and the cache is updated. It returns false,
        /// after a message box, when the object has no session or when anything throws. Each line
        /// is written to the database with Zapisz immediately inside its loop, so an exception on a
        /// later line leaves earlier lines already written while the method still reports false.
        /// </summary>
        public bool ZapiszMagazyn()
        {
            try
            {
                if (Session != null)
                {
                    // The cached stock list goes into every Magazyn_Waga constructor and later
                    // receives the new rows, so the cache has to be loaded before this runs.
                    List<Magazyn_Waga> lMagWaga = MainForm.Current.BazaDanych.singleMagazynWaga;
                    List<Magazyn_Waga> Dodane = new List<Magazyn_Waga>();

                    List<PrzetwarzanieOdpadow_PozycjaDocelowa> lPozDoc = PozycjeDocelowe.ToList();
                    if (lPozDoc != null && lPozDoc.Count > 0)
                    {
                        for (int lw = 0; lw < lPozDoc.Count; lw++)
                        {
                            PrzetwarzanieOdpadow_PozycjaDocelowa p = lPozDoc[lw];

                            if (p != null)
                            {
                                // Each target line names a weighing record by IdWagi; its net
                                // mass, not the line's Ilosc, becomes the quantity of the stock
                                // row.
                                Context Kontekst = MainForm.Current.BazaDanych.singleContext;
                                // The id is compared as a quoted string. If no weighing matches,
                                // indexing [0] throws and control goes to the catch below.
                                List<Wazenie> dMasWaga = Kontekst.SelectByFormula<Wazenie>("Id = '" + p.IdWagi.ToString() + "'");
                                decimal lIloscMas = dMasWaga[0].MasaNetto;

                                Default.DebugInformation(string.Format("przetwarzanie odpadow {0}", dMasWaga[0].MasaNetto));
                                
                                // A target line is a shift into its own warehouse: the warehouse
                                // id goes in the second id slot with 0 in the first, and the
                                // source loop below swaps these. A line without a warehouse gives
                                // id 0. Wydania_ID and Operacja_ID link the row back to the line
                                // and to this document.
                                Magazyn_Waga w = new Magazyn_Waga(
                                                                  lMagWaga,
                                                                  0,
                                                                  p.Magazyn?.Id ?? 0,
                                                                  Magazyn_Waga.TypOperacji.Przesuniecie,
                                                                  lIloscMas,
                                                                  dMasWaga[0].MasaNetto,
                                                                  p.KodOdpadu,
                                                                  "",
                                                                  "",
                                                                  string.Format("Przetwarzanie {0}", Numer),
                                                                  p.NazwaTowaru,
                                                                  p.RodzajOdpadu,
                                                                  p.NazwaTowaru,
                                                                  p.Ilosc,
                                                                  p.Jednostka,
                                                                  p.NazwaTowaru,
                                                                  p.Proces,
                                                                  Wydania_ID: p.Id,
                                                                  Operacja_ID: Id,
                                                                  Wydania_Typ: Allemex.Dodatki.TypDokumentu.PrzetwarzanieOdpadow,
                                                                  StatusBDO: p.StatusBDO,
                                                                  p.KodUwagi,
                                                                  p.KategoriaUwagi,
                                                                  true
                                                                  );

                                  w.Zapisz(Kontekst);

                                Dodane.Add(w);
                            }
                        }
                    }

                    List<PrzetwarzanieOdpadow_PozycjaZrodlowa> lPozZrd = PozycjeZrodlowe.ToList();
                    if (lPozZrd != null && lPozZrd.Count > 0)
                    {
                        for (int lw = 0; lw < lPozZrd.Count; lw++)
                        {
                            PrzetwarzanieOdpadow_PozycjaZrodlowa p = lPozZrd[lw];

                            if (p != null)
                            {
                                Context Kontekst = MainForm.Current.BazaDanych.singleContext;
                                List<Wazenie> dMasWaga = Kontekst.SelectByFormula<Wazenie>("Id = '" + p.IdWagi.ToString() + "'");
                                decimal lIloscMas = dMasWaga[0].MasaNetto;
                                // A source line reduces stock in its own warehouse, so its
                                // warehouse id takes the first slot and 0 the second, and the type
                                // is Zmniejszenie.
                                Magazyn_Waga w = new Magazyn_Waga(
                                                                  lMagWaga,
                                                                  p.Magazyn?.Id ?? 0,
                                                                  0,
                                                                  Magazyn_Waga.TypOperacji.Zmniejszenie,
                                                                  lIloscMas,
                                                                  dMasWaga[0].MasaNetto,
                                                                  p.KodOdpadu,
                                                                  "",
                                                                  "",
                                                                  string.Format("Przetwarzanie {0}", Numer),
                                                                  p.NazwaTowaru,
                                                                  p.RodzajOdpadu,
                                                                  p.NazwaTowaru,
                                                                  p.Ilosc,
                                                                  p.Jednostka,
                                                                  p.NazwaTowaru,
                                                                  Proces,
                                                                  Wydania_ID: p.Id,
                                                                  Operacja_ID: Id,
                                                                  Wydania_Typ: Allemex.Dodatki.TypDokumentu.PrzetwarzanieOdpadow,
                                                                  StatusBDO: p.StatusBDO,
                                                                  p.KodUwagi,
                                                                  p.KategoriaUwagi,
                                                                  true
                                                                  );

                                  w.Zapisz(Kontekst);

                                Dodane.Add(w);
                            }
                        }
                    }

                    // Rows whose Status equals the ZbiorczyDokumentWZ name have already been
                    // written above, but they get no transaction tagging and are not added to the
                    // cache.
                    if (Dodane.Count > 0)
                    {
                        List<Magazyn_Waga> lMagazyn_Wagi = (from s in Dodane
                                                            where s.Status != Magazyn_Waga.TypDokumentWZ.ZbiorczyDokumentWZ.
                                                              ToString()
                                                            select s).ToList();

                            // One transaction record covers all rows of this run, run as Formularz
                            // or Automat depending on Default.Wykonawca, and its Identyfikator
                            // becomes the fallback description for the rows below.
                            Default.Transakcja tAdd = Default.Add(
                                                              Text: "TranzakcjaMagazynWaga",
                                                              TabelaBazowa: "Magazyn_Waga",
                                                              IdentyfikatorTabeli: -1,
                                                              Opis: "",
                                                              Odwolanie: (Default.Wykonawca == Default.TrybPracy.Formularz ? Default.Odwolanie.Formularz : Default.Odwolanie.Automat),
                                                              UzytkownikBazowy: "",
                                                              ContextBazowyKlucz: "",
                                                              ContextBazowyRekordDB: "",
                                                              BrakReplikacji: true,
                                                              SesjaBazowa: Program.TempContext,
                                                              NazwaDrukarki: "",
                                                              Kopia: 0,
                                                              Wysylaj: false,
                                                              TabelaAlternatywna: "Magazyn_Waga",
                                                              PoleAlternatywne: "ModulPrzetwarzanieOdpadow",
                                                              Skala: 1,
                                                              DodatkoweInformacje: ""
                                                              );
                        for (int lm = 0; lm < lMagazyn_Wagi.Count; lm++)
                        {
                            Magazyn_Waga MagWaga = lMagazyn_Wagi[lm];
                            // A description already set on a row is kept; only blank ones get the
                            // transaction identifier.
                            if (string.IsNullOrWhiteSpace(MagWaga.Opis))
                            {
                                MagWaga.Opis = tAdd.Identyfikator.ToString();
                            }
                            // Tags the row with its document, e.g. Operacja_ID 57 gives
                            // "Operacja_ID:57;ModulPrzetwarzanieOdpadow".
                            MagWaga.DodatkoweInformacje = "Operacja_ID:" + MagWaga.Operacja_ID.ToString() + ";" + "ModulPrzetwarzanieOdpadow";
                            MagWaga.Przelicz();
                        }

                        // The rows added in this run are merged into the cached stock list once
                        // their stock is worked out, keeping the rows it held before.
                        lMagWaga.AddRange(lMagazyn_Wagi);
                        // The list is assigned back to the cache property so the merged list is
                        // what later callers read.
                        MainForm.Current.BazaDanych.singleMagazynWaga = lMagWaga;
                    }

                    return true;
                }
                else
                {
                    // Without a session nothing is written, and execution falls through to return
                    // false.
                    MessageBox.Show("Wystąpił problem podczas akceptacji, proszę zapisać dokument i zakończyć edycję dokumentu.");
                }
            }
            catch (Exception e)
            {
                // Default.StosujExMessage chooses between the short exception message and the full
                // text with stack trace for the user; the log always receives the exception
                // through ZapiszLogiBłąd.
                string Pozycja = "0";
                if (Default.StosujExMessage)
                {
                    Pozycja = e.Message;
                }
                else
                {
                    Pozycja = e.ToString();
                }

                Default.DebugInformation(Default.ZapiszLogiBłąd(e));

                MessageBox.Show("Wystąpił problem podczas akceptacji\n" + Pozycja, "Błąd aplikacji");
            }

            return false;
        }

        /// <summary>
        /// Creates the default print template for this document type only when the cached template
        /// list has none with this source id and exactly this name, so repeated calls add at most
        /// one.
        /// </summary>
        public static void UtworzDomyslnySzablonWydruku()
        {
            string NazwaSzablonu = "Parcel statu przetwarzania";
            List<SzablonRaportu> lRaport = MainForm.Current.BazaDanych.singleSzablonRaportu.FindAll(p => (p.Tabela_Id == (int)ZrodloDanychDlaSzablonuRaportu.Pieczatka_PrzetwarzanieOdpadow && p.Nazwa == NazwaSzablonu));
            if (lRaport.Count == 0)
            {
                // The report's assembly-qualified type name is stored with the template so the
                // matching report class can be found from it.
                string NazwaAssemblera = Types.FromType(typeof(PrzetwarzanieOdpadow_Raport)).AssemblyQualifiedName;
                SzablonRaportu xrRap = new SzablonRaportu(Program.TempContext);

                xrRap.Nazwa = NazwaSzablonu;
                xrRap.Tabela_Id = (int)ZrodloDanychDlaSzablonuRaportu.Pieczatka_PrzetwarzanieOdpadow;
                xrRap.Szablon = Allemex.Dodatki.Szablony.Szablon_StatPrzetwarzania.Szablon;
                xrRap.Domyslny = true;
                xrRap.XtraReportAssemblera = NazwaAssemblera;

                xrRap.Zapisz(Program.TempContext);
                // Dropping the cached template list removes the copy that lacked the new template.
                MainForm.Current.BazaDanych.singleSzablonRaportu = null;
            }
        }

        /// <summary>
        /// Prints the document found by the UUID argument rather than this instance: it is reloaded
        /// from Program.TempContext, and zero or several matches show nothing. Quotes in the UUID
        /// are doubled before they go into the formula, e.g. a'b becomes a''b.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            PrzetwarzanieOdpadow_Raport Rap = new PrzetwarzanieOdpadow_Raport(Program.TempContext, UUID);
            List<Model.PrzetwarzanieOdpadow> dPrzetwarzanieOdpadow = Program.TempContext.SelectByFormula<PrzetwarzanieOdpadow>(
                "UUID = '" + (UUID ?? "").Replace("'", "''") + "'");
            if (dPrzetwarzanieOdpadow != null && dPrzetwarzanieOdpadow.Count == 1)
            {
                // Place and entity names come from the report's stamp, so every row shows the same
                // suffix after its warehouse name.
                xPieczatka xP = Rap.xPieczatka;

                // tworzę tabelę zawierającą wszystkie odpadu z przetwarzania magazynu:
                DataTable dtOdpady = new DataTable();
                {
                    dtOdpady.Columns.AddRange(
                        new DataColumn[] {
                                            new DataColumn("Magazyn"),
                                            new DataColumn("KodOdpadu"),
                                            new DataColumn("NazwaOdpadu"),
                                            new DataColumn("TypOdpadu"),
                                            new DataColumn("IloscKG")
                        }
                    );

                    // Line data comes from the reloaded copy, so unsaved line edits on this
                    // instance do not appear in the printout.
                    PrzetwarzanieOdpadow dOdpady = dPrzetwarzanieOdpadow[0];
                    if (dOdpady.PozycjeZrodlowe != null && dOdpady.PozycjeZrodlowe.Count > 0)
                    {
                        // Source lines are added first and target lines after them, each as one
                        // row in the same table with no column marking which set a row came from.
                        for (int ld1 = 0; ld1 < dOdpady.PozycjeZrodlowe.Count; ld1++)
                        {
                            PrzetwarzanieOdpadow_PozycjaZrodlowa dOdpad = dOdpady.PozycjeZrodlowe[ld1];

                            // magazyn źródłowy przetworzenia
                            Model.Repozytoria.r_Magazyn rMag = new Model.Repozytoria.r_Magazyn();
                            Magazyn dMag = rMag.PobierzMagazyn(dOdpad.Magazyn?.Id ?? 0);
                            // Builds the label as "name (place - entity)", e.g. "Hala A (Plac 1 -
                            // Firma X)".
                            string NazwaMagazynu = string.Format(
                                                           "{0} ({1} - {2})",
                                                           dMag.NazwaMagazynu,
                                                           new Dodatki.r_CRUZTabele().NazwaMiejsca(xP.Miejsce_Id),
                                                           new Dodatki.r_CRUZTabele().NazwaPodmiotu(xP.Podmiot_Id)
                                                           );

                            DataRow nDr = dtOdpady.NewRow();
                            nDr[0] = NazwaMagazynu;

                            // kod odpadu
                            if (!string.IsNullOrWhiteSpace(dOdpad.KodOdpadu))
                            {
                                nDr[1] = dOdpad.KodOdpadu;
                            }
                            else
                            {
                                nDr[1] = "";
                            }

                            // nazwa odpadu
                            nDr[2] = dOdpad.NazwaTowaru;

                            // typ odpadu
                            if (!string.IsNullOrWhiteSpace(dOdpad.RodzajOdpadu))
                            {
                                nDr[3] = dOdpad.RodzajOdpadu;
                            }
                            else
                            {
                                nDr[3] = "";
                            }

                            // Quantity is rounded to two decimals with Math.Round's default
                            // to-even rule: 12.345 becomes 12.34 and 12.355 becomes 12.36.
                            nDr[4] = Math.Round(dOdpad.Ilosc, 2);

                            dtOdpady.Rows.Add(nDr);
                        }
                    }

                    if (dOdpady.PozycjeDocelowe != null && dOdpady.PozycjeDocelowe.Count > 0)
                    {
                        for (int ld1 = 0; ld1 < dOdpady.PozycjeDocelowe.Count; ld1++)
                        {
                            PrzetwarzanieOdpadow_PozycjaDocelowa dOdpad = dOdpady.PozycjeDocelowe[ld1];

                            // magazyn docelowy przetworzenia
                            Model.Repozytoria.r_Magazyn rMag = new Model.Repozytoria.r_Magazyn();
                            Magazyn dMag = rMag.PobierzMagazyn(dOdpad.Magazyn?.Id ?? 0);
                            string NazwaMagazynu = string.Format(
                                                           "{0} ({1} - {2})",
                                                           dMag.NazwaMagazynu,
                                                           new Dodatki.r_CRUZTabele().NazwaMiejsca(xP.Miejsce_Id),
                                                           new Dodatki.r_CRUZTabele().NazwaPodmiotu(xP.Podmiot_Id)
                                                           );

                            DataRow nDr = dtOdpady.NewRow();
                            nDr[0] = NazwaMagazynu;

                            // kod odpadu
                            if (!string.IsNullOrWhiteSpace(dOdpad.KodOdpadu))
                            {
                                nDr[1] = dOdpad.KodOdpadu;
                            }
                            else
                            {
                                nDr[1] = "";
                            }

                            // nazwa odpadu
                            nDr[2] = dOdpad.NazwaTowaru;

                            // typ odpadu
                            if (!string.IsNullOrWhiteSpace(dOdpad.RodzajOdpadu))
                            {
                                nDr[3] = dOdpad.RodzajOdpadu;
                            }
                            else
                            {
                                nDr[3] = "";
                            }

                            nDr[4] = Math.Round(dOdpad.Ilosc, 2);

                            dtOdpady.Rows.Add(nDr);
                        }
                    }
                }
                Rap.DaneSzablonu.Clear();
                // The template must refer to the table by the name "OperacjeOdpadami", and
                // clearing first leaves it as the report's only data set.
                Rap.DaneSzablonu.Add("OperacjeOdpadami", dtOdpady, "");

                // The document name comes from this instance's Numer, not from the reloaded copy.
                Rap.DocumentName = Numer;

                Raport X = new Raport(Rap, Podglad, "Wydruk raportu - statu przetwarzania", Program.TempContext);
                // Shown without blocking; memory is released through Default.ZwolnijPamiec once
                // the report window is closed.
                X.FormClosed += (sender, e) => { Default.ZwolnijPamiec(); };
                X.Show();
            }
        }

      /// <summary>
      /// Sums the Ilosc of source lines when there are any, otherwise of target lines. Example:
      /// sources 100 and 50 give 150 whatever the targets are; no sources with targets 30 and 20
      /// gives 50; no lines at all gives 0. If either collection is null, KosztMagazynowy keeps its
      /// previous value.
      /// </summary>
      public void Przelicz(UnitOfWork Sesja)
      {
          decimal kmPozRe = 0;
          decimal kmPoDo = 0;
          bool flagaRe = false;

          if (PozycjeZrodlowe != null && PozycjeDocelowe != null)
          {
              if (PozycjeZrodlowe.Count > 0)
              {
                  kmPozRe = PozycjeZrodlowe.Sum(s => s.Ilosc);
                  flagaRe = true;
              }

              if (PozycjeDocelowe.Count > 0)
              {
                  kmPoDo = PozycjeDocelowe.Sum(s => s.Ilosc);
              }
              KosztMagazynowy = flagaRe ? kmPozRe : kmPoDo;
          }
      }

    }
}
