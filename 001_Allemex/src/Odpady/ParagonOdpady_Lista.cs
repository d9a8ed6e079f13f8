/*
 * Lists ParagonOdpady receipts in a grid and starts every action on them from its toolbar and
 * menus. The grid is bound to the XPCollection Dane, and each change the actions make ends with
 * Dane being reloaded or re-filtered. Add and edit open ParagonOdpady_Okno on a new UnitOfWork
 * over the waste database's data layer. Before the window opens, they load the shared Stałe
 * address fields, cleared for a new receipt and copied from the document for an edit. Deletion
 * runs a chain of refusals, and a receipt with a warehouse effect must also pass a
 * warehouse-operations dialog. Other actions handle the date-range view, printing, export, row
 * colouring by Flaga and opening the linked invoice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Description;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Refit;
using HtmlAgilityPack;
using DevExpress.XtraGrid.Views.Grid;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraTab;
using Allemex.Odpady;

namespace Allemex.Odpady
{
    public partial class ParagonOdpady_Lista : DevExpress.XtraEditors.XtraForm
    {
        private bool Zapisuj = true;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OperacjeMagazynowe;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
        private DevExpress.XtraGrid.Columns.GridColumn colWydrukowano;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Resetuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarSubItem MenuPowiazane;
        private DevExpress.XtraBars.BarButtonItem MenuPowiazane_Faktura;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_OperacjeRW;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SkutekMagazynowy_Odwolaj;
        private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;

        /// <summary>
        /// Dane is created after InitializeComponent and bound to the grid here, so every handler
        /// that reloads or filters Dane acts on exactly the rows the grid shows.
        /// </summary>
        public ParagonOdpady_Lista()
        {
            InitializeComponent();

            // Built with only a type, so the collection works in XPO's default session, not in the
            // UnitOfWork an edit window opens.
            Dane = new DevExpress.Xpo.XPCollection(typeof(ParagonOdpady));
            Lista.DataSource = Dane;
            WidokListy.Appearance.Row.BackColor = Konfiguracja.Wyglad.Tlo;

            Odswiez();
        }

        void Odswiez()
        {
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-reads the receipts under whatever Filter the current view has set, so a
            // date-range view stays in force.
            Dane.Reload();
        }

        /// <summary>
        /// The third argument prepares the window before it opens: it gets its own UnitOfWork, so
        /// unsaved edits stay out of the list's session, and a new receipt dated
        /// MojeStałe.AktualnyCzas.
        /// </summary>
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool ret = Helper.NowyDokument(this, () => new ParagonOdpady_Okno(), (o) =>
            {
                ParagonOdpady_Okno IO = (ParagonOdpady_Okno)o;
                IO.Sesja = new DevExpress.Xpo.UnitOfWork(Baza.Common.BazaOdpadow.DataLayer);
                IO.Text = "Paragon - Nowa sprzedaż";
                IO.xModel = new ParagonOdpady(IO.Sesja);
                IO.xModel.DataWystawienia = MojeStałe.AktualnyCzas;

                // The shared address fields are cleared because an earlier edit left that
                // document's address in them; without this a new receipt would start with it.
                Stałe.NIP = null;
                Stałe.Ulica = null;
                Stałe.NrDomu = null;
                Stałe.KodPocztowy = null;
                Stałe.Miasto = null;
                Stałe.Wojewodztwo = null;
                Stałe.Kraj = null;
            }, (i) => { return true; });

            // The list is re-read only when Helper.NowyDokument reports true, so a cancelled
            // window leaves the grid as it was.
            if (ret == true)
                Dane.Reload();
        }
        private void ParagonOdpady_Lista_Load(object sender, EventArgs e)
        {
            Lista.Focus();
            // ParagonOdpady_Okno shows its OK button only while Stałe.Link_Badz is null or
            // "Edytuj"; clearing it here keeps the button visible in windows opened from this
            // list.
            Stałe.Link_Badz = null;
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetFocusedRow gives null when no row is focused, for example in an empty list, and
            // then nothing opens.
            ParagonOdpady Dokument = (ParagonOdpady)WidokListy.GetFocusedRow();
            if (Dokument == null) { return; }

            bool ret = Helper.EdytujDokument(this, () => new ParagonOdpady_Okno(), (o) =>
            {
                ParagonOdpady_Okno IO = (ParagonOdpady_Okno)o;
                IO.Sesja = new DevExpress.Xpo.UnitOfWork(Baza.Common.BazaOdpadow.DataLayer);
                IO.Text = "Paragon - Edytuj sprzedaż";
                // The window edits the object GetSession returns for its own UnitOfWork, not the
                // grid's row, so the list's copy only changes once Dane is reloaded.
                IO.xModel = (ParagonOdpady)Dokument.GetSession(IO.Sesja);

                // The window reads the address from these shared fields. The document's Panstwo
                // goes into Stałe.Kraj.
                Stałe.NIP = Dokument.NIP;
                Stałe.Ulica = Dokument.Ulica;
                Stałe.NrDomu = Dokument.NrDomu;
                Stałe.KodPocztowy = Dokument.KodPocztowy;
                Stałe.Miasto = Dokument.Miasto;
                Stałe.Wojewodztwo = Dokument.Wojewodztwo;
                Stałe.Kraj = Dokument.Panstwo;
            }, (i) => { return true; });

            if (ret == true)
                Dane.Reload();
        }

        /// <summary>
        /// Deletion runs in this order: user confirmation, four checks that each refuse with a
        /// message, and, for a receipt with a warehouse effect, the warehouse-operations dialog.
        /// Only then does Helper.UsunDokument run, followed by a reload and refocus.
        /// </summary>
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ParagonOdpady Dokument = (ParagonOdpady)WidokListy.GetFocusedRow();
            if (Dokument == null) { return; }

            if (ZSEiE.Komunikat.Show("Czy napewno usunąć " + Dokument.Wydruk_Nazwa + " ?", "Usuwanie", "Tak", "Nie") == true)
            {
                // Both conditions must hold. A document with 2 registered payments and Zaplacono 0
                // is refused here, while one with Zaplacono 50 passes on to the next checks.
                if (Dokument.ZaplatyOraz_ZalaczniZarejestrowane.Count > 0 && Dokument.Zaplacono == 0)
                {
                    ZSEiE.Komunikat.Show("Dokument posiada zarejestrowane płatności." + "\r\nUsuwanie jest niedostępne.", "Uwaga", "OK", null); return;
                }

                if (Dokument.KasaFiskalna != null)
                {
                    ZSEiE.Komunikat.Show("Zawiera wydruk fiskalny, usuwanie jest niedostępne.", "Uwaga", "OK", null); return;
                }

                if (Dokument.RejestracjaSprzedazy_Lista.Any())
                {
                    ZSEiE.Komunikat.Show("Zawiera wydruk RS, usuwanie jest niedostępne.", "Uwaga", "OK", null); return;
                }

                if (Dokument.ZaplatyRK.Count > 0)
                {
                    ZSEiE.Komunikat.Show("Zawiera operacje kasowe." + "\r\nUsuwanie jest niedostępne.", "Uwaga", "OK", null); return;
                }

                // The dialog works in the receipt's own session. The "as" cast gives null if that
                // session is not a UnitOfWork.
                if (Dokument.SkutekMagazynowy == true)
                {
                    using (MagazynOdpady_Szukaj_SkutekRW OkSub = new MagazynOdpady_Szukaj_SkutekRW(Dokument))
                    {
                        OkSub.Sesja = Dokument.Session as UnitOfWork;
                        OkSub.Text = "Usunięcie sprzedaży - powiązane operacje magazynowe z ewidencją";

                        // The owner is the active form only when it is an XtraForm; otherwise null
                        // is passed.
                        DevExpress.XtraEditors.XtraForm OkGlowne = Form.ActiveForm as DevExpress.XtraEditors.XtraForm;
                        DevExpress.XtraEditors.XtraForm OkDodatkowe = OkSub;

                        if (Helper.OtworzFormeModalna(OkGlowne, OkDodatkowe) == true)
                        {
                            // Pending binding edits are pushed into the objects before the commit.
                            // The commit happens before Anulowanie is read, so changes made in the
                            // dialog are stored even when deletion is then abandoned.
                            OkSub.BindingSource_Dane.EndEdit();
                            Dokument.Session.CommitTransaction();

                            if (OkSub.Anulowanie == true)
                            {
                                return;
                            }
                        }
                        else
                        {
                            // Closing the dialog without confirming stops the deletion with
                            // nothing committed.
                            return;
                        }
                    }
                }
            }
            else
            {
                return;
            }

            // The focused handle is saved before the reload so focus can return to the same
            // position afterwards.
            Int32 gRow = WidokListy.FocusedRowHandle;
            if (Helper.UsunDokument(this, () => { return Dokument; }, () => Objects.IsNew(Dokument), (i) => { }, (i) => { return true; }) == true)
            {
                Dane.Reload();
                WidokListy.ClearSelection();
                // If the deleted row was the last one, its old handle equals the new RowCount and
                // focus moves up one. Example: with 5 rows, deleting handle 4 leaves RowCount 4,
                // so focus goes to 3. Deleting handle 2 leaves focus at 2, which is the row that
                // followed.
                WidokListy.FocusedRowHandle = gRow == WidokListy.RowCount ? gRow - 1 : gRow;
                WidokListy.SelectRow(WidokListy.FocusedRowHandle);
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// The mouse position is converted to grid coordinates and hit-tested. Only a double-click
        /// inside a row opens the edit; headers and empty space are ignored.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            System.Drawing.Point hitPoint = WidokListy.GridControl.PointToClient(MousePosition);

            Object row = WidokListy.CalcHitInfo(hitPoint).InRow ? WidokListy.GetRow(WidokListy.FocusedRowHandle) : null;

            if (row != null)
            {
                // The edit handler ignores its arguments, so passing nulls is enough.
                Przycisk_Modyfikuj_ItemClick(null, null);
            }
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ParagonOdpady Dokument = (ParagonOdpady)WidokListy.GetFocusedRow();
            if (Dokument == null) { return; }
            Dokument.Wydruk(ParagonOdpady.Wydruki.Paragon);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ParagonOdpady Dokument = (ParagonOdpady)WidokListy.GetFocusedRow();
            if (Dokument == null) { return; }
            Dokument.Wydruk_Podglad(ParagonOdpady.Wydruki.Paragon);
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Helper.Eksport(WidokListy, Helper.EksportDo.Excel, false);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Helper.Eksport(WidokListy, Helper.EksportDo.ExcelX, false);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Helper.Eksport(WidokListy, Helper.EksportDo.PDF, false);
        }

        private void MenuSpecjalne_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ParagonOdpady Dokument = (ParagonOdpady)WidokListy.GetFocusedRow();
            if (Dokument == null) { return; }

            // The dialog gets the row's own session rather than a new UnitOfWork, unlike add and
            // edit.
            StartVoid(() =>
            {
                using (ParagonOdpady_Ewidencja Ok = new ParagonOdpady_Ewidencja(Dokument))
                {
                    Ok.Sesja = Dokument.Session as UnitOfWork;
                    Ok.Text = "Ewidencja operacji magazynowych";
                    Ok.ShowDialog();
                }
            });
        }

        private void MenuWidok_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both the grid's filter and the XPCollection's filter are cleared, so every receipt
            // is loaded and shown.
            WidokListy.ActiveFilterCriteria = null;
            // Loading is switched off while sorting and filter change, so the collection loads
            // once, with the final settings, when it is switched back on.
            Dane.LoadingEnabled = false;
            Dane.Sorting.Clear();
            this.Dane.Filter = null;
            Dane.LoadingEnabled = true;

            this.MenuWidok.Caption = this.MenuWidok_Wszystkie.Caption;
        }

        private void MenuWidok_OkresCzasu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A date-range dialog is shown modally; nothing changes unless it returns true.
            ParagonOdpady_Lista_OkresCzasu Ok = new ParagonOdpady_Lista_OkresCzasu();
            DevExpress.XtraEditors.XtraForm OkGlowne = Form.ActiveForm as DevExpress.XtraEditors.XtraForm;
            DevExpress.XtraEditors.XtraForm OkDodatkowe = Ok;

            if (Helper.OtworzFormeModalna(OkGlowne, OkDodatkowe) == true)
            {
                DateTime Od = ((ParagonOdpady_Lista_OkresCzasu)OkDodatkowe).Od;
                DateTime Do = ((ParagonOdpady_Lista_OkresCzasu)OkDodatkowe).Do;

                // Both bounds are inclusive, so Od <= DataWystawienia <= Do. The same criterion
                // goes on the grid view and on Dane, so the database load and the view agree.
                WidokListy.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(Helper.Nawias(Helper.Nazwa(() => new ParagonOdpady().DataWystawienia)) + " >= ? and " + Helper.Nawias(Helper.Nazwa(() => new ParagonOdpady().DataWystawienia)) + " <= ?", Od, Do);

                Dane.LoadingEnabled = false;
                Dane.Sorting.Clear();
                this.Dane.Filter = DevExpress.Data.Filtering.CriteriaOperator.Parse(Helper.Nawias(Helper.Nazwa(() => new ParagonOdpady().DataWystawienia)) + " >= ? and " + Helper.Nawias(Helper.Nazwa(() => new ParagonOdpady().DataWystawienia)) + " <= ?", Od, Do);
                Dane.LoadingEnabled = true;

                // The menu caption shows the range in the current culture's short date format.
                this.MenuWidok.Caption = Od.ToString("d") + " - " + Do.ToString("d");
            }
        }

        private void MenuSpecjalne_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sets the station's stored receipt-number setting back to null.
            Konfiguracja.Stacja.ParagonODBUD_Kasa_Numery = null;
        }

        private void ParagonOdpady_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the list forgets the last-used payment form stored for the station.
            Konfiguracja.Stacja.FormaPlatnosciOstatnio = null;
        }

        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so they keep the default style.
            if (e.RowHandle < 0)
                return;

            ParagonOdpady m = WidokListy.GetRow(e.RowHandle) as ParagonOdpady;

            if (m != null)
            {
                // Flaga 0 changes only the text colour; 1, 2 and 3 set both background and text
                // colour; any other value keeps the default look.
                if (m.Flaga == 0)
                {
                    e.Appearance.ForeColor = Konfiguracja.Wyglad.Fg_Normalny;
                }
                if (m.Flaga == 1)
                {
                    e.Appearance.BackColor = Konfiguracja.Wyglad.Fg_Czerwony;
                    e.Appearance.ForeColor = Konfiguracja.Wyglad.Fg_Czerwony_Tekst;
                }
                if (m.Flaga == 2)
                {
                    e.Appearance.BackColor = Konfiguracja.Wyglad.Fg_Zielony;
                    e.Appearance.ForeColor = Konfiguracja.Wyglad.Fg_Zielony_Tekst;
                }
                if (m.Flaga == 3)
                {
                    e.Appearance.BackColor = Konfiguracja.Wyglad.Fg_Niebieski;
                    e.Appearance.ForeColor = Konfiguracja.Wyglad.Fg_Niebieski_Tekst;
                }
            }
        }

        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Setting a flag passes 0 and removing one passes 1 to the same handler.
            SubItemClick(0, sender);
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            SubItemClick(1, sender);
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            Helper.Eksport(WidokListy, Helper.EksportDo.Word, false);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Helper.Eksport(WidokListy, Helper.EksportDo.WordX, false);
        }

        private void MenuPowiazane_Faktura_ItemClick(object sender, ItemClickEventArgs e)
        {
            ParagonOdpady Dokument = (ParagonOdpady)WidokListy.GetFocusedRow();
            if (Dokument == null) { return; }

            StartVoid(() =>
            {
                // The linked invoice is looked up from IDS_FakturaSprzedazy; if none is returned,
                // nothing opens.
                FakturaOdpady Faktura = Faktura_Response(Dokument.IDS_FakturaSprzedazy);
                if (Faktura == null) { return; }

                FakturaOdpady_Okno Okno = new FakturaOdpady_Okno();

                // As with receipt editing, the invoice window gets its own UnitOfWork and the
                // object GetSession returns for it, and the invoice's address is put in the shared
                // fields first. Wojewo feeds Stałe.Wojewodztwo.
                Okno.Sesja = new DevExpress.Xpo.UnitOfWork(Baza.Common.BazaOdpadow.DataLayer);
                Okno.Text = "Faktura sprzedaży - Edytuj";
                Okno.xModel = (FakturaOdpady)Faktura.GetSession(Okno.Sesja);

                Stałe.NIP = Faktura.NIP;
                Stałe.Ulica = Faktura.Ulica;
                Stałe.NrDomu = Faktura.NrDomu;
                Stałe.KodPocztowy = Faktura.KodPocztowy;
                Stałe.Miasto = Faktura.Miasto;
                Stałe.Wojewodztwo = Faktura.Wojewo;
                Stałe.Kraj = Faktura.Kraj;

                Okno.ShowDialog();
            }
            );
        }

        private void MenuDrukuj_OperacjeRW_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ParagonOdpady Dokument = (ParagonOdpady)WidokListy.GetFocusedRow();
            if (Dokument == null) { return; }
            // Prints the receipt with the FakturaSkutekRW layout instead of the receipt layout.
            Dokument.Wydruk(ParagonOdpady.Wydruki.FakturaSkutekRW);
        }

        private void MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            ParagonOdpady Dokument = (ParagonOdpady)WidokListy.GetFocusedRow();
            if (Dokument == null) { return; }

            // Revoking uses the same dialog and the same commit order as deletion, but deletes
            // nothing itself.
            StartVoid(() =>
            {
                if (ZSEiE.Komunikat.Show("Czy napewno odwołać skutek magazynowy dla dokumentu sprzedaży " + Dokument.Wydruk_Nazwa + " ?", "Usuwanie", "Tak", "Nie") == true)
                {
                    using (MagazynOdpady_Szukaj_SkutekRW OkSub = new MagazynOdpady_Szukaj_SkutekRW(Dokument))
                    {
                        OkSub.Sesja = Dokument.Session as UnitOfWork;
                        OkSub.Text = "Ewidencja operacji magazynowych dokumentu sprzedaży";

                        DevExpress.XtraEditors.XtraForm OkGlowne = Form.ActiveForm as DevExpress.XtraEditors.XtraForm;
                        DevExpress.XtraEditors.XtraForm OkDodatkowe = OkSub;

                        if (Helper.OtworzFormeModalna(OkGlowne, OkDodatkowe) == true)
                        {
                            OkSub.BindingSource_Dane.EndEdit();
                            Dokument.Session.CommitTransaction();

                            if (OkSub.Anulowanie == true)
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
