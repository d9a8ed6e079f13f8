/*
 * Lists Pojazd_Spalanie records whose Data falls in the toolbar's Od to Do day range and fills
 * that table from semicolon-separated text files in three layouts reached through five import menu
 * items. Every import callback skips lines whose vehicle field is on the ignore list, looks up a
 * Pojazd by name or registration number, parses date, distance, quantity, invoice and comment, and
 * counts existing records agreeing on at least three of four fields before creating a new one.
 * Manual add, modify and delete go through Pojazd_Spalanie_Okno and the focused row, reloading
 * Dane afterwards. All lookups, counts and new records use Dane's session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Oplaty
{
    public class Pojazd_Spalanie_ListaPozycji : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// DataOd and DataDo hold the filter bounds; only their date part is used, and the upper
        /// bound covers its whole day.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaPojazdu;
        private DevExpress.XtraGrid.Columns.GridColumn NumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajPaliwa;
        private DevExpress.XtraGrid.Columns.GridColumn NumerFaktury;
        private DevExpress.XtraGrid.Columns.GridColumn Data;
        private DevExpress.XtraGrid.Columns.GridColumn Ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn Komentarz;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_Orlen;
        private DevExpress.XtraBars.BarSubItem MenuIgnorowane;
        private DevExpress.XtraBars.BarButtonItem MenuIgnorowane_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuIgnorowane_DodajDoIgnorowanych;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_Shell;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_Shell2;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_LUKOIL;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_ORLEN_2;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colSrednieSpalanie;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscKM;

        public Pojazd_Spalanie_ListaPozycji()
        {
            InitializeComponent();
            // The range is seeded from the current time through the two DateTime extensions before
            // Load runs the first refresh, so the first query already has both bounds.
            DataOd.EditValue = DateTime.Now.ZnajdzPierwszyDzienMiesiaca();
            DataDo.EditValue = DateTime.Now.ZnajdzOstatniDzienMiesiaca();
        }
        private void Pojazd_Spalanie_ListaPozycji_Load(object sender, EventArgs e)
        {
            // Load reuses the refresh handler, which ignores its arguments, so nulls are passed.
            PrzyciskOdswiez_ItemClick(null, null);
        }
        /// <summary>
        /// Convert.ToDateTime turns a cleared editor (null) into DateTime.MinValue: a cleared Od
        /// leaves the range open downward, while a cleared Do caps it at the day after MinValue, so
        /// no ordinary entry matches.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The entries dated from Od to Do (whole days).
            Dane.Criteria = CriteriaOperator.Parse("Data >= ? And Data < ?", Convert.ToDateTime(DataOd.EditValue).Date, Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1));
            // Reload re-queries with the new Criteria, so only entries of the chosen range reach
            // the grid.
            Dane.Reload();
        }
        /// <summary>
        /// Six-field layout used by both Orlen menu items: field 0 is matched against vehicle name
        /// or registration and the ignore list, 1 is the comment, 2 the distance, 3 the date, 4 the
        /// quantity and 5 the invoice number.
        /// </summary>
        private void ImportujSpalanie_Orlen()
        {
            // The callback treats its argument as one record line and uses Dane's session for
            // every lookup and for the new record.
            AllemexDialogi.ImportujZPlikuTekstowego(Dane.Session, (linia) =>
            {
                // Null or empty lines are passed over without error.
                if (!string.IsNullOrEmpty(linia))
                {
                    var elementy = linia.Split(';');
                    // Lines with any field count other than six are skipped silently.
                    if (elementy.Length != 6) return;

                    // Ignorowane, nie importujemy ich.
                    var ignorowane = Dane.Session.FindObject<Pojazd_Spalanie_Ignorowane>(GroupOperator.Or(
                        new BinaryOperator(nameof(Pojazd_Spalanie_Ignorowane.Nazwa), elementy[0], BinaryOperatorType.Equal),
                        new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(nameof(Pojazd_Spalanie_Ignorowane.Nazwa)), new OperandValue(elementy[0]))));
                    // A line counts as ignored when a stored name equals field 0 or contains it,
                    // so an ignored entry ABC 123 also blocks a field of ABC.
                    if (ignorowane != null) return;

                    // Szukam pojazdu o odpowiedniej nazwie.
                    Pojazd czyPojazd = Dane.Session.FindObject<Pojazd>(GroupOperator.Or(
                        new BinaryOperator(nameof(Pojazd.Nazwa), elementy[0], BinaryOperatorType.Equal),
                        new BinaryOperator(nameof(Pojazd.NumerRejestracyjny), elementy[0], BinaryOperatorType.Equal)));

                    int idWPojezdzie = 0;
                    // Without a matching vehicle idWPojezdzie stays 0, which selects the
                    // null-vehicle branch of the count below and leaves the new record's Pojazd
                    // null.
                    if (czyPojazd != null) idWPojezdzie = czyPojazd.Id;
                    decimal iloscKM = 0;
                    // TryParse leaves iloscKM at 0 when the field is not a number in the current
                    // culture; SrednieSpalanie then reads 0.
                    decimal.TryParse(elementy[2], out iloscKM);
                    // Characters 0 to 1 give the month, 3 to 4 the day and 6 to 9 the year, so the
                    // field must be month, separator, day, separator, four-digit year; the time is
                    // midnight. A shorter field or non-digits throw from Substring or int.Parse.
                    var _dataSprzedazy = new DateTime(int.Parse(elementy[3].Substring(6, 4)), int.Parse(elementy[3].Substring(0, 2)), int.Parse(elementy[3].Substring(3, 2)));
                    // Quotes are removed here and again when the invoice is stored, so the count
                    // compares the same form that gets saved.
                    var _numerFaktury = elementy[5].Replace("'", "");

                    // Sprawdzam czy paliwo zostało zakupione w danym dniu i czy dany pojazd istnieje.
                    int licznik = 0;
                    // This branch compares Pojazd with null instead of matching an Id.
                    if (idWPojezdzie == 0)
                    {
                        // Each existing record scores one point for an equal invoice number,
                        // vehicle, exact Data and Komentarz, and records scoring at least 3 are
                        // counted. Example: a record with the same invoice, vehicle and date but
                        // another comment scores 3 and blocks the line; one matching only invoice
                        // and comment scores 2 and does not.
                        licznik = (int)Dane.Session.Evaluate<Pojazd_Spalanie>(CriteriaOperator.Parse("Count()"),
                              CriteriaOperator.Parse("int(iif(NumerFaktury = ?, 1, 0))+int(iif(Pojazd = ?, 1, 0))+int(iif(Data <= ? AND Data >= ?, 1, 0))+(iif(Komentarz = ?, 1, 0))>=3",
                            _numerFaktury,
                            null,
                            _dataSprzedazy,
                            _dataSprzedazy,
                            elementy[1]));
                    }
                    else
                    {
                        // Same scoring, with the vehicle matched through Pojazd.Id.
                        licznik = (int)Dane.Session.Evaluate<Pojazd_Spalanie>(CriteriaOperator.Parse("Count()"),
                            CriteriaOperator.Parse("int(iif(NumerFaktury = ?, 1, 0))+int(iif(Pojazd.Id = ?, 1, 0))+int(iif(Data <= ? AND Data >= ?, 1, 0))+(iif(Komentarz = ?, 1, 0))>=3",
                            _numerFaktury,
                            idWPojezdzie,
                            _dataSprzedazy,
                            _dataSprzedazy,
                            elementy[1]));
                    }
                    // Zero means no stored record agrees on three of the four fields, so the line
                    // is imported; any positive count skips it.
                    if (licznik == 0)
                    {
                        // Looks for a record of the same vehicle whose Data equals midnight of the
                        // sale day, since both bounds are that same value.
                        var czyKM = Dane.Session.FindObject<Pojazd_Spalanie>(CriteriaOperator.And(
                                                     new BinaryOperator(nameof(Pojazd_Spalanie.Pojazd), czyPojazd, BinaryOperatorType.Equal),
                                                     new BinaryOperator(
                                                            nameof(Pojazd_Spalanie.Data),
                                                            new DateTime(_dataSprzedazy.Year, _dataSprzedazy.Month, _dataSprzedazy.Day),
                                                             BinaryOperatorType.LessOrEqual),
                                                    new BinaryOperator(
                                                            nameof(Pojazd_Spalanie.Data),
                                                            new DateTime(_dataSprzedazy.Year, _dataSprzedazy.Month, _dataSprzedazy.Day),
                                                            BinaryOperatorType.GreaterOrEqual)));
                        if (czyKM != null)
                        {
                            // A hit moves the new record one minute later so it no longer shares
                            // that timestamp; re-importing the line later still scores 3 against
                            // the shifted copy on invoice, vehicle and comment, so it is
                            // recognised as a duplicate.
                            _dataSprzedazy = _dataSprzedazy.AddMinutes(1);
                        }

                        // Nie znaleziono odpowiedniej pozycji dla danego paliwa. Dodaje wpis.
                        Pojazd_Spalanie odczyt = new Pojazd_Spalanie(Dane.Session);
                        odczyt.Pojazd = czyPojazd;
                        odczyt.IloscKM = iloscKM;
                        odczyt.Komentarz = elementy[1];
                        odczyt.Data = _dataSprzedazy;
                        // Unlike the distance, the quantity has no fallback: a value that
                        // decimal.Parse rejects throws from the callback before Save is reached.
                        odczyt.Ilosc = decimal.Parse(elementy[4]);
                        odczyt.NumerFaktury = elementy[5].Replace("'", "");
                        // The record is saved here; this method itself does not reload Dane.
                        odczyt.Save();
                    }
                }
            });
        }
        private void MenuImportuj_Orlen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both Orlen menu items end up in this routine.
            ImportujSpalanie_Orlen();
        }
        private void MenuIgnorowane_Lista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pojazd_Spalanie_Ignorowane_Lista psil = new Pojazd_Spalanie_Ignorowane_Lista();
            // Opened modally with no reload afterwards; changing the ignore list does not alter
            // records already in the grid.
            psil.ShowDialog();
        }
        private void MenuIgnorowane_DodajDoIgnorowanych_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pojazd_Spalanie_Ignorowane_Okno pii_okno = new Pojazd_Spalanie_Ignorowane_Okno();
            // A fresh entry is created with the parameterless constructor, outside Dane's session;
            // it is stored only when the dialog's Zapisz calls Save.
            pii_okno.Ignorowany = new Pojazd_Spalanie_Ignorowane();
            pii_okno.ShowDialog();
            Dane.Reload();
        }
        /// <summary>
        /// Shell layout: at least 26 fields, with extra fields allowed; field 1 is the vehicle name
        /// or registration and ignore-list key, 3 the invoice, 5 the quantity, 13 the comment, 22
        /// the distance and 19 to 25 (without 22) the date and time.
        /// </summary>
        private void MenuImportuj_Shell_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AllemexDialogi.ImportujZPlikuTekstowego(Dane.Session, (linia) =>
            {
                if (!string.IsNullOrEmpty(linia))
                {
                    var elementy = linia.Split(';');
                    // Lines with fewer than 26 fields are skipped.
                    if (elementy.Length < 26) return;

                    // Ignorowane, nie importujemy ich.
                    var ignorowane = Dane.Session.FindObject<Pojazd_Spalanie_Ignorowane>(GroupOperator.Or(
                        new BinaryOperator(nameof(Pojazd_Spalanie_Ignorowane.Nazwa), elementy[1], BinaryOperatorType.Equal),
                        new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(nameof(Pojazd_Spalanie_Ignorowane.Nazwa)), new OperandValue(elementy[1]))));
                    if (ignorowane != null) return;

                    // Szukam pojazdu o odpowiedniej nazwie.
                    Pojazd czyPojazd = Dane.Session.FindObject<Pojazd>(GroupOperator.Or(
                        new BinaryOperator(nameof(Pojazd.Nazwa), elementy[1], BinaryOperatorType.Equal),
                        new BinaryOperator(nameof(Pojazd.NumerRejestracyjny), elementy[1], BinaryOperatorType.Equal)));

                    int idWPojezdzie = 0;
                    if (czyPojazd != null) idWPojezdzie = czyPojazd.Id;
                    decimal iloscKM = 0;
                    // An unparseable distance leaves 0, as in the Orlen routine.
                    decimal.TryParse(elementy[22], out iloscKM);
                    // The year is the whole of field 19; month, day, hour, minute and second are
                    // the first two characters of fields 20, 21, 23, 24 and 25. A field shorter
                    // than two characters throws from Substring, and an out-of-range value such as
                    // month 13 makes the DateTime constructor throw.
                    var _dataSprzedazy = new DateTime(int.Parse(elementy[19]), int.Parse(elementy[20].Substring(0, 2)), int.Parse(elementy[21].Substring(0, 2)), int.Parse(elementy[23].Substring(0, 2)), int.Parse(elementy[24].Substring(0, 2)), int.Parse(elementy[25].Substring(0, 2)));
                    // The invoice comes from field 3 with quotes removed, matching the value
                    // stored below.
                    var _numerFaktury = elementy[3].Replace("'", "");

                    // Sprawdzam czy paliwo zostało zakupione w danym dniu i czy dany pojazd istnieje.
                    int licznik = 0;
                    // Here Data carries a time of day, so the exact Data term matches only a
                    // stored record with the same second.
                    if (idWPojezdzie == 0)
                    {
                        licznik = (int)Dane.Session.Evaluate<Pojazd_Spalanie>(CriteriaOperator.Parse("Count()"),
                              CriteriaOperator.Parse("int(iif(NumerFaktury = ?, 1, 0))+int(iif(Pojazd = ?, 1, 0))+int(iif(Data <= ? AND Data >= ?, 1, 0))+(iif(Komentarz = ?, 1, 0))>=3",
                            _numerFaktury,
                            null,
                            _dataSprzedazy,
                            _dataSprzedazy,
                            elementy[13]));
                    }
                    else
                    {
                        // Vehicle branch: the same four-term score, with the vehicle compared
                        // through Pojazd.Id.
                        licznik = (int)Dane.Session.Evaluate<Pojazd_Spalanie>(CriteriaOperator.Parse("Count()"),
                            CriteriaOperator.Parse("int(iif(NumerFaktury = ?, 1, 0))+int(iif(Pojazd.Id = ?, 1, 0))+int(iif(Data <= ? AND Data >= ?, 1, 0))+(iif(Komentarz = ?, 1, 0))>=3",
                            _numerFaktury,
                            idWPojezdzie,
                            _dataSprzedazy,
                            _dataSprzedazy,
                            elementy[13]));
                    }

                    if (licznik == 0)
                    {
                        // The same-day check compares against midnight only, so with timed Shell
                        // records it finds a match only when a stored record of that vehicle sits
                        // at exactly 00:00:00.
                        var czyKM = Dane.Session.FindObject<Pojazd_Spalanie>(CriteriaOperator.And(
                                                        new BinaryOperator(nameof(Pojazd_Spalanie.Pojazd), czyPojazd, BinaryOperatorType.Equal),
                                                        new BinaryOperator(
                                                               nameof(Pojazd_Spalanie.Data),
                                                               new DateTime(_dataSprzedazy.Year, _dataSprzedazy.Month, _dataSprzedazy.Day),
                                                                BinaryOperatorType.LessOrEqual),
                                                       new BinaryOperator(
                                                               nameof(Pojazd_Spalanie.Data),
                                                               new DateTime(_dataSprzedazy.Year, _dataSprzedazy.Month, _dataSprzedazy.Day),
                                                               BinaryOperatorType.GreaterOrEqual)));
                        if (czyKM != null)
                        {
                            _dataSprzedazy = _dataSprzedazy.AddMinutes(1);
                        }
                        // Nie znaleziono odpowiedniej pozycji dla danego paliwa. Dodaje wpis.
                        Pojazd_Spalanie odczyt = new Pojazd_Spalanie(Dane.Session);
                        odczyt.Pojazd = czyPojazd;
                        odczyt.IloscKM = iloscKM;
                        // Field 13 is stored as the comment, the same value the duplicate count
                        // compared.
                        odczyt.Komentarz = elementy[13];
                        odczyt.Data = _dataSprzedazy;
                        // The quantity comes from field 5 and is parsed in the current culture; a
                        // bad value throws before Save.
                        odczyt.Ilosc = decimal.Parse(elementy[5]);
                        odczyt.NumerFaktury = elementy[3].Replace("'", "");
                        odczyt.Save();
                    }
                }
            });
        }
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // false prints directly and true shows a preview; the two empty strings are passed to
            // DrukujLista as they are.
            AllemexDialogi.DrukujLista(Lista, false, "Lista spalania", "", "");
        }
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AllemexDialogi.DrukujLista(Lista, true, "Lista spalania", "", "");
        }
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pojazd_Spalanie_Okno psO = new Pojazd_Spalanie_Okno();
            // Only adding sets DlaPojazdu, which makes the dialog show the vehicle lookup and
            // add-vehicle link; the new record is created in Dane's session.
            psO.DlaPojazdu = true;
            psO.Dokument = new Pojazd_Spalanie(Dane.Session);
            psO.ShowDialog(this);
            Dane.Reload();
        }
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Modify leaves DlaPojazdu false, so the dialog hides the vehicle lookup and its OK
            // check then passes only if the record already has a vehicle.
            if (WidokListy.FocusedRowHandle < 0 || WidokListy.FocusedRowHandle >= WidokListy.RowCount) return;
            var ps = (Pojazd_Spalanie)WidokListy.GetRow(WidokListy.FocusedRowHandle);

            Pojazd_Spalanie_Okno psO = new Pojazd_Spalanie_Okno();
            psO.Dokument = ps;
            psO.ShowDialog(this);
            Dane.Reload();
        }
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Czy na pewno chcesz usunąć zaznaczony wpis?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // The question comes before the focus check, so with no focused row it is still shown
            // and Yes does nothing.
            if (WidokListy.FocusedRowHandle < 0 || WidokListy.FocusedRowHandle >= WidokListy.RowCount) return;
            var ps = (Pojazd_Spalanie)WidokListy.GetRow(WidokListy.FocusedRowHandle);
            // Delete is called on the object itself with no error handling here; Reload then
            // re-reads the current range.
            ps.Delete();
            Dane.Reload();
        }
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // The modify handler ignores its arguments, so nulls are passed.
            Przycisk_Modyfikuj_ItemClick(null, null);
        }
        /// <summary>
        /// Shell 2 reads the same columns as Shell except that the comment comes from field 16,
        /// used both in the duplicate count and in the stored record.
        /// </summary>
        private void MenuImportuj_Shell2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AllemexDialogi.ImportujZPlikuTekstowego(Dane.Session, (linia) =>
            {
                if (!string.IsNullOrEmpty(linia))
                {
                    var elementy = linia.Split(';');
                    // The same 26-field minimum as Shell applies.
                    if (elementy.Length < 26) return;

                    // Ignorowane, nie importujemy ich.
                    var ignorowane = Dane.Session.FindObject<Pojazd_Spalanie_Ignorowane>(GroupOperator.Or(
                        new BinaryOperator(nameof(Pojazd_Spalanie_Ignorowane.Nazwa), elementy[1], BinaryOperatorType.Equal),
                        new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(nameof(Pojazd_Spalanie_Ignorowane.Nazwa)), new OperandValue(elementy[1]))));
                    if (ignorowane != null) return;

                    // Szukam pojazdu o odpowiedniej nazwie.
                    Pojazd czyPojazd = Dane.Session.FindObject<Pojazd>(GroupOperator.Or(
                        new BinaryOperator(nameof(Pojazd.Nazwa), elementy[1], BinaryOperatorType.Equal),
                        new BinaryOperator(nameof(Pojazd.NumerRejestracyjny), elementy[1], BinaryOperatorType.Equal)));

                    int idWPojezdzie = 0;
                    if (czyPojazd != null) idWPojezdzie = czyPojazd.Id;
                    decimal iloscKM = 0;
                    decimal.TryParse(elementy[22], out iloscKM);
                    // The date and time are assembled exactly as in the Shell import.
                    var _dataSprzedazy = new DateTime(int.Parse(elementy[19]), int.Parse(elementy[20].Substring(0, 2)), int.Parse(elementy[21].Substring(0, 2)), int.Parse(elementy[23].Substring(0, 2)), int.Parse(elementy[24].Substring(0, 2)), int.Parse(elementy[25].Substring(0, 2)));
                    var _numerFaktury = elementy[3].Replace("'", "");

                    // Sprawdzam czy paliwo zostało zakupione w danym dniu i czy dany pojazd istnieje.
                    int licznik = 0;
                    if (idWPojezdzie == 0)
                    {
                        // The duplicate score uses field 16 as the comment term.
                        licznik = (int)Dane.Session.Evaluate<Pojazd_Spalanie>(CriteriaOperator.Parse("Count()"),
                              CriteriaOperator.Parse("int(iif(NumerFaktury = ?, 1, 0))+int(iif(Pojazd = ?, 1, 0))+int(iif(Data <= ? AND Data >= ?, 1, 0))+(iif(Komentarz = ?, 1, 0))>=3",
                            _numerFaktury,
                            null,
                            _dataSprzedazy,
                            _dataSprzedazy,
                            elementy[16]));
                    }
                    else
                    {
                        licznik = (int)Dane.Session.Evaluate<Pojazd_Spalanie>(CriteriaOperator.Parse("Count()"),
                            CriteriaOperator.Parse("int(iif(NumerFaktury = ?, 1, 0))+int(iif(Pojazd.Id = ?, 1, 0))+int(iif(Data <= ? AND Data >= ?, 1, 0))+(iif(Komentarz = ?, 1, 0))>=3",
                            _numerFaktury,
                            idWPojezdzie,
                            _dataSprzedazy,
                            _dataSprzedazy,
                            elementy[16]));
                    }

                    if (licznik == 0)
                    {
                        var czyKM = Dane.Session.FindObject<Pojazd_Spalanie>(CriteriaOperator.And(
                                                       new BinaryOperator(nameof(Pojazd_Spalanie.Pojazd), czyPojazd, BinaryOperatorType.Equal),
                                                       new BinaryOperator(
                                                              nameof(Pojazd_Spalanie.Data),
                                                              new DateTime(_dataSprzedazy.Year, _dataSprzedazy.Month, _dataSprzedazy.Day),
                                                               BinaryOperatorType.LessOrEqual),
                                                      new BinaryOperator(
                                                              nameof(Pojazd_Spalanie.Data),
                                                              new DateTime(_dataSprzedazy.Year, _dataSprzedazy.Month, _dataSprzedazy.Day),
                                                              BinaryOperatorType.GreaterOrEqual)));
                        // As in the Shell import, the shift applies only when a stored record of
                        // that vehicle is at exactly midnight.
                        if (czyKM != null)
                        {
                            _dataSprzedazy = _dataSprzedazy.AddMinutes(1);
                        }

                        // Nie znaleziono odpowiedniej pozycji dla danego paliwa. Dodaje wpis.
                        Pojazd_Spalanie odczyt = new Pojazd_Spalanie(Dane.Session);
                        odczyt.Pojazd = czyPojazd;
                        odczyt.IloscKM = iloscKM;
                        // Field 16 becomes Komentarz, matching the value the count compared.
                        odczyt.Komentarz = elementy[16];
                        odczyt.Data = _dataSprzedazy;
                        odczyt.Ilosc = decimal.Parse(elementy[5]);
                        odczyt.NumerFaktury = elementy[3].Replace("'", "");
                        odczyt.Save();
                    }
                }
            });
        }
        /// <summary>
        /// LUKOIL uses the same six-field layout and steps as the Orlen routine: field 0 vehicle, 1
        /// comment, 2 distance, 3 month-day-year date, 4 quantity, 5 invoice.
        /// </summary>
        private void MenuImportuj_LUKOIL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AllemexDialogi.ImportujZPlikuTekstowego(Dane.Session, (linia) =>
            {
                if (!string.IsNullOrEmpty(linia))
                {
                    var elementy = linia.Split(';');
                    // Any field count other than six skips the line.
                    if (elementy.Length != 6) return;

                    // Ignorowane, nie importujemy ich.
                    var ignorowane = Dane.Session.FindObject<Pojazd_Spalanie_Ignorowane>(GroupOperator.Or(
                        new BinaryOperator(nameof(Pojazd_Spalanie_Ignorowane.Nazwa), elementy[0], BinaryOperatorType.Equal),
                        new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(nameof(Pojazd_Spalanie_Ignorowane.Nazwa)), new OperandValue(elementy[0]))));
                    if (ignorowane != null) return;

                    // Szukam pojazdu o odpowiedniej nazwie.
                    Pojazd czyPojazd = Dane.Session.FindObject<Pojazd>(GroupOperator.Or(
                        new BinaryOperator(nameof(Pojazd.Nazwa), elementy[0], BinaryOperatorType.Equal),
                        new BinaryOperator(nameof(Pojazd.NumerRejestracyjny), elementy[0], BinaryOperatorType.Equal)));

                    int idWPojezdzie = 0;
                    if (czyPojazd != null) idWPojezdzie = czyPojazd.Id;
                    decimal iloscKM = 0;
                    decimal.TryParse(elementy[2], out iloscKM);
                    // Same month, day, year positions as the Orlen date, giving midnight of the
                    // sale day.
                    var _dataSprzedazy = new DateTime(int.Parse(elementy[3].Substring(6, 4)), int.Parse(elementy[3].Substring(0, 2)), int.Parse(elementy[3].Substring(3, 2)));
                    var _numerFaktury = elementy[5].Replace("'", "");

                    // Sprawdzam czy paliwo zostało zakupione w danym dniu i czy dany pojazd istnieje.
                    int licznik = 0;
                    if (idWPojezdzie == 0)
                    {
                        licznik = (int)Dane.Session.Evaluate<Pojazd_Spalanie>(CriteriaOperator.Parse("Count()"),
                              CriteriaOperator.Parse("int(iif(NumerFaktury = ?, 1, 0))+int(iif(Pojazd = ?, 1, 0))+int(iif(Data <= ? AND Data >= ?, 1, 0))+(iif(Komentarz = ?, 1, 0))>=3",
                            _numerFaktury,
                            null,
                            _dataSprzedazy,
                            _dataSprzedazy,
                            elementy[1]));
                    }
                    else
                    {
                        licznik = (int)Dane.Session.Evaluate<Pojazd_Spalanie>(CriteriaOperator.Parse("Count()"),
                            CriteriaOperator.Parse("int(iif(NumerFaktury = ?, 1, 0))+int(iif(Pojazd.Id = ?, 1, 0))+int(iif(Data <= ? AND Data >= ?, 1, 0))+(iif(Komentarz = ?, 1, 0))>=3",
                            _numerFaktury,
                            idWPojezdzie,
                            _dataSprzedazy,
                            _dataSprzedazy,
                            elementy[1]));
                    }
                    // Imported only when no stored record scores 3 or more.
                    if (licznik == 0)
                    {
                        var czyKM = Dane.Session.FindObject<Pojazd_Spalanie>(CriteriaOperator.And(
                                                        new BinaryOperator(nameof(Pojazd_Spalanie.Pojazd), czyPojazd, BinaryOperatorType.Equal),
                                                        new BinaryOperator(
                                                               nameof(Pojazd_Spalanie.Data),
                                                               new DateTime(_dataSprzedazy.Year, _dataSprzedazy.Month, _dataSprzedazy.Day),
                                                                BinaryOperatorType.LessOrEqual),
                                                       new BinaryOperator(
                                                               nameof(Pojazd_Spalanie.Data),
                                                               new DateTime(_dataSprzedazy.Year, _dataSprzedazy.Month, _dataSprzedazy.Day),
                                                               BinaryOperatorType.GreaterOrEqual)));
                        if (czyKM != null)
                        {
                            _dataSprzedazy = _dataSprzedazy.AddMinutes(1);
                        }
                        // Nie znaleziono odpowiedniej pozycji dla danego paliwa. Dodaje wpis.
                        Pojazd_Spalanie odczyt = new Pojazd_Spalanie(Dane.Session);
                        odczyt.Pojazd = czyPojazd;
                        odczyt.IloscKM = iloscKM;
                        // Field 1 is stored as the comment, the same value the duplicate score
                        // used.
                        odczyt.Komentarz = elementy[1];
                        odczyt.Data = _dataSprzedazy;
                        odczyt.Ilosc = decimal.Parse(elementy[4]);
                        odczyt.NumerFaktury = elementy[5].Replace("'", "");
                        odczyt.Save();
                    }
                }
            });
        }
        private void MenuImportuj_ORLEN_2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Orlen 2 runs the same routine as Orlen; the two menu items differ only in caption.
            ImportujSpalanie_Orlen();
        }
        protected override void Dispose(bool disposing)
        {
            // components is the container of PaskiNarzedzi and Dane, so both are disposed with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds two top bars: bar1 in row 0 holds the date range, refresh and the Importuj,
        /// Ignorowane, Drukuj and Eksportuj menus, while bar2 in row 1 holds the edit buttons.
        /// Importuj nests an Orlen and a Shell submenu with two items each, plus LUKOIL. The first
        /// three grid columns bind to Pojazd paths, so they stay empty for records without a
        /// vehicle, and SrednieSpalanie is shown as a computed column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.NazwaPojazdu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajPaliwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerFaktury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Data = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Komentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSrednieSpalanie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscKM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_Orlen = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_ORLEN_2 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Shell = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_Shell2 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_LUKOIL = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuIgnorowane = new DevExpress.XtraBars.BarSubItem();
            this.MenuIgnorowane_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuIgnorowane_DodajDoIgnorowanych = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);

            // Dane
            this.Dane.ObjectType = typeof(Pojazd_Spalanie);

            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar2 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd,
                this.DataDo,
                this.PrzyciskOdswiez,
                this.MenuImportuj,
                this.MenuImportuj_Orlen,
                this.MenuImportuj_ORLEN_2,
                this.MenuImportuj_Shell,
                this.MenuImportuj_Shell2,
                this.MenuImportuj_LUKOIL,
                this.barSubItem1,
                this.barSubItem2,
                this.MenuIgnorowane,
                this.MenuIgnorowane_Lista,
                this.MenuIgnorowane_DodajDoIgnorowanych,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj,
                this.Przycisk_Dodaj,
                this.Przycisk_Modyfikuj,
                this.Przycisk_Usun});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2});

            // DataOd / DataDo
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;

            // PrzyciskOdswiez
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);

            // MenuImportuj
            this.MenuImportuj.Caption = "Importuj";
            this.barSubItem1.Caption = "Orlen";
            this.barSubItem2.Caption = "Shell";
            this.MenuImportuj_Orlen.Caption = "Orlen";
            this.MenuImportuj_Orlen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Orlen_ItemClick);
            this.MenuImportuj_ORLEN_2.Caption = "Orlen 2";
            this.MenuImportuj_ORLEN_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_ORLEN_2_ItemClick);
            this.MenuImportuj_Shell.Caption = "Shell";
            this.MenuImportuj_Shell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Shell_ItemClick);
            this.MenuImportuj_Shell2.Caption = "Shell 2";
            this.MenuImportuj_Shell2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_Shell2_ItemClick);
            this.MenuImportuj_LUKOIL.Caption = "LUKOIL";
            this.MenuImportuj_LUKOIL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_LUKOIL_ItemClick);
            this.barSubItem1.ItemLinks.Add(this.MenuImportuj_Orlen);
            this.barSubItem1.ItemLinks.Add(this.MenuImportuj_ORLEN_2);
            this.barSubItem2.ItemLinks.Add(this.MenuImportuj_Shell);
            this.barSubItem2.ItemLinks.Add(this.MenuImportuj_Shell2);
            this.MenuImportuj.ItemLinks.Add(this.barSubItem1);
            this.MenuImportuj.ItemLinks.Add(this.barSubItem2);
            this.MenuImportuj.ItemLinks.Add(this.MenuImportuj_LUKOIL);

            // MenuIgnorowane
            this.MenuIgnorowane.Caption = "Ignorowane";
            this.MenuIgnorowane_Lista.Caption = "Lista ignorowanych";
            this.MenuIgnorowane_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuIgnorowane_Lista_ItemClick);
            this.MenuIgnorowane_DodajDoIgnorowanych.Caption = "Dodaj do ignorowanych";
            this.MenuIgnorowane_DodajDoIgnorowanych.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuIgnorowane_DodajDoIgnorowanych_ItemClick);
            this.MenuIgnorowane.ItemLinks.Add(this.MenuIgnorowane_Lista);
            this.MenuIgnorowane.ItemLinks.Add(this.MenuIgnorowane_DodajDoIgnorowanych);

            // MenuDrukuj
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_PodgladWydruku);

            // MenuEksportuj
            this.MenuEksportuj.Caption = "Eksportuj";

            // Przyciski
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);

            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Narzędzia";
            this.bar1.ItemLinks.Add(this.DataOd);
            this.bar1.ItemLinks.Add(this.DataDo);
            this.bar1.ItemLinks.Add(this.PrzyciskOdswiez);
            this.bar1.ItemLinks.Add(this.MenuImportuj);
            this.bar1.ItemLinks.Add(this.MenuIgnorowane);
            this.bar1.ItemLinks.Add(this.MenuDrukuj);
            this.bar1.ItemLinks.Add(this.MenuEksportuj);

            // bar2
            this.bar2.BarName = "Edycja";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Edycja";
            this.bar2.ItemLinks.Add(this.Przycisk_Dodaj);
            this.bar2.ItemLinks.Add(this.Przycisk_Modyfikuj);
            this.bar2.ItemLinks.Add(this.Przycisk_Usun);

            // dokowanie
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.NazwaPojazdu,
                this.NumerRejestracyjny,
                this.RodzajPaliwa,
                this.NumerFaktury,
                this.Data,
                this.Ilosc,
                this.colIloscKM,
                this.colSrednieSpalanie,
                this.Komentarz});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new EventHandler(this.WidokListy_DoubleClick);

            // kolumny
            this.NazwaPojazdu.Caption = "Pojazd";
            this.NazwaPojazdu.FieldName = "Pojazd.Nazwa";
            this.NazwaPojazdu.Visible = true;
            this.NazwaPojazdu.VisibleIndex = 0;
            this.NumerRejestracyjny.Caption = "Numer rejestracyjny";
            this.NumerRejestracyjny.FieldName = "Pojazd.NumerRejestracyjny";
            this.NumerRejestracyjny.Visible = true;
            this.NumerRejestracyjny.VisibleIndex = 1;
            this.RodzajPaliwa.Caption = "Rodzaj paliwa";
            this.RodzajPaliwa.FieldName = "Pojazd.RodzajPaliwa";
            this.RodzajPaliwa.Visible = true;
            this.RodzajPaliwa.VisibleIndex = 2;
            this.NumerFaktury.Caption = "Numer faktury";
            this.NumerFaktury.FieldName = "NumerFaktury";
            this.NumerFaktury.Visible = true;
            this.NumerFaktury.VisibleIndex = 3;
            this.Data.Caption = "Data";
            this.Data.FieldName = "Data";
            this.Data.Visible = true;
            this.Data.VisibleIndex = 4;
            this.Ilosc.Caption = "Ilość";
            this.Ilosc.FieldName = "Ilosc";
            this.Ilosc.Visible = true;
            this.Ilosc.VisibleIndex = 5;
            this.colIloscKM.Caption = "Ilość km";
            this.colIloscKM.FieldName = "IloscKM";
            this.colIloscKM.Visible = true;
            this.colIloscKM.VisibleIndex = 6;
            this.colSrednieSpalanie.Caption = "Średnie spalanie";
            this.colSrednieSpalanie.FieldName = "SrednieSpalanie";
            this.colSrednieSpalanie.Visible = true;
            this.colSrednieSpalanie.VisibleIndex = 7;
            this.Komentarz.Caption = "Komentarz";
            this.Komentarz.FieldName = "Komentarz";
            this.Komentarz.Visible = true;
            this.Komentarz.VisibleIndex = 8;

            // Pojazd_Spalanie_ListaPozycji
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Text = "Lista spalania";
            this.Load += new EventHandler(this.Pojazd_Spalanie_ListaPozycji_Load);
        }
    }
}
