/*
 * Maps RR VAT invoices, their line items and document types to XPO tables, and copies existing VAT
 * invoices into them for each archive series and warehouse. SprawdzSerieFVAT works through
 * Program's shared units of work. It first makes sure an archive series exists. Then, for each
 * selected series, it marks the series current and walks the warehouses not flagged unused. For
 * every source invoice with no RR row of the same Id, it recalculates the source in its own unit
 * of work and builds an RR header with lines from it. Series flags and check dates are committed
 * at each stage, and the last series visited is left flagged current.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraWaitForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace Allemex.Faktury
{
    /// <summary>
    /// Header of an RR VAT invoice. Its properties are plain auto-properties over XPBaseObject, so
    /// assignments go straight to the fields without SetPropertyValue.
    /// </summary>
    [Persistent("dokumenty_faktura_vat_rr")]
    public class FakturaVATRR : XPBaseObject
    {
        /// <summary>
        /// The import uses this constructor, which binds the object to XPO's default session rather
        /// than to one of Program's units of work.
        /// </summary>
        public FakturaVATRR() { }
        public FakturaVATRR(Session session) : base(session) { }

        /// <summary>
        /// Key(true) makes the key generated on save, so a new header has no meaningful Id before
        /// Save.
        /// </summary>
        [Persistent("id")]
        [Key(true)]
        public int Id { get; set; }

        [Persistent("id_serii")]
        public int IdSerii { get; set; }

        [Persistent("id_dokumentu_zrodlowego")]
        public int IdDokumentuZrodlowego { get; set; }

        [Persistent("typ_dokumentu_zrodlowego")]
        public int TypDokumentuZrodlowego { get; set; }

        [Persistent("id_magazynu")]
        public int IdMagazynu { get; set; }

        /// <summary>
        /// Converts and imports the invoices. An exception escaping the per-row handler is only
        /// shown in a message box and not rethrown, so callers get no failure signal.
        /// </summary>
        public static void SprawdzSerieFVAT()
        {
            try
            {
                System.String KatalogRoboczyModulu;
                System.String KatalogRoboczyProgramu;
                DevExpress.Xpo.XPCollection<Allemex.Kasa.SerieArchiwizacji> kolekcja_serii_archiwizacji;
                // Starts null and ends as the last series visited by the loop, or as the new
                // default series when the loop has nothing to visit; the block after the loop
                // tests it.
                Allemex.Kasa.SerieArchiwizacji pojedyncza_seria_archiwizacji = null;

                int licznik_odczytu;
                int licznik_wierszy;

                // Selects series whose check date differs from DateTime.MinValue. Count below runs
                // this query before any series is created.
                kolekcja_serii_archiwizacji = new DevExpress.Xpo.XPCollection<Allemex.Kasa.SerieArchiwizacji>(Program.UnitOfWorkSerieArchiwizacji, CriteriaOperator.Parse("DataSprawdzenia <> ?", DateTime.MinValue));

                if (kolekcja_serii_archiwizacji.Count == 0)
                {
                    KatalogRoboczyModulu = System.IO.Directory.GetCurrentDirectory() + @"\RobocieOdpady.mdb";
                    // Strips everything from the last backslash, which leaves the current
                    // directory: "C:\App" gives "C:\App\RobocieOdpady.mdb" and then "C:\App".
                    KatalogRoboczyProgramu = KatalogRoboczyModulu.Remove(KatalogRoboczyModulu.LastIndexOf(@"\"), KatalogRoboczyModulu.Length - KatalogRoboczyModulu.LastIndexOf(@"\"));

                    DevExpress.XtraEditors.XtraMessageBox.Show("W przypadku pierwszej serii zostanie ona przerobiona na nowy typ poprzez dezaktywację wszelkich powiązań z fakturami z wartościami i dodanie kolumn z nowymi danymi", "Program wymaga konwersji", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The statement has no WHERE, so every row of dokumenty gets its VAT RR series
                    // id copied from its financial series id.
                    Program.UnitOfWorkSerieArchiwizacji.ExecuteNonQuery("UPDATE dokumenty SET id_serii_archiwizacji_vat_rr = id_serii_archiwizacji_finansow;");

                    pojedyncza_seria_archiwizacji = new Allemex.Kasa.SerieArchiwizacji(Program.UnitOfWorkSerieArchiwizacji);
                    pojedyncza_seria_archiwizacji.Nazwa = "Domyślny";
                    // Flagged as created manually, so the fallback query below, which asks for
                    // TworzonaRecznie false, does not pick this series up.
                    pojedyncza_seria_archiwizacji.TworzonaRecznie = true;
                    pojedyncza_seria_archiwizacji.DataSprawdzenia = System.DateTime.Now;
                    pojedyncza_seria_archiwizacji.NumerSeriiArchiwizacyjnej = 1;
                    // The format "00000" pads the number to five digits, giving for example
                    // "C:\App\DokumentyMagazyn_VAT_RR_00001.mdb".
                    pojedyncza_seria_archiwizacji.SciezkaLokalizacjiPlikuArchiwizacji = KatalogRoboczyProgramu + @"\DokumentyMagazyn_VAT_RR_" + pojedyncza_seria_archiwizacji.NumerSeriiArchiwizacyjnej.ToString("00000") + ".mdb";
                    Program.UnitOfWorkSerieArchiwizacji.CommitChanges();
                    Program.UnitOfWorkSerieArchiwizacji.PurgeDeletedObjects();
                }

                // Still zero means the checked-series query found nothing. The series are then
                // taken from those not created manually instead.
                if (kolekcja_serii_archiwizacji.Count == 0)
                {
                    kolekcja_serii_archiwizacji = new DevExpress.Xpo.XPCollection<Allemex.Kasa.SerieArchiwizacji>(Program.UnitOfWorkSerieArchiwizacji, CriteriaOperator.Parse("TworzonaRecznie = ?", false));
                }

                for (licznik_odczytu = 0; licznik_odczytu < kolekcja_serii_archiwizacji.Count; licznik_odczytu++)
                {
                    pojedyncza_seria_archiwizacji = kolekcja_serii_archiwizacji[licznik_odczytu];
                    // The flag is cleared and committed on its own before the warehouses are read,
                    // then set again with a fresh check date. Because each step is committed
                    // separately, a failure part-way leaves whatever state was last committed.
                    pojedyncza_seria_archiwizacji.AktualnaDlaFinansow = false;
                    Program.UnitOfWorkSerieArchiwizacji.CommitChanges();
                    Program.UnitOfWorkSerieArchiwizacji.PurgeDeletedObjects();

                    XPCollection<Kontrahenci.Magazyn> kolekcja_magazynów;

                    kolekcja_magazynów = new XPCollection<Kontrahenci.Magazyn>(Program.UnitOfWorkSerieArchiwizacji);

                    kolekcja_magazynów.Sorting.Add(new DevExpress.Xpo.SortProperty("Id", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    // Only warehouses not marked unused are visited, in ascending Id order.
                    kolekcja_magazynów.Criteria = CriteriaOperator.Parse("OznaczonyJakoNieUzywany = ?", false);

                    pojedyncza_seria_archiwizacji.AktualnaDlaFinansow = true;
                    pojedyncza_seria_archiwizacji.DataSprawdzenia = System.DateTime.Now;
                    Program.UnitOfWorkSerieArchiwizacji.CommitChanges();
                    Program.UnitOfWorkSerieArchiwizacji.PurgeDeletedObjects();

                    //robimy dokumenty
                    foreach (Kontrahenci.Magazyn pojedynczy_magazyn in kolekcja_magazynów)
                    {
                        // Pumps pending window messages so the UI keeps responding during the long
                        // import; UI events can therefore run between rows.
                        System.Windows.Forms.Application.DoEvents();

                        // Picks every FakturaVAT for which no FakturaVATRR with the same Id exists
                        // in the same unit of work. IdMagazynu is the current warehouse for every
                        // row, so the source set does not depend on the warehouse. Only Id is read
                        // from the projection later.
                        var query = from fvat in Program.UnitOfWorkReadWriteFakturyRoboczyOdpady.Query<FakturaVAT>()
                                    let wynik = Program.UnitOfWorkReadWriteFakturyRoboczyOdpady.Query<FakturaVATRR>().Where(element => element.Id == fvat.Id).FirstOrDefault()
                                    where wynik == null
                                    select new { Id = fvat.Id, IdSerii = fvat.IdSerii, IdDokumentuZrodlowego = fvat.IdDokumentuZrodlowego, IdMagazynu = pojedynczy_magazyn.Id, TypDokumentuZrodlowego = fvat.TypDokumentuZrodlowego, TypDokumentu = fvat.TypDokumentu, NazwaBanku = fvat.NazwaBanku, NumerKonta = fvat.NumerKonta, IdKasy = fvat.IdKasy, TypPlatnosci = fvat.TypPlatnosci, DataWystawienia = fvat.DataWystawienia, DataSprzedazy = fvat.DataSprzedazy, Wystawil = fvat.Wystawil, Komentarz = fvat.Komentarz, TytulDokumentu = fvat.TytulDokumentu, Numer = fvat.Numer, FormaPlatnosci = fvat.FormaPlatnosci, TerminPlatnosci = fvat.TerminPlatnosci, LiczbaDni = fvat.LiczbaDni, NumerRachunku = fvat.NumerRachunku, RazemNetto = fvat.RazemNetto, RazemVAT = fvat.RazemVAT, RazemBrutto = fvat.RazemBrutto, Sprzedawca = fvat.Sprzedawca, DataZaplacenia = fvat.DataZaplacenia, KwotaRozliczona = fvat.KwotaRozliczona };

                        FakturaVATRR element_import;

                        query = query.OrderBy(element => element.Id);
                        // Count executes the query once for the progress text; the loop below
                        // executes it again.
                        licznik_wierszy = query.Count();

                        ProgressPanel panel_postepu = new ProgressPanel();
                        panel_postepu.Description = "Przetwarzanie dokumentów Faktur VAT RR...";

                        // Start of the displayed and logged row counter. The series number and
                        // warehouse code pick an offset. Series numbers not listed below leave it
                        // at 1.
                        int licznik = 1;

                        switch (pojedyncza_seria_archiwizacji.NumerSeriiArchiwizacyjnej)
                        {
                            case 1040:
                            case 1050:

                                // For series 1040 and 1050, codes "1" to "7" step by 10000. Series
                                // 1050 with code "4" starts at 30000, so its first row shows
                                // 29999/N, and a skipped first row is logged as 30000.
                                switch (pojedynczy_magazyn.KodMagazynu)
                                {
                                    case "1":
                                        licznik = 1;
                                        break;
                                    case "2":
                                        licznik = 10000;
                                        break;
                                    case "3":
                                        licznik = 20000;
                                        break;
                                    case "4":
                                        licznik = 30000;
                                        break;
                                    case "5":
                                        licznik = 40000;
                                        break;
                                    case "6":
                                        licznik = 50000;
                                        break;
                                    case "7":
                                        licznik = 60000;
                                        break;
                                    default:
                                        licznik = 90000;
                                        break;
                                }

                                break;

                            //ODPADY

                            case 0:

                                // Series 0 uses its own codes with a different order of offsets:
                                // "6" is 20000, "22" is 30000 and "93" is 40000.
                                switch (pojedynczy_magazyn.KodMagazynu)
                                {
                                    case "1":
                                        licznik = 1;
                                        break;
                                    case "2":
                                        licznik = 10000;
                                        break;
                                    case "93":
                                        licznik = 40000;
                                        break;
                                    case "22":
                                        licznik = 30000;
                                        break;
                                    case "6":
                                        licznik = 20000;
                                        break;
                                    case "44":
                                        licznik = 50000;
                                        break;
                                    case "F":
                                        licznik = 60000;
                                        break;
                                    default:
                                        licznik = 90000;
                                        break;
                                }

                                break;

                            //Łódź i Warszawa

                            case 313:
                            case 112:

                                // Series 313 and 112 know only codes "1" to "3"; any other code
                                // starts at 90000.
                                switch (pojedynczy_magazyn.KodMagazynu)
                                {
                                    case "1":
                                        licznik = 1;
                                        break;
                                    case "2":
                                        licznik = 10000;
                                        break;
                                    case "3":
                                        licznik = 20000;
                                        break;
                                    default:
                                        licznik = 90000;
                                        break;
                                }

                                break;

                            //test na 203,
                            case 203:

                                // Series 203 gives its own offset only to code "1"; every other
                                // code starts at 90000.
                                switch (pojedynczy_magazyn.KodMagazynu)
                                {
                                    case "1":
                                        licznik = 1;
                                        break;
                                    default:
                                        licznik = 90000;
                                        break;
                                }

                                break;
                        }

                        // The enumerator is disposed when the loop ends. The loop stops at the end
                        // of the rows or at a null current element.
                        using (var wynik = query.AsEnumerable().GetEnumerator())
                        {
                            while ((wynik.MoveNext() == true) && (wynik.Current != null))
                            {
                                // Shows licznik - 1 because licznik is the number of the row about
                                // to be handled.
                                panel_postepu.Description = "Przetwarzanie... " + (licznik - 1).ToString() + "/" + licznik_wierszy.ToString() + "\n[XML: " + (licznik - 1).ToString() + "]";
                                System.Windows.Forms.Application.DoEvents();

                                element_import = new FakturaVATRR();

                                try
                                {
                                    // A fresh unit of work on the same connection string for each
                                    // row, so the source invoice's recalculation commits apart
                                    // from Program's shared units of work.
                                    UnitOfWork koneksja_sql = new UnitOfWork();
                                    koneksja_sql.ConnectionString = Program.UnitOfWorkReadWriteFakturyRoboczyOdpady.ConnectionString;

                                    XPCollection<FakturaVAT> pojedyncza_faktura_ = new XPCollection<FakturaVAT>(koneksja_sql);

                                    pojedyncza_faktura_.Criteria = CriteriaOperator.Parse("Id = ?", wynik.Current.Id);
                                    pojedyncza_faktura_.Sorting.Add(new SortProperty("Id", DevExpress.Xpo.DB.SortingDirection.Ascending));

                                    // return leaves the whole method, not just this row. Later
                                    // rows, warehouses and series are not processed, and the flag
                                    // updates after the loops are skipped.
                                    if (pojedyncza_faktura_.Count == 0)
                                    {
                                        return;
                                    }

                                    FakturaVAT pojedyncza_faktura = pojedyncza_faktura_[0];

                                    // Each source line recalculates its values and the invoice
                                    // rounds its totals; these are committed before any field is
                                    // copied.
                                    foreach (FakturaVATPozycja pojedyncza_pozycja in pojedyncza_faktura.Pozycje)
                                    {
                                        pojedyncza_pozycja.AktualizujWartosci();
                                        pojedyncza_pozycja.Save();
                                    }

                                    pojedyncza_faktura.ZaokraglijWartosci();
                                    pojedyncza_faktura.Save();

                                    koneksja_sql.CommitChanges();
                                    koneksja_sql.PurgeDeletedObjects();
                                    // Reload refreshes the collection from the database after the
                                    // commit.
                                    pojedyncza_faktura_.Reload();

                                    element_import.LiczbaDni = pojedyncza_faktura.LiczbaDni;
                                    // Null strings are stored as "" in the RR header.
                                    element_import.Komentarz = pojedyncza_faktura.Komentarz ?? "";
                                    element_import.Numer = pojedyncza_faktura.Numer ?? "";
                                    element_import.FormaPlatnosci = pojedyncza_faktura.FormaPlatnosci ?? "";
                                    element_import.TerminPlatnosci = pojedyncza_faktura.TerminPlatnosci;
                                    element_import.NumerRachunku = pojedyncza_faktura.NumerRachunku ?? "";
                                    // The seller is looked up by key in Program's RoboczyOdpady
                                    // unit of work. A null seller on the source throws here, and
                                    // the catch below logs the row as skipped.
                                    element_import.Sprzedawca = Program.UnitOfWorkReadWriteFakturyRoboczyOdpady.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(pojedyncza_faktura.Sprzedawca.Id);

                                    // Of the header fields, only LiczbaDni, Komentarz, Numer,
                                    // FormaPlatnosci, TerminPlatnosci, NumerRachunku and
                                    // Sprzedawca are copied; the rest keep their defaults.
                                    element_import.Save();

                                    //do pozycji
                                    foreach (FakturaVATPozycja pojedyncza_pozycja in pojedyncza_faktura.Pozycje)
                                    {
                                        FakturaVATRRPozycja element_import_pozycja;

                                        element_import_pozycja = new FakturaVATRRPozycja();

                                        // Null VAT rate names and units are passed as "".
                                        element_import_pozycja.GenerujPozycje(pojedyncza_pozycja.NazwaTowaru, pojedyncza_pozycja.CenaNetto, pojedyncza_pozycja.Ilosc, pojedyncza_pozycja.StawkaVAT, pojedyncza_pozycja.NazwaStawkiVAT ?? "", pojedyncza_pozycja.JM ?? "");
                                        // Setting Faktura links the line into the header's Pozycje
                                        // through the association.
                                        element_import_pozycja.Faktura = element_import;

                                        // Every branch copies the source invoice's issue and sale
                                        // dates, replacing the current time that GenerujPozycje
                                        // set.
                                        switch (pojedynczy_magazyn.KodMagazynu)
                                        {
                                            case "MAGAZYN_A":
                                            case "22":
                                            case "MAGAZYN_C":

                                                element_import_pozycja.DataWystawienia = pojedyncza_faktura.DataWystawienia;
                                                element_import_pozycja.DataSprzedazy = pojedyncza_faktura.DataSprzedazy;

                                                break;

                                            case "93":
                                            case "MAGAZYN_B":

                                                element_import_pozycja.DataWystawienia = pojedyncza_faktura.DataWystawienia;
                                                element_import_pozycja.DataSprzedazy = pojedyncza_faktura.DataSprzedazy;

                                                break;

                                            default:

                                                element_import_pozycja.DataWystawienia = pojedyncza_faktura.DataWystawienia;
                                                element_import_pozycja.DataSprzedazy = pojedyncza_faktura.DataSprzedazy;

                                                break;
                                        }

                                        element_import_pozycja.Save();
                                    }

                                }
                                catch (System.Exception blad)
                                {
                                    // The log gives the counter value of the row, not the invoice
                                    // Id. licznik is advanced below for skipped and saved rows
                                    // alike.
                                    Odpady.Functions.ZapiszLogWGUI("Pominięto pozycję o indeksie danych Faktura VAT RR (" + licznik.ToString() + ")");
                                }
                                licznik++;

                            }

                        }

                        // Logged once per warehouse, after all its rows.
                        Odpady.Functions.ZapiszLogWGUI("Zapisano Faktura VAT RR - sekcja magazyn: " + pojedynczy_magazyn.NazwaMagazynu);
                    }

                    // After all warehouses, the series keeps a fresh check date and its flag is
                    // cleared.
                    pojedyncza_seria_archiwizacji.DataSprawdzenia = System.DateTime.Now;
                    pojedyncza_seria_archiwizacji.AktualnaDlaFinansow = false;

                    Program.UnitOfWorkSerieArchiwizacji.CommitChanges();
                    Program.UnitOfWorkSerieArchiwizacji.PurgeDeletedObjects();
                }

                // Only the last series visited gets the flag back. When the first run created the
                // default series and the fallback query found nothing, that default is the one
                // flagged.
                if (pojedyncza_seria_archiwizacji != null)
                {
                    pojedyncza_seria_archiwizacji.AktualnaDlaFinansow = true;
                    Program.UnitOfWorkSerieArchiwizacji.CommitChanges();
                    Program.UnitOfWorkSerieArchiwizacji.PurgeDeletedObjects();
                }
            }

            catch (System.Exception blad)
            {
                // Concatenating InnerException appends its ToString text, or nothing when it is
                // null.
                DevExpress.XtraEditors.XtraMessageBox.Show(blad.Message + " " + blad.InnerException, "Błąd przesyłania do programu księgowego Faktury VAT RR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The invoice's summary row of one VAT rate: its lines of that rate summed; null when no
        /// line has it.
        /// </summary>
        public FakturaVATPozycjaStawkaVAT ZnajdzPozycjeVAT(decimal stawka)
        {
            // Cast throws if any line is not a FakturaVATRRPozycja. Decimal equality ignores
            // scale, so a rate of 23 matches a line stored as 23.00.
            var Linie = Pozycje.Cast<FakturaVATRRPozycja>().Where(p => p.WartoscStawkiVat == stawka).ToList();
            if (Linie.Count == 0)
                return null;
            // The rate name comes from the first matching line. Two lines at 8 with net 100 and 40
            // give Netto 140.
            return new FakturaVATPozycjaStawkaVAT { Stawka = stawka, NazwaStawki = Linie[0].NazwaStawkiVat, Netto = Linie.Sum(p => p.WartoscNetto), VAT = Linie.Sum(p => p.WartoscVAT), Brutto = Linie.Sum(p => p.WartoscBrutto) };
        }

        [Persistent("komentarz")]
        [Size(255)]
        public string Komentarz { get; set; }

        [Persistent("numer_rachunku")]
        [Size(255)]
        public string NumerRachunku { get; set; }

        [Persistent("tytul_dokumentu")]
        [Size(255)]
        public string TytulDokumentu { get; set; }

        [Persistent("nazwa_banku")]
        [Size(512)]
        public string NazwaBanku { get; set; }

        [Persistent("numer_konta")]
        [Size(255)]
        public string NumerKonta { get; set; }

        [Persistent("id_kasy")]
        public int IdKasy { get; set; }

        [Persistent("typ_platnosci")]
        public Allemex.Dodatki.TypPlatnosci TypPlatnosci { get; set; }

        [Persistent("wystawil")]
        [Size(255)]
        public string Wystawil { get; set; }

        [Persistent("typ_dokumentu")]
        public int TypDokumentu { get; set; }

        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get; set; }

        [Persistent("data_sprzedazy")]
        public DateTime DataSprzedazy { get; set; }

        [Persistent("termin_platnosci")]
        public DateTime TerminPlatnosci { get; set; }

        [Persistent("data_zaplacenia")]
        public DateTime DataZaplacenia { get; set; }

        [Persistent("numer")]
        [Size(255)]
        public string Numer { get; set; }

        [Persistent("forma_platnosci")]
        [Size(255)]
        public string FormaPlatnosci { get; set; }

        [Persistent("liczba_dni")]
        public int LiczbaDni { get; set; }

        /// <summary>
        /// These totals have no NonPersistent attribute, so XPO maps them as well, under their
        /// property names.
        /// </summary>
        public decimal RazemNetto { get; set; }

        public decimal RazemVAT { get; set; }

        public decimal RazemBrutto { get; set; }

        public decimal KwotaRozliczona { get; set; }

        /// <summary>
        /// XPO stores the reference as the seller's key in this column.
        /// </summary>
        [Persistent("kontrahent_id_sprzedawca")]
        public Allemex.Kontrahenci.xKontrahent Sprzedawca { get; set; }

        /// <summary>
        /// Aggregated, so line items are treated as owned by the invoice: the lines whose Faktura
        /// is this invoice.
        /// </summary>
        [Association("FakturaVATRR-FakturaVATRRPozycja", typeof(FakturaVATRRPozycja)), Aggregated]
        public XPCollection Pozycje => GetCollection(nameof(Pozycje));
    }

    /// <summary>
    /// One line of an RR invoice. The parameterless constructor again binds it to XPO's default
    /// session.
    /// </summary>
    [Persistent("pozycje_faktura_vat_rr")]
    public class FakturaVATRRPozycja : XPBaseObject
    {
        public FakturaVATRRPozycja() { }
        public FakturaVATRRPozycja(Session session) : base(session) { }

        /// <summary>
        /// No Persistent attribute, so the column takes the property name.
        /// </summary>
        [Key(true)]
        public int Id { get; set; }

        /// <summary>The RR invoice the line belongs to.</summary>
        [Persistent("id_faktury")]
        [Association("FakturaVATRR-FakturaVATRRPozycja")]
        public FakturaVATRR Faktura { get; set; }

        /// <summary>
        /// Fills a line from price, quantity and VAT rate in percent. The price goes into the
        /// non-persistent P fields; CenaNetto, CenaBrutto and the Wartosc fields, which
        /// ZnajdzPozycjeVAT sums, are not assigned here.
        /// </summary>
        public void GenerujPozycje(string nazwa, decimal cena, decimal ilosc_towaru, decimal stawka, string nazwa_stawki, string jednostka)
        {
            // Both dates start as the current time; the import overwrites them with the source
            // invoice's dates.
            DataWystawienia = System.DateTime.Now;
            DataSprzedazy = this.DataWystawienia;

            NazwaTowaru = nazwa;
            PKWIU = "";
            OpisTowaru = "";
            KodOdpadu = "";
            IloscP = ilosc_towaru;
            // Ilosc is fixed at 1, while the real quantity goes into IloscP and
            // PrzelicznikJednostki.
            Ilosc = 1;

            CenaNettoP = cena;
            // The rate is a percentage: a price of 100 at rate 23 gives 100 * 1.23 = 123, and at
            // rate 0 gives 100.
            CenaBruttoP = cena * (1 + (stawka / 100));

            WartoscStawkiVat = stawka;
            NazwaStawkiVat = nazwa_stawki;

            JM = jednostka;

            PrzelicznikJednostki = ilosc_towaru;
        }

        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get; set; }

        [Persistent("data_sprzedazy")]
        public DateTime DataSprzedazy { get; set; }

        [Persistent("nazwa_towaru")]
        [Size(255)]
        public string NazwaTowaru { get; set; }

        [Persistent("opis_towaru")]
        [Size(255)]
        public string OpisTowaru { get; set; }

        [Persistent("kod_odpadu")]
        [Size(50)]
        public string KodOdpadu { get; set; }

        [Persistent("pkwiu")]
        [Size(50)]
        public string PKWIU { get; set; }

        [Persistent("ilosc")]
        public decimal Ilosc { get; set; }

        [Persistent("cena_netto")]
        public decimal CenaNetto { get; set; }

        [Persistent("cena_brutto")]
        public decimal CenaBrutto { get; set; }

        [Persistent("wartosc_netto")]
        public decimal WartoscNetto { get; set; }

        [Persistent("wartosc_brutto")]
        public decimal WartoscBrutto { get; set; }

        [Persistent("wartosc_vat")]
        public decimal WartoscVAT { get; set; }

        [Persistent("przelicznik")]
        public decimal PrzelicznikJednostki { get; set; }

        [Persistent("jm")]
        [Size(50)]
        public string JM { get; set; }

        [Persistent("stawka_vat_nazwa")]
        [Size(50)]
        public string NazwaStawkiVat { get; set; }

        [Persistent("stawka_vat_wartosc")]
        public decimal WartoscStawkiVat { get; set; }



        /// <summary>
        /// The P values live only in memory and are lost when the line is loaded again.
        /// </summary>
        [NonPersistent]
        public decimal IloscP { get; set; }

        [NonPersistent]
        public decimal CenaNettoP { get; set; }

        [NonPersistent]
        public decimal CenaBruttoP { get; set; }

    }

    /// <summary>
    /// Document type rows. The class declares no constructor, so it has only the implicit
    /// parameterless one.
    /// </summary>
    [Persistent("dokumenty_faktura_vat_rr_typy")]
    public class FakturaVATRRTyp : XPBaseObject
    {
        [Key(true)]
        [Persistent("id")]
        public int Id { get; set; }

        [Persistent("id_serii")]
        public int IdSerii { get; set; }

        [Persistent("typ_dokumentu")]
        public int TypDokumentu { get; set; }

        [Persistent("tytul_dokumentu")]
        [Size(255)]
        public string TytulDokumentu { get; set; }
    }
}
