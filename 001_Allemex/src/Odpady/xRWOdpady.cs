/*
 * Persists a document of table RWOdpady through XPO, with an aggregated Pozycje collection and a
 * Wydania list queried from MagazynOdpady_OperacjaRW rows that point back at this document's Id.
 * SortowanieRW orders such documents by the numeric parts of Numer. Przelicz and Zapisz work on
 * those two sources: Przelicz stores totals and commits the Session's transaction, and Zapisz
 * fills CenaDostawy on Wydania. Printing, CSV export and the XML export read their switches from
 * the Ustawienia table with ExecuteScalar on every call and map the stored text to small integer
 * codes. Eksportuj_XML resolves the xFaktura behind Wydania, serializes a Wydruki row, copies
 * working XMLData and Bookmarks files into the target folder and deletes the working copies at the
 * end.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Xpo;
using Allemex.Dodatki;
using System.Drawing.Printing;
using Allemex.Kontrahenci;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Allemex.Ustawienia;
using xFaktura = Allemex.Faktury.FakturaVAT;

namespace Allemex.Odpady
{
    /// <summary>
    /// Compares documents by Numer split at '/': the part after the first slash is compared first
    /// and the part before it second, both descending. Only when both parts match does the earlier
    /// DataWystawienia come first. Both parts must parse as Int32, so a Numer without a slash or
    /// with non-numeric parts throws. Text after a second slash is ignored.
    /// </summary>
    public class SortowanieRW : IComparer<xRWOdpady>
    {
        /// <summary>
        /// Example: "5/7" vs "12/7" have equal second parts, and 5 &lt; 12 returns 1, so "12/7"
        /// sorts first. "3/6" vs "1/7" return 1 from the second-part test, so "1/7" sorts first.
        /// Two "4/7" documents fall to the date test, where a later date on the first argument
        /// returns 1 and places it after the other. The method returns 0 only when both number
        /// parts and the dates all match.
        /// </summary>
        public int Compare(xRWOdpady pierwszy, xRWOdpady drugi)
        {
            string[] N1 = pierwszy.Numer.Split(new char[] { '/' });
            string[] N2 = drugi.Numer.Split(new char[] { '/' });

            int N11 = Convert.ToInt32(N1[0]);
            int N21 = Convert.ToInt32(N2[0]);

            int N12 = Convert.ToInt32(N1[1]);
            int N22 = Convert.ToInt32(N2[1]);

            if (N12 == N22)
            {
                if (N11 == N21)
                    if (Convert.ToDateTime(drugi.DataWystawienia) < Convert.ToDateTime(pierwszy.DataWystawienia))
                        return 1;
                    else if (Convert.ToDateTime(drugi.DataWystawienia) > Convert.ToDateTime(pierwszy.DataWystawienia))
                        return -1;
                    else
                        return 0;

                // Reached only when the first parts differ. A smaller first part returns 1, which
                // places that document after the other.
                if (N11 < N21)
                    return 1;
                else
                    return -1;

            }
            else if (N12 < N22)
                return 1;
            else
                return -1;
        }
    }

    /// <summary>
    /// Optimistic locking makes a save fail when another session changed the same row after this
    /// object was loaded.
    /// </summary>
    [OptimisticLocking(true), Persistent("RWOdpady")]
    public class xRWOdpady : XPLiteObject
    {
        int fId;
        string fUUID;
        string fUUID_WZ;
        RWOdpadySeria fSeria;
        Magazyn fMagazyn;
        string fNumer;
        DateTime fDataWystawienia;
        string fKomentarz;
        string fWystawil;
        string fOdebral;
        Decimal fIloscTowaru;

        Decimal fWartoscNetto;
        Decimal fKosztMagazynowy;

        bool fBezMagazynu;

        string fNazwaKierowcy;
        string fPeselKierowcy;
        string fDowodKierowcy;
        string fPojazd;
        string fNumerRejestracyjnyPojazdu;

        xKontrahent fKontrahentOdbierajacy;

        bool fZaksiegowano;

        xPieczatka fFirma;
        string fWartoscNetto_Slownie;
        string fKosztMagazynowy_Slownie;

        [NonPersistent]
        public List<Int32> DoUsuniecia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool blokada = false;

        bool fPrzekazanieOddzial;

        DefinicjaOddzialu fOddzialDocelowy;

        int fFlaga;

        public xRWOdpady() : base() { }

        public xRWOdpady(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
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
        [Size(255)]
        public string UUID_WZ
        {
            get { return fUUID_WZ; }
            set { SetPropertyValue<string>("UUID_WZ", ref fUUID_WZ, value); }
        }


        [Persistent("IdSerii")]
        public RWOdpadySeria Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<RWOdpadySeria>("Seria", ref fSeria, value); }
        }

        [Persistent("IdMagazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }
        }

        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }

        [Size(255)]
        public string Wystawil
        {
            get { return fWystawil; }
            set { SetPropertyValue<string>("Wystawil", ref fWystawil, value); }
        }

        [Size(255)]
        public string Odebral
        {
            get { return fOdebral; }
            set { SetPropertyValue<string>("Odebral", ref fOdebral, value); }
        }

        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue<decimal>(nameof(IloscTowaru), ref fIloscTowaru, value); }
        }

        /// <summary>
        /// The alias divides the stored IloscTowaru by 1000 and can be used in XPO criteria. The
        /// getter evaluates the same expression on this object, so 2500 gives 2.5. Nothing stores
        /// this value, so it always follows IloscTowaru.
        /// </summary>
        [PersistentAlias("IloscTowaru/1000"), DisplayName("Ilość towaru [Mg]")]
        public decimal IloscTowaru_Mg
        {
            get { return Convert.ToDecimal(EvaluateAlias("IloscTowaru_Mg")); }
        }

        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }

        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue<decimal>("KosztMagazynowy", ref fKosztMagazynowy, value); }
        }

        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set { SetPropertyValue<bool>("BezMagazynu", ref fBezMagazynu, value); }
        }

        /// <summary>
        /// Every read runs a new query and returns a new List of the MagazynOdpady_OperacjaRW rows
        /// with DokumentZrodloIdTyp 10 and DokumentZrodlo equal to this Id. Adding to or removing
        /// from the returned list changes nothing stored. For an unsaved document the Id is still
        /// 0, so the query matches rows whose DokumentZrodlo is 0.
        /// </summary>
        [DelayedAttribute(), NonPersistent]
        public List<MagazynOdpady_OperacjaRW> Wydania
        {
            get
            {
                return (from p in Session.Query<Dodatki.MagazynOdpady_OperacjaRW>() where p.DokumentZrodloIdTyp == 10 && p.DokumentZrodlo == Id select p).ToList();
            }
        }

        [Size(255)]
        public string NazwaKierowcy
        {
            get { return fNazwaKierowcy; }
            set { SetPropertyValue<string>("NazwaKierowcy", ref fNazwaKierowcy, value); }
        }

        [Size(255)]
        public string PeselKierowcy
        {
            get { return fPeselKierowcy; }
            set { SetPropertyValue<string>("PeselKierowcy", ref fPeselKierowcy, value); }
        }

        [Size(255)]
        public string DowodKierowcy
        {
            get { return fDowodKierowcy; }
            set { SetPropertyValue<string>("DowodKierowcy", ref fDowodKierowcy, value); }
        }

        [Size(255)]
        public string Pojazd
        {
            get { return fPojazd; }
            set { SetPropertyValue<string>("Pojazd", ref fPojazd, value); }
        }

        [Size(255)]
        public string NumerRejestracyjnyPojazdu
        {
            get { return fNumerRejestracyjnyPojazdu; }
            set { SetPropertyValue<string>("NumerRejestracyjnyPojazdu", ref fNumerRejestracyjnyPojazdu, value); }
        }

        public Kontrahenci.xKontrahent KontrahentOdbierajacy
        {
            get { return fKontrahentOdbierajacy; }
            set { SetPropertyValue<xKontrahent>("KontrahentOdbierajacy", ref fKontrahentOdbierajacy, value); }
        }

        public bool Zaksiegowano
        {
            get { return fZaksiegowano; }
            set { SetPropertyValue<bool>(nameof(Zaksiegowano), ref fZaksiegowano, value); }
        }

        public Allemex.Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue<xPieczatka>(nameof(Firma), ref fFirma, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string WartoscNetto_Slownie
        {
            get { return fWartoscNetto_Slownie; }
            set { SetPropertyValue<string>("WartoscNetto_Slownie", ref fWartoscNetto_Slownie, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string KosztMagazynowy_Slownie
        {
            get { return fKosztMagazynowy_Slownie; }
            set { SetPropertyValue<string>("KosztMagazynowy_Slownie", ref fKosztMagazynowy_Slownie, value); }
        }

        /// <summary>
        /// Aggregated makes the positions part of this document in XPO, so deleting the document
        /// deletes them as well.
        /// </summary>
        [Association("xRWOdpady-xRWOdpady_Pozycja"), Aggregated]
        public XPCollection<xRWOdpady_Pozycja> Pozycje
        {
            get { return GetCollection<xRWOdpady_Pozycja>("Pozycje"); }

        }

        /// <summary>
        /// True only while a NestedUnitOfWork holds the object and reports it as new. In any other
        /// Session, including a plain UnitOfWork, it is false even for unsaved objects.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public bool Nowy
        {
            get
            {
                return ((Session is NestedUnitOfWork) && (Session as NestedUnitOfWork).IsNewObject(this));
            }

            set
            {
            }
        }

        public bool PrzekazanieOddzial
        {
            get { return fPrzekazanieOddzial; }
            set { SetPropertyValue<bool>(nameof(PrzekazanieOddzial), ref fPrzekazanieOddzial, value); }
        }

        /// <summary>
        /// Display text chosen from PrzekazanieOddzial. Drukuj reads the same flag for TitleLeft,
        /// but only when OddzialDocelowy is set.
        /// </summary>
        [NonPersistent]
        public string PrzekazanieOddzial_Opis
        {
            get { return PrzekazanieOddzial ? "Dokument jest oznaczony jako oddziałowy. Podczas drukowania zostanie wydrukowany tak w calości" : "Dokument zostanie wydrukowany z napisem: Przeznaczony wyłącznie dla potrzeb księgowości"; }
        }

        public DefinicjaOddzialu OddzialDocelowy
        {
            get { return fOddzialDocelowy; }
            set { SetPropertyValue<DefinicjaOddzialu>(nameof(OddzialDocelowy), ref fOddzialDocelowy, value); }
        }

        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue<int>(nameof(Flaga), ref fFlaga, value); }
        }

        /// <summary>
        /// Example: positions with WartoscNetto 100 and 50.5 give 150.5, and with no positions or
        /// no Wydania the sum is 0. Wydania is queried afresh here, so KosztMagazynowy reflects the
        /// database at call time.
        /// </summary>
        public void Przelicz()
        {
            decimal wartoscNetto = Pozycje.Sum(p => p.WartoscNetto);
            decimal kosztMagazynowy = Wydania.Sum(p => p.KosztMagazynowy);

            WartoscNetto = wartoscNetto;
            KosztMagazynowy = kosztMagazynowy;

            // Committing ends the Session's current transaction, so every other pending change in
            // the same Session is committed together with these two totals.
            Session.CommitTransaction();

            return;
        }

        /// <summary>
        /// Changes only Wydania whose CenaDostawy is still 0 and whose MagazynOdpady_Wydanie.Pole
        /// is exactly the empty string; a null Pole does not match. The method returns true in
        /// every case that does not throw.
        /// </summary>
        public bool Zapisz()
        {
            List<MagazynOdpady_OperacjaRW> wydania = this.Wydania.Where(p => p.CenaDostawy == 0).Where(p => p.MagazynOdpady_Wydanie.Pole == "").ToList();
            
            foreach (var wydanie in wydania)
            {
                // A non-zero CenaZrodlowa of the linked MagazynOdpady_Przychod is used; otherwise
                // CenaBrutto is copied, so CenaZrodlowa 0 and CenaBrutto 12.30 give CenaDostawy
                // 12.30. If the chosen source is also 0, CenaDostawy stays 0 and the row is picked
                // again on the next call.
                if (wydanie.MagazynOdpady_Przychod.CenaZrodlowa == 0)
                {
                    wydanie.CenaDostawy = wydanie.CenaBrutto;
                }
                else
                {
                    wydanie.CenaDostawy = wydanie.MagazynOdpady_Przychod.CenaZrodlowa;
                }
                // Each row is saved on its own. Whether that reaches the database at once depends
                // on the Session that loaded the row.
                wydanie.Save();
            }
            return true;
        }

        public static void Popraw()
        {
        }

        /// <summary>
        /// Uses the OdpadyPL-prefixed settings. Documents whose Id is below the
        /// DefaultIdPoprawnaKopiaRW setting are refused with a message, and documents with
        /// IloscTowaru 0 return without any output or message.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            dynamic id = this.Session.ExecuteScalar("SELECT WartoscParametru FROM Ustawienia WHERE Parametr = 'DefaultIdPoprawnaKopiaRW'") as dynamic;
            if (this.Id < id)
            {
                MessageBox.Show("Nie można wydrukować dokumentu utworzonego przez poprzedniego operatora");
                return;
            }

            if (this.IloscTowaru == 0) { return; }
            string odbiorca = "";
            // Each flag becomes 1 when the stored text is 'Tak' and 2 for any other text. If the
            // parameter row is missing, ExecuteScalar returns null and that null goes into the
            // report constructor. horizontalTabMargin is passed on as the raw stored value.
            dynamic zaokrDokumenty = this.Session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'OdpadyPLZaokrDoPLN'");
            dynamic zaokrDokumentyObliczeniaNbp = this.Session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'OdpadyPLZaokrObliczonyKursDoPLN'");
            dynamic drukuj2wartoscina1 = this.Session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'OdpadyPLDrukuj2Wydruki1DokumentNaJednejStronie'");
            dynamic horizontalTabMargin = this.Session.ExecuteScalar("select WartoscParametru from Ustawienia where Parametr = 'OdpadyPLHorizontalTabMargin'");

            if (this.KontrahentOdbierajacy != null)
            {
                odbiorca = this.KontrahentOdbierajacy.Nazwa;
            }

            // A null Firma passes 0 as the company id. The last three arguments are fixed here,
            // while the UUID overload passes true, its UUID and true.
            Raporty.xRWOdpady.rapOdpadyRW raport = new Raporty.xRWOdpady.rapOdpadyRW(this, this.Firma == null ? 0 : this.Firma.Id, this.Magazyn, odbiorca, zaokrDokumenty, zaokrDokumentyObliczeniaNbp, drukuj2wartoscina1, horizontalTabMargin, false, "", false);

            // The title properties are set only for documents with OddzialDocelowy; for all other
            // documents this method leaves them untouched.
            if (this.OddzialDocelowy != null)
            {
                raport.TitleTop = "RW stron: ";
                // TitleBottom joins the DisplayName that XPO holds for DataWystawienia with the
                // date formatted in the current culture.
                raport.TitleBottom = this.ClassInfo.FindMember("DataWystawienia").DisplayName + " RW: " + this.DataWystawienia.ToString();

                if (this.OddzialDocelowy != null)
                {
                    raport.TitleRight = this.OddzialDocelowy.Opis;
                }

                if (this.PrzekazanieOddzial == true)
                {
                    raport.TitleLeft = this.ClassInfo.FindMember("Numer").DisplayName + ": " + this.Numer;
                }
                else
                {
                    raport.TitleLeft = "!!! Wewnętrzny dowód do celów księgowych. Nie podlega wydaniu kontrahentowi !!!";
                }

                // This block runs after the PrzekazanieOddzial choice, so when Firma is set its
                // Nazwa replaces TitleLeft and neither the number nor the warning text remains.
                // Exceptions here go only to Debug output, and printing continues.
                try
                {
                    if (this.Firma != null)
                    {
                        raport.TitleLeft = this.Firma.Nazwa;
                    }
                }
                catch (Exception exception)
                {
                    Debug.Write(exception.ToString());
                }
            }

            // A preview needs CreateDocument before ShowPreviewDialog. Otherwise the report goes
            // to the printer that Drukarki.Drukarka(19) returns.
            if (podglad == true)
            {
                raport.CreateDocument();
                raport.ShowPreviewDialog();
            }
            else
            {
                raport.Print(Drukarki.Drukarka(19));
            }
        }

        /// <summary>
        /// Writes one comma-separated file per document: a header and one line for the document,
        /// then a second header and one line per position. The same text is written whatever
        /// TypPlikuEksportuRW selects; that setting only decides the extension and whether the file
        /// goes into its own subfolder.
        /// </summary>
        public void Eksportuj_CSV(string Sciezka, bool Wygenerowane)
        {
            string Nazwa = "";
            string NazwaPelna = "";

            // XML maps to 2, EXE to 3 and any other stored text to 1. A missing row gives null,
            // which matches neither 2 nor 3 and so leads to the .csv path.
            dynamic rodzajPlikuEksportuFaktury = this.Session.ExecuteScalar("select case WartoscParametru when 'XML' then 2 when 'EXE' then 3 else 1 end from Ustawienia where Parametr = 'TypPlikuEksportuRW'");

            if (Sciezka.EndsWith("\\") == false) Sciezka += "\\";

            string numerPliku = (Numer ?? "").Replace("/", "_");

            Nazwa = "RW" + numerPliku;
            // Example: Numer 12/7 gives numerPliku 12_7. Code 1 writes Sciezka plus RW_12_7.csv,
            // code 2 writes Sciezka plus RW12_7\RW_12_7.xml, and code 3 writes the same path with
            // .exe.
            NazwaPelna = ((rodzajPlikuEksportuFaktury == 2) ? Sciezka + Nazwa + @"\" + "RW_" + numerPliku + ".xml" : ((rodzajPlikuEksportuFaktury == 3) ? Sciezka + Nazwa + @"\" + "RW_" + numerPliku + ".exe" : Sciezka + @"RW_" + numerPliku + ".csv"));

            // With no Magazyn nothing is created or written, yet the closing Exported in message
            // is still shown.
            if (Magazyn is null == false)
            {
                if (!System.IO.Directory.Exists(Sciezka))
                {
                    System.IO.Directory.CreateDirectory(Sciezka);
                }
                if (rodzajPlikuEksportuFaktury == 2 || rodzajPlikuEksportuFaktury == 3)
                {
                    if (Directory.Exists(Sciezka + Nazwa) == false)
                    {
                        Directory.CreateDirectory(Sciezka + Nazwa);
                    }
                }

                try
                {
                    // append false replaces an existing file, and Encoding.UTF8 writes a
                    // byte-order mark at the start.
                    using (StreamWriter sw = new StreamWriter(NazwaPelna, false, Encoding.UTF8))
                    {
                        #region Generowanie dokumentu zbiorczego
                        sw.WriteLine("Id,Numer,DataWystawienia,IloscTowaru,WartoscNetto,KosztMagazynowy,Komentarz");
                        // Text fields are quoted with inner quotes doubled, so Komentarz a"b
                        // becomes "a""b". Numbers use the invariant culture, so a value like
                        // 1234.5 keeps its dot and does not clash with the comma separator.
                        sw.WriteLine(string.Join(",", new string[]
                        {
                            Id.ToString(CultureInfo.InvariantCulture),
                            "\"" + (Numer ?? "").Replace("\"", "\"\"") + "\"",
                            DataWystawienia.ToString("yyyy-MM-dd"),
                            IloscTowaru.ToString(CultureInfo.InvariantCulture),
                            WartoscNetto.ToString(CultureInfo.InvariantCulture),
                            KosztMagazynowy.ToString(CultureInfo.InvariantCulture),
                            "\"" + (Komentarz ?? "").Replace("\"", "\"\"") + "\""
                        }));
                        #endregion

                        #region Generowanie pozycji na dokumencie
                        sw.WriteLine("NazwaTowaru,IloscTowaru,WartoscNetto,KosztMagazynowy");
                        foreach (xRWOdpady_Pozycja pozycja in Pozycje)
                        {
                            sw.WriteLine(string.Join(",", new string[]
                            {
                                "\"" + (pozycja.NazwaTowaru ?? "").Replace("\"", "\"\"") + "\"",
                                pozycja.IloscTowaru.ToString(CultureInfo.InvariantCulture),
                                pozycja.WartoscNetto.ToString(CultureInfo.InvariantCulture),
                                pozycja.KosztMagazynowy.ToString(CultureInfo.InvariantCulture)
                            }));
                        }
                        #endregion
                    }
                }
                catch (Exception e)
                {
                    // Exact type test: only UnauthorizedAccessException itself gets the
                    // permissions message. Every other failure, including a derived exception
                    // type, shows the full exception text.
                    if (e.GetType().Equals(typeof(System.UnauthorizedAccessException)))
                        MessageBox.Show("Przypisany użytkownik nie ma uprawnień do zapisu w wybranej ścieżce. Uprawnienia zapisu można nadać użytkownikowi np. w katalogu C:\\tmp", "Brak uprawnień do zapisu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("Podczas zapisu do CSV wystąpił błąd:\n" + e.ToString(), "Błąd eksportu do CSV", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            MessageBox.Show("Exported in: " + Sciezka, "Export Message");
        }

        /// <summary>
        /// Runs the steps in a fixed order: read the switches, resolve the xFaktura behind Wydania,
        /// build the target folder, serialize the Wydruki row, run the ExportFactoryTool steps,
        /// copy the working files, optionally fill a spreadsheet, offer the same for other invoices
        /// in Wydania, then delete the working files. Only a failure while serializing the Wydruki
        /// row stops the export; each later step catches its own exception, shows a message and
        /// lets the next step run.
        /// </summary>
        public void Eksportuj_XML(string Sciezka, bool Wygenerowane)
        {
            string sciezkaBookmarks = "";
            string sciezkaXmlData = "";
            string sciezkaProperties = "";
            string sciezkaSklep = "";
            string NowaSciezka = "empty";

            // Codes used below: AlternatywnyEksport is 1 for 'Tak' and 0 otherwise. The file type
            // is 2 for XML, 3 for EXE and 1 otherwise. jestWlasnySchemat is 2 for 'Tak' and 1
            // otherwise. Both completion flags are 1 for 'Tak' and 2 otherwise.
            // typDokumentuEksportu is 2 for 'Kopia KEO' and 1 otherwise. A missing row gives null,
            // which equals none of these codes.
            dynamic AlternatywnyEksport = this.Session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 0 end from Ustawienia where Parametr = 'MagazynRWEksportujAlternatywny'");
            dynamic rodzajPlikuEksportuFaktury = this.Session.ExecuteScalar("select case WartoscParametru when 'XML' then 2 when 'EXE' then 3 else 1 end from Ustawienia where Parametr = 'TypPlikuEksportuRW'");
            dynamic jestWlasnySchemat = this.Session.ExecuteScalar("select case WartoscParametru when 'Tak' then 2 else 1 end from Ustawienia where Parametr = 'EksportRWWlasnyJSON'");
            dynamic uzupelnijDoNWW = this.Session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'EksportRWUzupelnijKoncowkeNwwIlosc'");
            dynamic uzupelnijBoBacillus = this.Session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'EksportRWUzupelnijKoncowkeBoBacillus'");
            dynamic typDokumentuEksportu = this.Session.ExecuteScalar("select case WartoscParametru when 'Kopia KEO' then 2 else 1 end from Ustawienia where Parametr = 'MagazynRWTypDokumentu'");

            // Wydania is read once into an array, so the loops below all work on the same entries.
            // The elements are handled as dynamic, so members such as DokumentSprzedazyPoid and
            // DokumentSprzedazyId are resolved at run time.
            dynamic[] fakturyRw = this.Wydania.ToArray();

            xFaktura eksportFa = new xFaktura();

            // Each entry looks up DokumentSprzedazyId in DS_Pozycja by its DokumentSprzedazyPoid
            // and loads that xFaktura, so after the loop eksportFa is the invoice of the last
            // entry. With no Wydania it stays the new, unsaved instance created above.
            foreach (dynamic element in fakturyRw)
            {
                var fak = this.Session.ExecuteScalar("SELECT DokumentSprzedazyId FROM DS_Pozycja WHERE Id = @Id", new string[] { "Id" }, new object[] { element.DokumentSprzedazyPoid });

                eksportFa = this.Session.GetObjectByKey<xFaktura>(Convert.ToInt32(fak));
            }

            // With Wygenerowane true, Sciezka is used as passed in. With false, a dialog supplies
            // it, and cancelling returns before anything is written.
            if (Wygenerowane == false)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = (AlternatywnyEksport == 1) ? "Biologic (*.xls)|*.xls" : (rodzajPlikuEksportuFaktury == 3) ? "Dokument w formacie EXE (*.exe)|*.exe" : "Dokument w formacie XML (*.xml)|*.xml";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Sciezka = saveFileDialog1.FileName;
                }
                else
                {
                    return;
                }
            }

            // From here Sciezka is treated as a folder: the generated file name is appended, the
            // whole path is created as a directory, and XMLData.xml and Bookmarks.xml are later
            // copied into it.
            if (Sciezka.EndsWith("\\") == false) { Sciezka += "\\"; }

            // The W_FA_ prefix with NumerFZConf is used when the invoice's Kontrahent equals
            // Magazyn.Kontrahent; otherwise the name is W_RW_ with Numer. The extension is .xls
            // when AlternatywnyEksport is 1, else .exe for code 3, else .xml. Example: Numer 12/7,
            // a different contractor and code 2 give W_RW_12_7.xml.
            if (eksportFa.Kontrahent == this.Magazyn.Kontrahent)
            {
                Sciezka += "W_FA_" + (eksportFa.NumerFZConf ?? "").Replace("/", "_") + ((AlternatywnyEksport == 1) ? ".xls" : ((rodzajPlikuEksportuFaktury == 3) ? ".exe" : ".xml"));
            }
            else
            {
                Sciezka += "W_RW_" + this.Numer.Replace("/", "_") + ((AlternatywnyEksport == 1) ? ".xls" : ((rodzajPlikuEksportuFaktury == 3) ? ".exe" : ".xml"));
            }

            string Nazwa = "RW" + this.Numer.Replace("/", "_");

            if (eksportFa.Kontrahent == this.Magazyn.Kontrahent)
            {
                Nazwa += " do FA" + eksportFa.NumerFZConf.Replace("/", "_");
            }

            if (this.KontrahentOdbierajacy != null)
            {
                if (this.KontrahentOdbierajacy.wFAJestKontrahentemEksportu == true)
                {
                    if (eksportFa.Kontrahent == this.Magazyn.Kontrahent)
                    {
                        Nazwa += " do FA" + eksportFa.NumerFZConf.Replace("/", "_");
                    }
                }
            }

            if (!System.IO.Directory.Exists(Sciezka))
            {
                System.IO.Directory.CreateDirectory(Sciezka);
            }

            // Wersja2 and Wersja3 map to 2 and 3, and any other text maps to 1. MPWZ and BO map to
            // 2 and 3, and other text maps to 1.
            dynamic typFakturyGenerowanej = this.Session.ExecuteScalar("select case when WartoscParametru = 'Wersja2' then 2 when WartoscParametru = 'Wersja3' then 3 else 1 end from Ustawienia where Parametr = 'TypFakturyOdpadyGenerowanejXml'");
            dynamic typFaktury = this.Session.ExecuteScalar("select case WartoscParametru when 'MPWZ' then 2 when 'BO' then 3 else 1 end from Ustawienia where Parametr = 'TypFakturyOdpadyEksportXML'");

            // sciezkaSklep is built under Program.SciezkaStartowa\szablony from these codes.
            // Example: version 1 with file type code 2 and MPWZ gives
            // szablony\Wzorce\MPWZ_RW_KEO_XLSM_OD v 3.0. With file type code 1 the same MPWZ
            // choice gives szablony\Szablony\Wzorce\MPWZ_RW_KEO_XLSM_OD v 3.0. The other three
            // working-file paths are the same in both branches.
            if (typFakturyGenerowanej == 1)
            {
                sciezkaBookmarks = Program.SciezkaStartowa + "\\Bookmarks.xml";
                sciezkaXmlData = Program.SciezkaStartowa + "\\XMLData.xml";
                sciezkaProperties = Program.SciezkaStartowa + "\\Properties.mdb";
                sciezkaSklep = Program.SciezkaStartowa + "\\szablony";
                if (rodzajPlikuEksportuFaktury != 1)
                {
                    if (typFaktury == 2)
                    {
                        sciezkaSklep = sciezkaSklep + "\\Wzorce\\MPWZ_RW_KEO_XLSM_OD v 3.0";
                    }
                    else if (typFaktury == 3)
                    {
                        sciezkaSklep = sciezkaSklep + "\\Wzorce\\BO_XLSX_KEO_Od v 3.0";
                    }
                    else
                    {
                        sciezkaSklep = Path.Combine(Program.SciezkaStartowa, "szablony", "Wzorce", "RW_KEO_XLSX_Odpady v 3.0");

                    }
                }
                else if (typFaktury == 1)
                {
                    sciezkaSklep = sciezkaSklep + "\\Szablony\\Wzorce\\RW_KEO_XLSX_Odpady v 3.0";
                }
                else if (typFaktury == 2)
                {
                    sciezkaSklep = sciezkaSklep + "\\Szablony\\Wzorce\\MPWZ_RW_KEO_XLSM_OD v 3.0";
                }
                else if (typFaktury == 3)
                {
                    sciezkaSklep = sciezkaSklep + "\\Szablony\\Wzorce\\BO_XLSX_KEO_Od v 3.0";
                }
                else
                {
                    sciezkaSklep = sciezkaSklep + "\\Szablony\\Wzorce\\RW_KEO_XLSX_Odpady v 3.0";
                }
            }
            else
            {
                // For the other versions the folders drop Wzorce, except MPWZ and BO with a file
                // type other than 1. For example, code 1 with BO gives
                // szablony\Szablony\BO_XLSX_KEO_Od v 3.0.
                sciezkaBookmarks = Program.SciezkaStartowa + "\\Bookmarks.xml";
                sciezkaXmlData = Program.SciezkaStartowa + "\\XMLData.xml";
                sciezkaProperties = Program.SciezkaStartowa + "\\Properties.mdb";
                sciezkaSklep = Program.SciezkaStartowa + "\\szablony";
                if (rodzajPlikuEksportuFaktury != 1)
                {
                    if (typFaktury == 2)
                    {
                        sciezkaSklep = sciezkaSklep + "\\Wzorce\\MPWZ_RW_KEO_XLSM_OD v 3.0";
                    }
                    else if (typFaktury == 3)
                    {
                        sciezkaSklep = sciezkaSklep + "\\Wzorce\\BO_XLSX_KEO_Od v 3.0";
                    }
                    else
                    {
                        sciezkaSklep = sciezkaSklep + "\\Szablony\\RW_KEO_XLSX_Odpady v 3.0";
                    }
                }
                else if (typFaktury == 1)
                {
                    sciezkaSklep = sciezkaSklep + "\\Szablony\\RW_KEO_XLSX_Odpady v 3.0";
                }
                else if (typFaktury == 2)
                {
                    sciezkaSklep = sciezkaSklep + "\\Szablony\\MPWZ_RW_KEO_XLSM_OD v 3.0";
                }
                else if (typFaktury == 3)
                {
                    sciezkaSklep = sciezkaSklep + "\\Szablony\\BO_XLSX_KEO_Od v 3.0";
                }
                else
                {
                    sciezkaSklep = sciezkaSklep + "\\Szablony\\RW_KEO_XLSX_Odpady v 3.0";
                }
            }

            Debug.Write(sciezkaBookmarks);
            Debug.Write(sciezkaXmlData);
            Debug.Write(sciezkaProperties);
            Debug.Write(sciezkaSklep);
            Debug.Write(sciezkaSklep);

            // With the EksportRWWlasnyJSON switch on, the stored EksportRWSzablonJSON value
            // replaces everything built above. The NWW suffixes below are still appended to it,
            // and both can be appended in one run.
            if (jestWlasnySchemat == 2)
            {
                sciezkaSklep = this.Session.ExecuteScalar("select WartoscParametru from Ustawienia where Parametr = 'EksportRWSzablonJSON'") as dynamic;
            }

            if (uzupelnijDoNWW == 1 && Numer.StartsWith("NWW") == false)
            {
                if (typFakturyGenerowanej == 1)
                {
                    sciezkaSklep = sciezkaSklep + @"\Wzorce\RW_KEO_XLSX_Odpady v 3.0 NWW";
                }
                else
                {
                    sciezkaSklep = sciezkaSklep + @"\Szablony\RW_KEO_XLSX_Odpady v 3.0 NWW";
                }
            }

            if (uzupelnijBoBacillus == 1 && KontrahentOdbierajacy != null && (KontrahentOdbierajacy.BIorstwo == true || KontrahentOdbierajacy.Bacillus == true))
            {
                if (typFakturyGenerowanej == 1)
                {
                    sciezkaSklep = sciezkaSklep + @"\Wzorce\RW_KEO_XLSX_Odpady v 3.0 NWW";
                }
                else
                {
                    sciezkaSklep = sciezkaSklep + @"\Szablony\RW_KEO_XLSX_Odpady v 3.0 NWW";
                }
            }

            Debug.Write(sciezkaSklep);

            // The Wydruki row is found by Nazwa: RW_FA_ plus NumerFZConf when the invoice has one,
            // else RW_ plus Numer. In both cases '/' is replaced by '_'.
            int iDocDelete = 0;

            if (eksportFa.NumerFZConf != null)
            {
                iDocDelete = Session.ExecuteScalar("select Id from Wydruki where Nazwa = @Nazwa", new string[] { "Nazwa" }, new object[] { "RW_FA_" + eksportFa.NumerFZConf.Replace("/", "_") }) as dynamic;
            }
            else
            {
                iDocDelete = Session.ExecuteScalar("select Id from Wydruki where Nazwa = @Nazwa", new string[] { "Nazwa" }, new object[] { "RW_" + Numer.Replace("/", "_") }) as dynamic;
            }

            Modele.Syfon.Wydruki wyd_doc = Session.GetObjectByKey<Modele.Syfon.Wydruki>(iDocDelete);

            // A failure here returns before any file is copied or deleted. The message shows
            // eksportFa.Id, not this document's Id.
            try
            {
                DocumentManager.SaveDocumentToXml(Session, wyd_doc);
            }
            catch
            {
                MessageBox.Show("Program szukając dokumentu o ID [" + eksportFa.Id + "] nie odnalazł wydruku." + Environment.NewLine +
                                "Spróbuj proszę jeszcze raz wygenerować ten dokument.", "Eksport do XML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // SaveDataToXmlData receives the target folder and the working XMLData path under
                // Program.SciezkaStartowa. FingBookmarks runs only for version 1, which is also
                // the only version whose Bookmarks.xml is copied below.
                ExportFactoryTool.SaveDataToXmlData(wyd_doc, this.Session, Sciezka, sciezkaXmlData, eksportFa.DataWystawienia);
                if (typFakturyGenerowanej == 1)
                {
                    ExportFactoryTool.FingBookmarks(sciezkaBookmarks, false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wybrany wzorzec eksportu exe nie jest poprawny (nie ma zastosowanych bookmarków lub nie ma wzorca w systemie).\n\nBłąd: " + ex.Message, "Błąd wzorca eksportu exe", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                // The address is passed as Ulica, NrDomu and NrLokalu joined as "Ulica
                // NrDomu/NrLokalu". RejestracjaNrID1 is used only when RejestracjaNrID4 is the
                // empty string, so a null RejestracjaNrID4 is passed on as null.
                ExportFactoryTool.UpdateProperties(wyd_doc, this.Session, NowaSciezka, sciezkaProperties, Sciezka, this.DataWystawienia, Numer, this.Magazyn.Firma.Ulica + " " + this.Magazyn.Firma.NrDomu + "/" + this.Magazyn.Firma.NrLokalu, this.Magazyn.Firma.KodPocztowy, this.Magazyn.Firma.Miasto, this.Magazyn.Firma.RejestracjaNrID4 == "" ? this.Magazyn.Firma.RejestracjaNrID1 : this.Magazyn.Firma.RejestracjaNrID4, this.Magazyn.Firma.Nazwa, false, null, typFakturyGenerowanej, 0, false, false, false, 0, 0, "", typDokumentuEksportu);
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd eksportu pliku properties = " + e.Message);
            }

            try
            {
                // Overwrites any XMLData.xml already in the target folder.
                File.Copy(sciezkaXmlData, Sciezka + "\\XMLData.xml", true);
                Debug.Write(sciezkaXmlData);
                Debug.WriteLine(" >>>> " + Sciezka + "\\XMLData.xml");
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd eksportu pliku Excela do lokalizacji, na którą został wskazany: " + e.Message);
            }

            try
            {
                if (typFakturyGenerowanej == 1)
                {
                    File.Copy(sciezkaBookmarks, Sciezka + "\\Bookmarks.xml", true);
                    Debug.Write(sciezkaBookmarks);
                    Debug.WriteLine(" >>>> " + Sciezka + "\\Bookmarks.xml");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd eksportu pliku XML do lokalizacji, na którą został wskazany: " + e.Message);
            }

            // Runs only when the EksportRWUzupelnijKoncowkeNwwIlosc switch is on and Numer does
            // not already start with NWW. The shared static ExcelsConstans.masterProductNumber is
            // reset and counts positions, so poradkiProduktow holds 0, 1, 2 and so on. Quantities
            // are cast to int, which drops the fraction, so 12.7 becomes 12.
            if (uzupelnijDoNWW == 1 && Numer.StartsWith("NWW") == false)
            {
                ExcelsConstans.masterProductNumber = 0;

                List<string> produkty = new List<string>();
                List<int> poradkiProduktow = new List<int>();
                List<int> ilosciProduktow = new List<int>();

                foreach (xRWOdpady_Pozycja pozycje in this.Pozycje)
                {
                    produkty.Add(pozycje.NazwaTowaru);

                    poradkiProduktow.Add(ExcelsConstans.masterProductNumber);

                    ilosciProduktow.Add((int)pozycje.IloscTowaru);

                    ExcelsConstans.masterProductNumber++;
                }

                // The sheet data is read from XMLData.xml under SettingsApp.EksportPlikiSciezka,
                // not from Sciezka. A null Skrot, KodKontrahenta, NIP or REGON becomes an empty
                // string, and the second date is the issue date plus seven days. Both amount
                // arguments reduce to the sum of Pozycje WartoscNetto. The string the call returns
                // is shown to the user.
                MessageBox.Show(ExcelsSave.PobierzDaneZListyDoArkusza(SettingsApp.EksportPlikiSciezka + Path.DirectorySeparatorChar + "XMLData.xml", KontrahentOdbierajacy.Skrot == null ? "" : KontrahentOdbierajacy.Skrot, KontrahentOdbierajacy.KodKontrahenta == null ? "" : KontrahentOdbierajacy.KodKontrahenta == "" ? "" : KontrahentOdbierajacy.KodKontrahenta, KontrahentOdbierajacy.NIP == null ? "" : KontrahentOdbierajacy.NIP == "" ? "" : KontrahentOdbierajacy.NIP, KontrahentOdbierajacy.REGON == null ? "" : KontrahentOdbierajacy.REGON == "" ? "" : KontrahentOdbierajacy.REGON, KontrahentOdbierajacy.Ulica, KontrahentOdbierajacy.NumerDomu, KontrahentOdbierajacy.NumerLokalu, KontrahentOdbierajacy.KodPocztowy, KontrahentOdbierajacy.Miasto, KontrahentOdbierajacy.Miasto, DataWystawienia.Date.ToString("yyyy-MM-dd"), Convert.ToDateTime(this.DataWystawienia).AddDays(7).ToString("yyyy-MM-dd"), DataWystawienia.ToString("yyyy-MM-dd"), DataWystawienia.ToString("yyyy-MM-dd"), "1.23", Magazyn.Kod + "/" + Numer + "/2015", true, this.Pozycje.Sum(p => p.WartoscNetto) != 0 ? this.Pozycje.Sum(p => p.WartoscNetto) : this.Pozycje.Sum(p => p.WartoscNetto), this.Pozycje.Sum(p => p.WartoscNetto) != 0 ? this.Pozycje.Sum(p => p.WartoscNetto) : 0.00M, false, false, false, produkty, poradkiProduktow, ilosciProduktow, -1));
            }

            // The same spreadsheet fill runs for a KontrahentOdbierajacy with BIorstwo or Bacillus
            // set. When both switches apply, the counter is reset again and the call runs a second
            // time.
            if (uzupelnijBoBacillus == 1 && KontrahentOdbierajacy != null && (KontrahentOdbierajacy.BIorstwo == true || KontrahentOdbierajacy.Bacillus == true))
            {
                ExcelsConstans.masterProductNumber = 0;

                List<string> produkty = new List<string>();
                List<int> poradkiProduktow = new List<int>();
                List<int> ilosciProduktow = new List<int>();

                foreach (xRWOdpady_Pozycja pozycje in this.Pozycje)
                {
                    produkty.Add(pozycje.NazwaTowaru);

                    poradkiProduktow.Add(ExcelsConstans.masterProductNumber);

                    ilosciProduktow.Add((int)pozycje.IloscTowaru);

                    ExcelsConstans.masterProductNumber++;
                }

                MessageBox.Show(ExcelsSave.PobierzDaneZListyDoArkusza(SettingsApp.EksportPlikiSciezka + Path.DirectorySeparatorChar + "XMLData.xml", KontrahentOdbierajacy.Skrot == null ? "" : KontrahentOdbierajacy.Skrot, KontrahentOdbierajacy.KodKontrahenta == null ? "" : KontrahentOdbierajacy.KodKontrahenta == "" ? "" : KontrahentOdbierajacy.KodKontrahenta, KontrahentOdbierajacy.NIP == null ? "" : KontrahentOdbierajacy.NIP == "" ? "" : KontrahentOdbierajacy.NIP, KontrahentOdbierajacy.REGON == null ? "" : KontrahentOdbierajacy.REGON == "" ? "" : KontrahentOdbierajacy.REGON, KontrahentOdbierajacy.Ulica, KontrahentOdbierajacy.NumerDomu, KontrahentOdbierajacy.NumerLokalu, KontrahentOdbierajacy.KodPocztowy, KontrahentOdbierajacy.Miasto, KontrahentOdbierajacy.Miasto, DataWystawienia.Date.ToString("yyyy-MM-dd"), Convert.ToDateTime(this.DataWystawienia).AddDays(7).ToString("yyyy-MM-dd"), DataWystawienia.ToString("yyyy-MM-dd"), DataWystawienia.ToString("yyyy-MM-dd"), "1.23", Magazyn.Kod + "/" + Numer + "/2015", true, this.Pozycje.Sum(p => p.WartoscNetto) != 0 ? this.Pozycje.Sum(p => p.WartoscNetto) : this.Pozycje.Sum(p => p.WartoscNetto), this.Pozycje.Sum(p => p.WartoscNetto) != 0 ? this.Pozycje.Sum(p => p.WartoscNetto) : 0.00M, false, false, false, produkty, poradkiProduktow, ilosciProduktow, -1));
            }

            // Example: Wydania with invoice ids 5, 5, 8, 9. Index 0 records 5, index 1 matches,
            // and index 2 differs, so the question is asked. Yes processes the entries for 8 and
            // 9, skipping every 5, then breaks out of the loop. No continues the loop, and index 3
            // asks again. idObecnejFaktury stays the first entry's id throughout, so two entries
            // for the same other invoice are each processed.
            int idObecnejFaktury = 0;
            for (int i = 0; i < fakturyRw.Length; i++)
            {
                if (i == 0)
                {
                    idObecnejFaktury = Convert.ToInt32(fakturyRw[0].DokumentSprzedazyId);
                    continue;
                }
                if (idObecnejFaktury != Convert.ToInt32(fakturyRw[i].DokumentSprzedazyId))
                {
                    DialogResult OdpowiedzC;
                    OdpowiedzC = MessageBox.Show("Wygląda na to, że rozchodów wewnętrznych jest wiele względem faktury na kwicie." + Environment.NewLine + "Czy wyeksportować je także do tej faktury?", "Podpowiedź", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (OdpowiedzC == DialogResult.Yes)
                    {
                        foreach (dynamic wydanie in fakturyRw.Skip(1))
                        {
                            if (idObecnejFaktury == Convert.ToInt32(wydanie.DokumentSprzedazyId))
                            {
                                continue;
                            }

                            xFaktura faktura = this.Session.GetObjectByKey<xFaktura>(Convert.ToInt32(wydanie.DokumentSprzedazyId));

                            string sciezkaImportuFaktury = "";

                            // The extra invoice's data goes to a name built from its NumerFZ with
                            // '/' replaced by '_' and .xml added. XMLData.xml is again copied into
                            // Sciezka, replacing the copy made for the first invoice.
                            sciezkaImportuFaktury = faktura.NumerFZ.Replace("/", "_") + ".xml";
                            sciezkaXmlData = Program.SciezkaStartowa + "\\XMLData.xml";

                            try
                            {
                                ExportFactoryTool.SaveDataToXmlData(wyd_doc, faktura, sciezkaImportuFaktury, sciezkaXmlData, eksportFa.DataWystawienia);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Wybrany wzorzec eksportu exe nie jest poprawny (nie ma zastosowanych bookmarków lub nie ma wzorca w systemie) \n\nBłąd: " + ex.Message, "Błąd wzorca eksportu exe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            try
                            { ExportFactoryTool.UpdateProperties(wyd_doc, faktura, NowaSciezka, sciezkaProperties, Sciezka, this.DataWystawienia, Numer, faktura.Magazyn.Firma.Ulica + " " + faktura.Magazyn.Firma.NrDomu + "/" + faktura.Magazyn.Firma.NrLokalu, faktura.Magazyn.Firma.KodPocztowy, faktura.Magazyn.Firma.Miasto,
                                    faktura.Magazyn.Firma.RejestracjaNrID4 == "" ? faktura.Magazyn.Firma.RejestracjaNrID1 : faktura.Magazyn.Firma.RejestracjaNrID4,
                                    faktura.Magazyn.Firma.Nazwa, false, null, typFakturyGenerowanej, 0, false, false, false, 0, 0, "", 1); }
                            catch (Exception e)
                            { MessageBox.Show("Błąd eksportu pliku properties = " + e.Message); }

                            try
                            { File.Copy(sciezkaXmlData, Sciezka + "\\XMLData.xml", true); }
                            catch (Exception e)
                            {
                                MessageBox.Show("Błąd eksportu pliku Excela do lokalizacji, na którą został wskazany: " + e.Message);
                            }

                            idObecnejFaktury = Convert.ToInt32(fakturyRw[0].DokumentSprzedazyId);
                        }
                        break;
                    }
                }
            }

            // The working files under Program.SciezkaStartowa are removed last. File.Delete does
            // not throw when a file is absent, so the final message is still reached.
            File.Delete(sciezkaXmlData);
            File.Delete(sciezkaBookmarks);

            MessageBox.Show("Exported in: " + Sciezka, "Export Message");
        }


        /// <summary>
        /// Passes a UUID to the report and reads a different set of Ustawienia parameters, such as
        /// OdpadyZaokrDoPLN. It always passes 1 as the company id, has no DefaultIdPoprawnaKopiaRW
        /// check and sets no titles. Like the other overload, it does nothing when IloscTowaru is
        /// 0.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            if (this.IloscTowaru is 0) { return; }

            dynamic zaokrDokumenty = this.Session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'OdpadyZaokrDoPLN'");
            dynamic zaokrDokumentyObliczeniaNbp = this.Session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'OdpadyZaokrObliczonyKursDoPLN'");
            dynamic drukuj2wartoscina1 = this.Session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'Odpady2wydrukiNa1Dokument'");
            dynamic horizontalTabMargin = this.Session.ExecuteScalar("select WartoscParametru from Ustawienia where Parametr = 'OdpadyHorizontalTabMargin'");

            Raporty.xRWOdpady.rapOdpadyRW raport = new Raporty.xRWOdpady.rapOdpadyRW(this, 1, this.Magazyn, this.KontrahentOdbierajacy == null ? "" : this.KontrahentOdbierajacy.Nazwa, zaokrDokumenty, zaokrDokumentyObliczeniaNbp, drukuj2wartoscina1, horizontalTabMargin, true, UUID, true);

            if (Podglad == true)
            {
                raport.CreateDocument();
                raport.ShowPreviewDialog();
            }
            else
            {
                raport.Print(Drukarki.Drukarka(19));
            }
        }

        /// <summary>
        /// Walks every document with IloscTowaru 0 in Session.DefaultSession and builds its report
        /// with the same settings as the UUID overload of Drukuj. For each one it creates the
        /// report document once, disposes the report and saves the document. A failure on one
        /// document goes to Debug output, and the loop moves on to the next.
        /// </summary>
        public static void SprawdzWydruki()
        {
            DevExpress.Xpo.Session session = DevExpress.Xpo.Session.DefaultSession;

            dynamic zaokrDokumenty = session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'OdpadyZaokrDoPLN'");
            dynamic zaokrDokumentyObliczeniaNbp = session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'OdpadyZaokrObliczonyKursDoPLN'");
            dynamic drukuj2wartoscina1 = session.ExecuteScalar("select case WartoscParametru when 'Tak' then 1 else 2 end from Ustawienia where Parametr = 'Odpady2wydrukiNa1Dokument'");
            dynamic horizontalTabMargin = session.ExecuteScalar("select WartoscParametru from Ustawienia where Parametr = 'OdpadyHorizontalTabMargin'");

            foreach (var rw in session.Query<xRWOdpady>().Where(p => p.IloscTowaru == 0))
            {
                Raporty.xRWOdpady.rapOdpadyRW raport = new Raporty.xRWOdpady.rapOdpadyRW(rw, rw.Firma == null ? 0 : rw.Firma.Id, rw.Magazyn, rw.KontrahentOdbierajacy == null ? "" : rw.KontrahentOdbierajacy.Nazwa, zaokrDokumenty, zaokrDokumentyObliczeniaNbp, drukuj2wartoscina1, horizontalTabMargin, false, "", rw.Zaksiegowano);

                try
                {
                    raport.CreateDocument();
                    raport.Dispose();

                    rw.Save();
                }
                catch (Exception ex)
                {
                    Debug.Write(ex.ToString());
                }
            }
        }
    
        /// <summary>
        /// Read-only aliases: PozycjeDokumentu returns the same Pozycje collection instance, and
        /// MasaTowaru returns IloscTowaru unchanged rather than the IloscTowaru_Mg value.
        /// </summary>
        [NonPersistent]
        public XPCollection<xRWOdpady_Pozycja> PozycjeDokumentu => Pozycje;
        [NonPersistent]
        public decimal MasaTowaru => IloscTowaru;
        /// <summary>The document's record number in the trade (ERP) layer: its Id.</summary>
        [PersistentAlias("Id")]
        public int RWOdpadyRecNum => Id;
    }
}
