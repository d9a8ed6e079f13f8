/*
 * Lists equipment records (Sprzet) in a grid whose rows expand into their waste definitions, and
 * runs the list's toolbar commands against Program.Baza_Danych. When the form is shown it binds a
 * fresh collection of every Sprzet record and hides the price and VAT columns unless
 * Opcje.Sprzet_Ceny is 0. If a caller set KodOdpadu, the list is also filtered on it, and xModel
 * gives back the focused row. Add, change, delete and copy work on the grid's collection Dane. The
 * import and bulk-update commands each load their own collection or file, match records on Kod
 * where they look them up, and save one record at a time. Closing the form stores the grid
 * settings under the form's name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.IO;
using System.Xml;

namespace Allemex.Odpady
{
    public class Sprzet_Lista : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the form's title as it was when the form was shown; the attribute hides it from
        /// the debugger's variable views.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        string ogl;

        public Sprzet_Lista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When set before the form is shown, the Kod odpadu column is filtered with the expression
        /// Program.Czesci_Wyrazenia builds from it, and null leaves the list unfiltered. The filter
        /// is applied only in the Shown handler, so setting it later changes nothing.
        /// </summary>
        public string KodOdpadu { get; set; }

        private void Sprzet_Lista_Shown(object sender, EventArgs e)
        {
            // Replaces the collection the designer bound with one over Program.Baza_Danych; null
            // criteria loads every Sprzet record. The Dane field itself is reassigned, so refresh,
            // add, delete and copy all act on this collection once the grid is rebound below.
            Dane = new XPCollection(Program.Baza_Danych, typeof(Sprzet), null);

            Lista.DataSource = Dane;
            ogl = this.Text;

            // Net price and VAT columns are shown only when Opcje.Sprzet_Ceny is 0; any other
            // value hides both.
            Pozycje_WidokListy.Columns["CenaNetto"].Visible = (Program.Opcje.Sprzet_Ceny == 0 ? true : false);
            Pozycje_WidokListy.Columns["NazwaStawkiVAT"].Visible = (Program.Opcje.Sprzet_Ceny == 0 ? true : false);

            if (KodOdpadu != null)
            {
                Pozycje_WidokListy.ActiveFilter.Add(Sprzet_Lista_KodOdpadu, Allemex.Program.Czesci_Wyrazenia(KodOdpadu));
                Pozycje_WidokListy.ActiveFilterEnabled = true;
            }
        }

        /// <summary>
        /// The Sprzet in the focused grid row, or null when the grid has no focused data row.
        /// </summary>
        public Sprzet xModel { get { return (Sprzet)Pozycje_WidokListy.GetFocusedRow(); } }

        /// <summary>
        /// The OK button also carries DialogResult OK and is the form's AcceptButton, so a form
        /// opened modally returns OK when it closes here.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Re-reads the grid's collection from the database, which picks up records the import
        /// commands saved, since they do not add to Dane.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        /// <summary>
        /// Creates a record in the application's unit of work and opens its editor. Result 0 saves
        /// it and adds it to the grid's collection; result 1 saves it without adding it, so it
        /// shows only after a refresh; any other result neither saves nor adds it here.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Sprzet p = new Sprzet(Program.Baza_Danych.UnitOfWork);
            switch (p.Edit())
            {
                case 0:
                    p.Save();
                    Dane.Add(p);
                    break;
                case 1:
                    p.Save();
                break;
            }
        }

        /// <summary>
        /// Opens the editor for the focused record, passing true when
        /// Opcje.DefinicjeSprzetu_Transakcje is nonzero; only result 1 is followed by a save here.
        /// </summary>
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Sprzet p = (Sprzet)Pozycje_WidokListy.GetFocusedRow();
            if (p == null) return;
            switch (p.Edit(Program.Opcje.DefinicjeSprzetu_Transakcje == 0 ? false : true))
            {
                case 1:
                    p.Save();
                    break;
            }
        }

        /// <summary>
        /// Deletion runs only after Program.Menu.Potwierdzenie agrees. BeginUpdate and EndUpdate in
        /// try/finally stop per-row repainting and restore the grid even if a delete throws.
        /// </summary>
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Program.Menu.Potwierdzenie(Program.Opcje.Potwierdzenia_UsuwanieZaznaczonychKartotek, Program.Opcje, this.Text, "Czy chcesz usunąć zaznaczone kartotki?", "Potwierdź usunięcie", null))
            {
                Sprzet p;
                Pozycje_WidokListy.BeginUpdate();
                try
                {
                    // Each selected definition is deleted and its row removed, which drops it from the
                    // selection, so index 0 moves on to the next one. The loop ends when nothing is selected.
                    while ((p = (Sprzet)Pozycje_WidokListy.GetSelectedRow(0)) != null)
                    {
                        p.Delete();
                        Dane.Remove(p);
                    }
                }
                finally { Pozycje_WidokListy.EndUpdate(); }
            }
        }

        /// <summary>
        /// Copies equipment records from another database file the user picks. LoadObjectSpace
        /// opens that file as a session, and a null result ends the import with no message.
        /// </summary>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog Okno = new System.Windows.Forms.OpenFileDialog();

            if (Okno.ShowDialog() == DialogResult.OK)
            {
                string Nazwa = Okno.FileName;

                Session OS = Allemex.Program.Formatki.LoadObjectSpace(Nazwa);

                if (OS != null)
                {
                    Sprzet sprzet_importowany = null;

                    // Every Sprzet in the source is read. A record is copied only when no record
                    // with the same Kod exists in the target, so existing records are never
                    // overwritten.
                    XPCollection Lista = new XPCollection(OS, typeof(Sprzet));

                    foreach (Sprzet p in Lista)
                    {
                        if (Allemex.Program.Baza_Danych.FindObject(typeof(Sprzet), new BinaryOperator("Kod", p.Kod)) == null)
                        {
                            // Only name, Kod and PKWiU come from the source. The VAT name '8',
                            // units 'szt.', minimum 0 and both conversion factors 1 are fixed
                            // defaults, and the name also fills NazwyTowaruPokrewnego. Unlike
                            // Dodaj, the record is created on Program.Baza_Danych itself rather
                            // than its UnitOfWork.
                            sprzet_importowany = new Sprzet(Allemex.Program.Baza_Danych);
                            sprzet_importowany.Nazwa = p.Nazwa;
                            sprzet_importowany.Kod = p.Kod;
                            sprzet_importowany.NazwaStawkiVAT = "8";
                            sprzet_importowany.KodPKWIU = p.KodPKWIU;
                            sprzet_importowany.jdmPrzychodu = "szt.";
                            sprzet_importowany.jdmRozchodu = "szt.";
                            sprzet_importowany.StanMinimalny = 0;
                            sprzet_importowany.PrzelicznikPrzychod = 1;
                            sprzet_importowany.PrzelicznikRozchod = 1;
                            sprzet_importowany.NazwyTowaruPokrewnego = p.Nazwa;
                            sprzet_importowany.Save();
                        }
                    }

                    DevExpress.XtraEditors.XtraMessageBox.Show("Import został zakończony!", "Import danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Stores the grid's settings through Opcje.ZapiszUstawieniaSiatki under this form's Name.
        /// </summary>
        private void Sprzet_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            Opcje.ZapiszUstawieniaSiatki(this.Pozycje_WidokListy, this.Name);
        }

        /// <summary>
        /// Writes every Sprzet record to a user-chosen XML file. The local collection shadows the
        /// Dane field, so the export ignores the grid's filter and selection. The writer is closed
        /// in finally even if Save throws, and the message appears only when Save returns.
        /// </summary>
        private void MenuEksportuj_XML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog Okno = new System.Windows.Forms.SaveFileDialog();

            Okno.Title = "Wybierz nazwę docelowego pliku XML";
            Okno.DefaultExt = "xml";
            Okno.FileName = "listaSprzetu.xml";
            if (Okno.ShowDialog() == DialogResult.OK)
            {
                DevExpress.Xpo.XPCollection Dane = new DevExpress.Xpo.XPCollection(Program.Baza_Danych, typeof(Sprzet));
                XmlTextWriter xw = null;
                xw = new XmlTextWriter(Okno.FileName, null);
                try
                {
                    Dane.Save(xw);
                }
                finally { xw.Close(); }
                DevExpress.XtraEditors.XtraMessageBox.Show("Eksport został ukończony pomyślnie!", "Eksport zakończony!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reads the chosen file twice. The Sprzet table creates equipment records whose Kod is
        /// missing, then the Sprzet_Odpady table adds waste definitions to the equipment each row
        /// names. Grid data updates are suspended for the whole import.
        /// </summary>
        private void MenuImportuj_PlikXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog Okno = new System.Windows.Forms.OpenFileDialog();

            Okno.DefaultExt = "xml";
            Okno.FileName = "listaSprzetu.xml";
            Okno.Title = "Wybierz plik importu XML";

            if (Okno.ShowDialog() == DialogResult.OK)
            {
                Pozycje_WidokListy.BeginDataUpdate();
                Sprzet sprzet_importowany = null;

                DataSet Rekordy = new DataSet();
                Rekordy.ReadXml(Okno.FileName);

                // The file must contain a Sprzet table, or the indexer returns null and the loop
                // throws. Kod values already in the database are skipped, so those records keep
                // their current values.
                foreach (DataRow Wiersz in Rekordy.Tables["Sprzet"].Rows)
                {
                    sprzet_importowany = (Sprzet)Program.Baza_Danych.FindObject(typeof(Sprzet), new BinaryOperator("Kod", Wiersz["Kod"]));
                    if (sprzet_importowany == null)
                    {
                        // Each cast needs the column to be present and to hold a value of that
                        // type. A missing column, a DBNull or another type throws and ends the
                        // import, and the records saved before it stay. Two columns, samoukladanie
                        // and def_nazwy, are named differently from their properties.
                        sprzet_importowany = new Sprzet(Program.Baza_Danych.UnitOfWork);
                        sprzet_importowany.Kod = (string)Wiersz["Kod"];
                        sprzet_importowany.Nazwa = (string)Wiersz["Nazwa"];
                        sprzet_importowany.NazwaStawkiVAT = (string)Wiersz["NazwaStawkiVAT"];
                        sprzet_importowany.KodPKWIU = (string)Wiersz["KodPKWIU"];
                        sprzet_importowany.jdmPrzychodu = (string)Wiersz["jdmPrzychodu"];
                        sprzet_importowany.jdmRozchodu = (string)Wiersz["jdmRozchodu"];
                        sprzet_importowany.StanMinimalny = (decimal)Wiersz["StanMinimalny"];
                        sprzet_importowany.PrzelicznikPrzychod = (decimal)Wiersz["PrzelicznikPrzychod"];
                        sprzet_importowany.PrzelicznikRozchod = (decimal)Wiersz["PrzelicznikRozchod"];
                        sprzet_importowany.BrakCeny = (int)Wiersz["BrakCeny"];
                        sprzet_importowany.Uwagi = (string)Wiersz["Uwagi"];
                        sprzet_importowany.Numer = (int)Wiersz["Numer"];
                        sprzet_importowany.moj_SamoukladanieSprzetu = (int)Wiersz["samoukladanie"];
                        sprzet_importowany.definicjaAutomatycznejNazwy = (string)Wiersz["def_nazwy"];
                        sprzet_importowany.NazwyTowaruPokrewnego = (string)Wiersz["NazwyTowaruPokrewnego"];
                        sprzet_importowany.NumerFavor = (int)Wiersz["NumerFavor"];
                        sprzet_importowany.NazwaProducenta = (string)Wiersz["NazwaProducenta"];
                        sprzet_importowany.KodProducenta = (string)Wiersz["KodProducenta"];
                        sprzet_importowany.ZestawView = (int)Wiersz["ZestawView"];
                        sprzet_importowany.UkrycVViewPajaka = (int)Wiersz["UkrycVViewPajaka"];
                        sprzet_importowany.KoszPowrotu = (decimal)Wiersz["KoszPowrotu"];
                        sprzet_importowany.UsunOpakowanie = (int)Wiersz["UsunOpakowanie"];
                        sprzet_importowany.TowarKomplet = (int)Wiersz["TowarKomplet"];
                        sprzet_importowany.KodKreskowy = (string)Wiersz["KodKreskowy"];
                        sprzet_importowany.NazwaKreskowa = (string)Wiersz["NazwaKreskowa"];
                        sprzet_importowany.WielkoscLadunkowa = (int)Wiersz["WielkoscLadunkowa"];
                        sprzet_importowany.Save();
                    }
                }

                // With CheckCharacters off, the reader does not reject characters that XML does
                // not allow.
                XmlReaderSettings xml_Settings = new XmlReaderSettings()
                {
                    CheckCharacters = false,
                };

                FileStream xml_file = new FileStream(Okno.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                XmlReader xml_utf = XmlReader.Create(xml_file, xml_Settings);

                DataSet Rekordy2 = new DataSet();
                // The schema is read first so the second read types the columns from it. The
                // reader is then closed, but a reader created over a stream does not close it by
                // default, so the same FileStream is rewound to position 0 for a new reader.
                Rekordy2.ReadXmlSchema(xml_utf);
                xml_utf.Close();
                xml_file.Position = 0;
                xml_utf = XmlReader.Create(xml_file, xml_Settings);
                Rekordy2.ReadXml(xml_utf);

                // Each definition row names its equipment through the Sprzet.kod column, and rows
                // whose Kod is not found are skipped. No existing definition is looked up, so
                // every row becomes a new definition, and importing the same file twice adds them
                // twice.
                foreach (DataRow Wiersz in Rekordy2.Tables["Sprzet_Odpady"].Rows)
                {
                    sprzet_importowany = (Sprzet)Program.Baza_Danych.FindObject(typeof(Sprzet), new BinaryOperator("Kod", Wiersz["Sprzet.kod"]));
                    if (sprzet_importowany != null)
                    {
                        // The row's column names are the Persistent column names of Sprzet_Odpady.
                        Sprzet_Odpady Definicja = new Sprzet_Odpady(Program.Baza_Danych.UnitOfWork);
                        Definicja.Nazwa = (string)Wiersz["nazwa"];
                        Definicja.KodOdpadu = (string)Wiersz["kod_odpadu"];
                        Definicja.RodzajOdpadu = (string)Wiersz["rodzaj_odpadu"];
                        Definicja.MasaOdpadu = (decimal)Wiersz["masa_odpadu"];
                        Definicja.CenaNetto = (decimal)Wiersz["cena_netto"];
                        Definicja.TypPozycji = (int)Wiersz["typ_pozycji"];
                        Definicja.Sprzet = sprzet_importowany;
                        Definicja.Save();
                    }
                }

                xml_utf.Dispose();
                Pozycje_WidokListy.EndDataUpdate();
            }
        }

        /// <summary>
        /// Double-clicking a cell of the PKWiU column runs the group assignment for the focused
        /// row, and clicks elsewhere do nothing. The mouse position is converted to the grid's
        /// client coordinates for the hit test.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo Info = Pozycje_WidokListy.CalcHitInfo(Lista.PointToClient(MousePosition));
            if (Info.Column == Sprzet_Lista_KodPKWIU) MenuSpecjalne_PrzypiszGrupe_ItemClick(sender, null);
        }

        /// <summary>
        /// Fills price, PKWiU and supplier origin for the focused record. When the record has waste
        /// definitions, the first one's code gives a starting price from Sprzet_HTML.CenaTowaru for
        /// the default warehouse, kept only when it is above 1.
        /// </summary>
        private void MenuSpecjalne_PrzypiszGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Sprzet p = (Sprzet)Pozycje_WidokListy.GetFocusedRow();
            if (p == null) return;

            Grupa_Towarowa G = new Grupa_Towarowa();
            decimal cena;
            int vat_do_ceny;
            decimal stawkavat;

            if (p.InstancjeDefinicji.Count > 0)
            {
                decimal s = Sprzet_HTML.CenaTowaru(p.InstancjeDefinicji[0].KodOdpadu, Program.Opcje.DefinicjeSprzetu_DomyslnyMagazyn);
                if (s > 1) p.CenaTowaru = s;
                try
                {
                    // Split treats each character of the string as a separate separator, so the
                    // code is cut at every O, 8, 3 or N and the second piece becomes the PKWiU
                    // code: 'AB3C' gives 'AB' and 'C', so 'C'. A code with no separator, or a null
                    // code, throws inside the try, and the catch leaves KodPKWIU as it was.
                    string[] wartosci = p.InstancjeDefinicji[0].KodOdpadu.Split("O83N".ToCharArray());
                    p.KodPKWIU = wartosci[1];
                }
                catch { }
            }
            // A true result supplies the price and supplier data through the out parameters.
            // Nothing changes when that price equals the current one, but the success message
            // still shows.
            if (Allemex_Api.Sprzet.PobierzCene(p.Kod, out cena, out G, out vat_do_ceny, out stawkavat, p.KodPKWIU, p.KodPKWIU))
            {
                if (p.CenaTowaru != cena)
                {
                    p.ZrodloPochodzenia_IdDostawcy = G.NumerDostawcy;
                    p.ZrodloPochodzenia_NazwaDostawcy = G.NazwaDostawcy;
                    p.ZrodloPochodzenia_MagazynDostawcy = G.MagazynDostawcy;
                    p.ZrodloPochodzenia_OpisMagazynu = G.OpisMagazynu;
                    p.ZrodloPochodzenia_SposobIDataZakupu = G.SposobIDataZakupu;
                    p.ZrodloPochodzenia_DataWaznosci = G.DataWaznosci;
                    p.CenaTowaru = cena;
                    p.Save();

                    // A position is built from the new price and stored together with the record.
                    Allemex.Odpady.Pozycja Item = new Allemex.Odpady.Pozycja();
                    Item.CenaNetto = p.CenaTowaru;
                    Item.Kod = p.Kod;
                    Item.StawkaVAT = p.NazwaStawkiVAT;
                    Item.Nazwa = p.Nazwa;

                    // When vat_do_ceny is 0, the price is taken as gross and turned into net. With
                    // 108 and ZwrocStawke giving 8: 108 / 1.08 = 100.00 net, then 100.00 × 1.08 =
                    // 108.00 gross. With vat_do_ceny 1 the 108 stays net and the gross is 116.64.
                    if (vat_do_ceny == 0) Item.CenaNetto = Item.CenaNetto / (1.0M + (Allemex.Opcje.ZwrocStawke(p.NazwaStawkiVAT) / 100.0M));
                    Item.CenaNetto = Math.Round(Item.CenaNetto, 2);
                    Item.CenaBrutto = Item.CenaNetto * (1.0M + (Allemex.Opcje.ZwrocStawke(p.NazwaStawkiVAT) / 100.0M));
                    Item.CenaBrutto = Math.Round(Item.CenaBrutto, 2);

                    Allemex.Program.Baza_Danych.Store(Item);
                    Allemex.Program.Baza_Danych.Store(p);
                }
            }
            else if (p.InstancjeDefinicji.Count > 0)
            {
                // Without a true result, the first definition's net price becomes the record's
                // price. With neither a price nor definitions, the method returns with no message.
                p.CenaTowaru = p.InstancjeDefinicji[0].CenaNetto;
                p.Save();
            }
            else return;

            MessageBox.Show(this, "Grupa towarowa została pomyślnie przypisana.");
        }

        /// <summary>
        /// Holding Shift while picking this item exports in the older xls format; otherwise it
        /// writes xlsx, the same as the XLSX item.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Shift) Opcje.EksportDoExcela(Pozycje_WidokListy, "", 0, "xls");
            else Opcje.EksportDoExcela(Pozycje_WidokListy, "", 0, "xlsx");
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Opcje.EksportDoExcela(Pozycje_WidokListy, "", 0, "xlsx");
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Opcje.EksportDoPdf(Pozycje_WidokListy);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The print header is 'Karta towaru', followed by a tab and the text from
            // ZwrocNapisWydruku when that text is not empty.
            string str = Opcje.ZwrocNapisWydruku(Opcje.Enum_Podmiot());

            Opcje.Drukuj(Pozycje_WidokListy, "Karta towaru" + (str.Length > 0 ? "\t" + str : ""), @"ALLEMEX\StalyLogo.gif");
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds the same header as printing but opens a preview instead.
            string str = Opcje.ZwrocNapisWydruku(Opcje.Enum_Podmiot());

            Opcje.Podglad(Pozycje_WidokListy, "Karta towaru" + (str.Length > 0 ? "\t" + str : ""), @"ALLEMEX\StalyLogo.gif");
        }

        /// <summary>
        /// Updates the VAT name and price of existing records from a CSV file. Program.ImportujCSV
        /// runs first on the chosen file. The table adapter then reads through the OLE DB text
        /// driver, whose Data Source is the file's folder, taking the first line as column names.
        /// </summary>
        private void MenuImportuj_CSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog okno = new OpenFileDialog();
            okno.Filter = "Karta Towarowa CSV (*.csv)|*.csv";
            okno.Multiselect = false;
            if (okno.ShowDialog(this) == DialogResult.Cancel) return;

            Allemex.Program.ImportujCSV(okno.FileName);

            Dane_CsvDataTableAdapter adapterA = new Dane_CsvDataTableAdapter();
            adapterA.Connection.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path.GetDirectoryName(okno.FileName) + ";Extended Properties='text;HDR=Yes;FMT=Delimited'";
            adapterA.Fill(Program.Baza_Danych_Csv.Dane_Csv);

            for (int i = 0; i < Program.Baza_Danych_Csv.Dane_Csv.Rows.Count; i++)
            {
                Dane_CsvRow wiersz = (Dane_CsvRow)Program.Baza_Danych_Csv.Dane_Csv.Rows[i];

                // A row is applied only when IskStatus is '5' and IskAkcja is 'P' or 'M', so
                // status '5' with action 'U' is skipped. Codes are matched after trimming. A code
                // with no matching record is skipped, so this import never creates records.
                if (!wiersz.IskStatus.Equals("5") || !(wiersz.IskAkcja.Equals("P") || wiersz.IskAkcja.Equals("M"))) continue;

                Sprzet Produkt;
                Produkt = (Sprzet)Program.Baza_Danych.FindObject(typeof(Sprzet), new BinaryOperator("Kod", wiersz.IskIndeks.Trim()), true, true);

                if (Produkt == null) continue;
                Produkt.NazwaStawkiVAT = wiersz.IskFvat_Pogrubioned4;
                Produkt.CenaTowaru = wiersz.IskCenaZak;

                Produkt.Save();

            }

            MessageBox.Show("Import Kartotek Towarowych zakończony!");

        }

        /// <summary>
        /// Same flow as the first CSV import for a second layout. Rows apply only when Id is '7'
        /// and ISKLASY is '1'; they are matched on the trimmed ISKOD and take VAT from ISKVAT and
        /// price from ISKCENA.
        /// </summary>
        private void MenuImportuj_CSV2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog okno = new OpenFileDialog();
            okno.Filter = "Karta Towarowa CSV (*.csv)|*.csv";
            okno.Multiselect = false;
            if (okno.ShowDialog(this) == DialogResult.Cancel) return;

            Allemex.Program.ImportujCSV(okno.FileName);

            Dane_CsvDataTableAdapter adapterA = new Dane_CsvDataTableAdapter();
            adapterA.Connection.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path.GetDirectoryName(okno.FileName) + ";Extended Properties='text;HDR=Yes;FMT=Delimited'";
            adapterA.Fill(Program.Baza_Danych_Csv.Dane_Csv);

            for (int i = 0; i < Program.Baza_Danych_Csv.Dane_Csv.Rows.Count; i++)
            {
                Dane_CsvRow wiersz = (Dane_CsvRow)Program.Baza_Danych_Csv.Dane_Csv.Rows[i];

                if (!wiersz.Id.Equals("7") || !(wiersz.ISKLASY.Equals("1"))) continue;

                Sprzet Produkt;
                Produkt = (Sprzet)Program.Baza_Danych.FindObject(typeof(Sprzet), new BinaryOperator("Kod", wiersz.ISKOD.Trim()), true, true);

                if (Produkt == null) continue;
                Produkt.NazwaStawkiVAT = wiersz.ISKVAT;
                Produkt.CenaTowaru = wiersz.ISKCENA;

                Produkt.Save();

            }

            MessageBox.Show("Import Kartotek Towarowych zakończony!");

        }

        /// <summary>
        /// After confirmation, every record with VAT name '0' is moved to '8'. Then every waste
        /// definition of every record, changed or not, has its net price divided by one plus the
        /// record's rate. At a rate of 8, 108 becomes 100, and running the command again divides
        /// again, turning 100 into about 92.59.
        /// </summary>
        private void MenuSpecjalne_ZmienStawke_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Czy chcesz ustawić po 8% VAT?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                XPCollection Sprzety = new XPCollection(Program.Baza_Danych, typeof(Sprzet));

                foreach (Sprzet p in Sprzety)
                {
                    if (p.NazwaStawkiVAT.Equals("0")) p.NazwaStawkiVAT = "8";
                    foreach (Sprzet_Odpady p1 in p.InstancjeDefinicji) p1.CenaNetto = p1.CenaNetto / (1.0M + (Opcje.ZwrocStawke(p.NazwaStawkiVAT) / 100.0M));
                    p.Save();
                }
            }
        }

        /// <summary>
        /// Copies the focused record through Program.ZrobKopie, saves the copy and reloads the grid
        /// so the copy appears.
        /// </summary>
        private void Przycisk_Kopia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Sprzet P1 = (Sprzet)Pozycje_WidokListy.GetFocusedRow();
            Sprzet P2 = Allemex.Program.ZrobKopie(P1, true);
            P2.Save();
            Dane.Reload();
        }

        /// <summary>
        /// Sets both units to 'szt' on every record whose incoming unit is not 'szt', compared
        /// ignoring case. A null unit, or the 'szt.' the database import writes, differs and is
        /// rewritten. The message reports how many records were saved.
        /// </summary>
        private void MenuSpecjalne_PrzypiszJednostke_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XPCollection Kartoteki = new XPCollection(Program.Baza_Danych, typeof(Sprzet), null);

            int zmiany = 0;
            foreach (Sprzet p in Kartoteki)
            {
                if (!string.Equals(p.jdmPrzychodu, "szt", StringComparison.OrdinalIgnoreCase))
                {
                    p.jdmPrzychodu = "szt";
                    p.jdmRozchodu = "szt";
                    p.Save();
                    zmiany++;
                }
            }

            DevExpress.XtraEditors.XtraMessageBox.Show("Aktualizacja zakończona pomyślnie to nowa jednostka miary to 'szt' dla " + zmiany.ToString() + " kartotek towarowych.", "Aktualizacja zakończona!", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The grid's data source. The designer binds an empty collection, and Sprzet_Lista_Shown
        /// replaces it.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Views.Grid.GridView Pozycje_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_Lista_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_Lista_KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_Lista_RodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_Lista_NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_Lista_NazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_Lista_NumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_Lista_NazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_Lista_ZrodloPochodzenia_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_Lista_CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn Sprzet_Lista_KodPKWIU;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu1;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu1;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto1;
        private DevExpress.XtraGrid.Columns.GridColumn colTypPozycji;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XML;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_PlikXML;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszGrupe;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaTowaru;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_CSV;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_CSV2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZmienStawke;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaStawkiVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colNieaktywny;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Kopia;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszJednostke;

        /// <summary>
        /// Disposing components also disposes the bar manager created in it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the master view Pozycje_WidokListy over Sprzet records and a detail level on the
        /// InstancjeDefinicji relation, shown with WidokListy, so each row expands into its waste
        /// definitions. The master view allows selecting several rows, which delete relies on.
        /// Neither view is editable, so changes go through the editor and the menu commands.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.Pozycje_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Sprzet_Lista_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_Lista_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_Lista_RodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_Lista_NumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_Lista_NazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_Lista_NumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_Lista_NazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_Lista_ZrodloPochodzenia_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_Lista_CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sprzet_Lista_KodPKWIU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaStawkiVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNieaktywny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajOdpadu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypPozycji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Kopia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_PlikXML = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_CSV = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_CSV2 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XML = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_PrzypiszGrupe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_ZmienStawke = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszJednostke = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pozycje_WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 536);
            this.layoutControl1.TabIndex = 0;
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Sprzet);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
                new DevExpress.XtraGrid.GridLevelNode() { LevelTemplate = this.WidokListy, RelationName = "InstancjeDefinicji" }});
            this.Lista.Location = new System.Drawing.Point(12, 12);
            this.Lista.MainView = this.Pozycje_WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(876, 486);
            this.Lista.TabIndex = 4;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.WidokListy,
                this.Pozycje_WidokListy});
            // 
            // Pozycje_WidokListy
            // 
            this.Pozycje_WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.Sprzet_Lista_Nazwa,
                this.Sprzet_Lista_KodOdpadu,
                this.Sprzet_Lista_RodzajOdpadu,
                this.Sprzet_Lista_NumerGrupy,
                this.Sprzet_Lista_NazwaGrupy,
                this.Sprzet_Lista_NumerRodzaju,
                this.Sprzet_Lista_NazwaRodzaju,
                this.Sprzet_Lista_ZrodloPochodzenia_Opis,
                this.Sprzet_Lista_CenaNetto,
                this.Sprzet_Lista_KodPKWIU,
                this.colGrupaTowaru,
                this.colNazwaStawkiVAT,
                this.colNieaktywny,
                this.colJednostka});
            this.Pozycje_WidokListy.GridControl = this.Lista;
            this.Pozycje_WidokListy.Name = "Pozycje_WidokListy";
            this.Pozycje_WidokListy.OptionsBehavior.Editable = false;
            this.Pozycje_WidokListy.OptionsSelection.MultiSelect = true;
            this.Pozycje_WidokListy.OptionsView.ShowAutoFilterRow = true;
            this.Pozycje_WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // Sprzet_Lista_Nazwa
            // 
            this.Sprzet_Lista_Nazwa.Caption = "Nazwa";
            this.Sprzet_Lista_Nazwa.FieldName = "Nazwa";
            this.Sprzet_Lista_Nazwa.Name = "Sprzet_Lista_Nazwa";
            this.Sprzet_Lista_Nazwa.Visible = true;
            this.Sprzet_Lista_Nazwa.VisibleIndex = 0;
            // 
            // Sprzet_Lista_KodOdpadu
            // 
            this.Sprzet_Lista_KodOdpadu.Caption = "Kod odpadu";
            this.Sprzet_Lista_KodOdpadu.FieldName = "KodOdpadu";
            this.Sprzet_Lista_KodOdpadu.Name = "Sprzet_Lista_KodOdpadu";
            this.Sprzet_Lista_KodOdpadu.Visible = true;
            this.Sprzet_Lista_KodOdpadu.VisibleIndex = 1;
            // 
            // Sprzet_Lista_RodzajOdpadu
            // 
            this.Sprzet_Lista_RodzajOdpadu.Caption = "Rodzaj odpadu";
            this.Sprzet_Lista_RodzajOdpadu.FieldName = "RodzajOdpadu";
            this.Sprzet_Lista_RodzajOdpadu.Name = "Sprzet_Lista_RodzajOdpadu";
            this.Sprzet_Lista_RodzajOdpadu.Visible = true;
            this.Sprzet_Lista_RodzajOdpadu.VisibleIndex = 2;
            // 
            // Sprzet_Lista_NumerGrupy
            // 
            this.Sprzet_Lista_NumerGrupy.Caption = "Numer grupy";
            this.Sprzet_Lista_NumerGrupy.FieldName = "NumerGrupy";
            this.Sprzet_Lista_NumerGrupy.Name = "Sprzet_Lista_NumerGrupy";
            this.Sprzet_Lista_NumerGrupy.Visible = true;
            this.Sprzet_Lista_NumerGrupy.VisibleIndex = 3;
            // 
            // Sprzet_Lista_NazwaGrupy
            // 
            this.Sprzet_Lista_NazwaGrupy.Caption = "Nazwa grupy";
            this.Sprzet_Lista_NazwaGrupy.FieldName = "NazwaGrupy";
            this.Sprzet_Lista_NazwaGrupy.Name = "Sprzet_Lista_NazwaGrupy";
            this.Sprzet_Lista_NazwaGrupy.Visible = true;
            this.Sprzet_Lista_NazwaGrupy.VisibleIndex = 4;
            // 
            // Sprzet_Lista_NumerRodzaju
            // 
            this.Sprzet_Lista_NumerRodzaju.Caption = "Numer rodzaju";
            this.Sprzet_Lista_NumerRodzaju.FieldName = "NumerRodzaju";
            this.Sprzet_Lista_NumerRodzaju.Name = "Sprzet_Lista_NumerRodzaju";
            this.Sprzet_Lista_NumerRodzaju.Visible = true;
            this.Sprzet_Lista_NumerRodzaju.VisibleIndex = 5;
            // 
            // Sprzet_Lista_NazwaRodzaju
            // 
            this.Sprzet_Lista_NazwaRodzaju.Caption = "Nazwa rodzaju";
            this.Sprzet_Lista_NazwaRodzaju.FieldName = "NazwaRodzaju";
            this.Sprzet_Lista_NazwaRodzaju.Name = "Sprzet_Lista_NazwaRodzaju";
            this.Sprzet_Lista_NazwaRodzaju.Visible = true;
            this.Sprzet_Lista_NazwaRodzaju.VisibleIndex = 6;
            // 
            // Sprzet_Lista_ZrodloPochodzenia_Opis
            // 
            this.Sprzet_Lista_ZrodloPochodzenia_Opis.Caption = "Źródło pochodzenia";
            this.Sprzet_Lista_ZrodloPochodzenia_Opis.FieldName = "ZrodloPochodzenia_Opis";
            this.Sprzet_Lista_ZrodloPochodzenia_Opis.Name = "Sprzet_Lista_ZrodloPochodzenia_Opis";
            this.Sprzet_Lista_ZrodloPochodzenia_Opis.Visible = true;
            this.Sprzet_Lista_ZrodloPochodzenia_Opis.VisibleIndex = 7;
            // 
            // Sprzet_Lista_CenaNetto
            // 
            this.Sprzet_Lista_CenaNetto.Caption = "Cena netto";
            this.Sprzet_Lista_CenaNetto.FieldName = "CenaNetto";
            this.Sprzet_Lista_CenaNetto.Name = "Sprzet_Lista_CenaNetto";
            this.Sprzet_Lista_CenaNetto.Visible = true;
            this.Sprzet_Lista_CenaNetto.VisibleIndex = 8;
            // 
            // Sprzet_Lista_KodPKWIU
            // 
            this.Sprzet_Lista_KodPKWIU.Caption = "PKWiU";
            this.Sprzet_Lista_KodPKWIU.FieldName = "KodPKWIU";
            this.Sprzet_Lista_KodPKWIU.Name = "Sprzet_Lista_KodPKWIU";
            this.Sprzet_Lista_KodPKWIU.Visible = true;
            this.Sprzet_Lista_KodPKWIU.VisibleIndex = 9;
            // 
            // colGrupaTowaru
            // 
            this.colGrupaTowaru.Caption = "Grupa towaru";
            this.colGrupaTowaru.FieldName = "GrupaTowaru";
            this.colGrupaTowaru.Name = "colGrupaTowaru";
            this.colGrupaTowaru.Visible = true;
            this.colGrupaTowaru.VisibleIndex = 10;
            // 
            // colNazwaStawkiVAT
            // 
            this.colNazwaStawkiVAT.Caption = "VAT";
            this.colNazwaStawkiVAT.FieldName = "NazwaStawkiVAT";
            this.colNazwaStawkiVAT.Name = "colNazwaStawkiVAT";
            this.colNazwaStawkiVAT.Visible = true;
            this.colNazwaStawkiVAT.VisibleIndex = 11;
            // 
            // colNieaktywny
            // 
            this.colNieaktywny.Caption = "Nieaktywny";
            this.colNieaktywny.FieldName = "Nieaktywny";
            this.colNieaktywny.Name = "colNieaktywny";
            this.colNieaktywny.Visible = true;
            this.colNieaktywny.VisibleIndex = 12;
            // 
            // colJednostka
            // 
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "jdmPrzychodu";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 13;
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwa1,
                this.colKodOdpadu1,
                this.colRodzajOdpadu1,
                this.colMasaOdpadu,
                this.colCenaNetto1,
                this.colTypPozycji});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // colNazwa1
            // 
            this.colNazwa1.Caption = "Nazwa";
            this.colNazwa1.FieldName = "Nazwa";
            this.colNazwa1.Name = "colNazwa1";
            this.colNazwa1.Visible = true;
            this.colNazwa1.VisibleIndex = 0;
            // 
            // colKodOdpadu1
            // 
            this.colKodOdpadu1.Caption = "Kod odpadu";
            this.colKodOdpadu1.FieldName = "KodOdpadu";
            this.colKodOdpadu1.Name = "colKodOdpadu1";
            this.colKodOdpadu1.Visible = true;
            this.colKodOdpadu1.VisibleIndex = 1;
            // 
            // colRodzajOdpadu1
            // 
            this.colRodzajOdpadu1.Caption = "Rodzaj odpadu";
            this.colRodzajOdpadu1.FieldName = "RodzajOdpadu";
            this.colRodzajOdpadu1.Name = "colRodzajOdpadu1";
            this.colRodzajOdpadu1.Visible = true;
            this.colRodzajOdpadu1.VisibleIndex = 2;
            // 
            // colMasaOdpadu
            // 
            this.colMasaOdpadu.Caption = "Masa odpadu";
            this.colMasaOdpadu.FieldName = "MasaOdpadu";
            this.colMasaOdpadu.Name = "colMasaOdpadu";
            this.colMasaOdpadu.Visible = true;
            this.colMasaOdpadu.VisibleIndex = 3;
            // 
            // colCenaNetto1
            // 
            this.colCenaNetto1.Caption = "Cena netto";
            this.colCenaNetto1.FieldName = "CenaNetto";
            this.colCenaNetto1.Name = "colCenaNetto1";
            this.colCenaNetto1.Visible = true;
            this.colCenaNetto1.VisibleIndex = 4;
            // 
            // colTypPozycji
            // 
            this.colTypPozycji.Caption = "Typ pozycji";
            this.colTypPozycji.FieldName = "TypPozycji_Opis";
            this.colTypPozycji.Name = "colTypPozycji";
            this.colTypPozycji.Visible = true;
            this.colTypPozycji.VisibleIndex = 5;
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(792, 502);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(96, 22);
            this.PrzyciskAnuluj.TabIndex = 6;
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrzyciskOK.Location = new System.Drawing.Point(692, 502);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(96, 22);
            this.PrzyciskOK.TabIndex = 5;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem3,
                this.Kontener_Pusty,
                this.Kontener_OK,
                this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 536);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(880, 490);
            this.layoutControlItem3.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.AllowHotTrack = false;
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 490);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(680, 26);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.Location = new System.Drawing.Point(680, 490);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(100, 26);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(780, 490);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(100, 26);
            this.Kontener_Anuluj.TextVisible = false;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.Przycisk_Odswiez,
                this.Przycisk_Dodaj,
                this.Przycisk_Modyfikuj,
                this.Przycisk_Usun,
                this.Przycisk_Kopia,
                this.MenuImportuj,
                this.MenuImportuj_WybranaBaza,
                this.MenuImportuj_PlikXML,
                this.MenuImportuj_CSV,
                this.MenuImportuj_CSV2,
                this.MenuEksportuj,
                this.MenuEksportuj_XML,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_PDF,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuSpecjalne,
                this.MenuSpecjalne_PrzypiszGrupe,
                this.MenuSpecjalne_ZmienStawke,
                this.MenuSpecjalne_PrzypiszJednostke});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun),
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Kopia),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne)});
            this.bar1.Text = "Narzędzia";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // Przycisk_Kopia
            // 
            this.Przycisk_Kopia.Caption = "Kopiuj";
            this.Przycisk_Kopia.Name = "Przycisk_Kopia";
            this.Przycisk_Kopia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Kopia_ItemClick);
            // 
            // MenuImportuj
            // 
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_PlikXML),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_CSV),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_CSV2)});
            this.MenuImportuj.Name = "MenuImportuj";
            // 
            // MenuImportuj_WybranaBaza
            // 
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy danych...";
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // MenuImportuj_PlikXML
            // 
            this.MenuImportuj_PlikXML.Caption = "Z pliku XML...";
            this.MenuImportuj_PlikXML.Name = "MenuImportuj_PlikXML";
            this.MenuImportuj_PlikXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_PlikXML_ItemClick);
            // 
            // MenuImportuj_CSV
            // 
            this.MenuImportuj_CSV.Caption = "Z pliku CSV...";
            this.MenuImportuj_CSV.Name = "MenuImportuj_CSV";
            this.MenuImportuj_CSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_CSV_ItemClick);
            // 
            // MenuImportuj_CSV2
            // 
            this.MenuImportuj_CSV2.Caption = "Z pliku CSV (format 2)...";
            this.MenuImportuj_CSV2.Name = "MenuImportuj_CSV2";
            this.MenuImportuj_CSV2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_CSV2_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XML),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XML
            // 
            this.MenuEksportuj_XML.Caption = "Do pliku XML...";
            this.MenuEksportuj_XML.Name = "MenuEksportuj_XML";
            this.MenuEksportuj_XML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XML_ItemClick);
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "Do pliku XLS...";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "Do pliku XLSX...";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "Do pliku PDF...";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj...";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszGrupe),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_ZmienStawke),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszJednostke)});
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            // 
            // MenuSpecjalne_PrzypiszGrupe
            // 
            this.MenuSpecjalne_PrzypiszGrupe.Caption = "Przypisz grupę towarową";
            this.MenuSpecjalne_PrzypiszGrupe.Name = "MenuSpecjalne_PrzypiszGrupe";
            this.MenuSpecjalne_PrzypiszGrupe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszGrupe_ItemClick);
            // 
            // MenuSpecjalne_ZmienStawke
            // 
            this.MenuSpecjalne_ZmienStawke.Caption = "Zmień stawkę VAT";
            this.MenuSpecjalne_ZmienStawke.Name = "MenuSpecjalne_ZmienStawke";
            this.MenuSpecjalne_ZmienStawke.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_ZmienStawke_ItemClick);
            // 
            // MenuSpecjalne_PrzypiszJednostke
            // 
            this.MenuSpecjalne_PrzypiszJednostke.Caption = "Przypisz jednostkę 'szt'";
            this.MenuSpecjalne_PrzypiszJednostke.Name = "MenuSpecjalne_PrzypiszJednostke";
            this.MenuSpecjalne_PrzypiszJednostke.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszJednostke_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Sprzet_Lista
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Sprzet_Lista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Definicje sprzętu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Sprzet_Lista_FormClosing);
            this.Shown += new System.EventHandler(this.Sprzet_Lista_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pozycje_WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Pusty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kontener_Anuluj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
