/*
 * Shows every stored Aukcja_Formularz in a grid bound to an XPCollection and lets the user
 * refresh, edit, delete, flag and export them. Refresh reloads the collection and then asks each
 * object to update its status. Editing opens Aukcja_Formularz_Okno on a copy of the working
 * session and commits that copy only when the dialog returns OK. Flags are kept in Flaga as an
 * ARGB integer, and the RowStyle handler paints them as the row background. The grid layout is
 * written when the form closes and can be put back to its starting state from the Ustawienia menu.
 */
using Allemex.Allegro;
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Allemex.DemontazPojazdow.Allegro
{
    public class Aukcja_Formularz_Lista : XtraForm
    {
        /// <summary>
        /// Decides whether an OK from the edit dialog commits the dialog's unit of work. It starts
        /// as true.
        /// </summary>
        private bool Zapisuj = true;

        private System.ComponentModel.IContainer components = null;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem Przycisk_Odswiez;
        private BarButtonItem Przycisk_Modyfikuj;
        private BarButtonItem Przycisk_Usun;
        private GridControl Lista;
        private GridView WidokListy;
        /// <summary>
        /// Source of the grid rows. InitializeComponent sets its ObjectType to Aukcja_Formularz,
        /// which is what lets the handlers cast each row to that type.
        /// </summary>
        private XPCollection Dane;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_DOC;
        private BarButtonItem MenuEksportuj_DOCX;
        private BarButtonItem MenuEksportuj_PDF;
        private GridColumn colNumerAukcji;
        private GridColumn colKupujacy_Pseudonim;
        private GridColumn colKupujacy_AdresEmail;
        private GridColumn colKupujacy_NazwaFirmy;
        private GridColumn colKupujacy_Adres_Miasto;
        private GridColumn colKupujacy_Adres_Telefon;
        private GridColumn colKupujacy_Adres_Telefon2;
        private GridColumn colWartoscZakupu;
        private GridColumn colOferta_Tytul;
        private GridColumn colCenaSztuki;
        private GridColumn colWartoscTransakcji;
        private GridColumn colFaktura;
        private GridColumn colFormaPlatnosci;
        private GridColumn colSposobDostawy;
        private GridColumn colPayU_StatusTransakcji;
        private GridColumn colZrealizowane;
        private GridColumn colNotatka;
        /// <summary>
        /// Bound to Flaga. WidokListy_RowStyle reads the value through this column to choose the
        /// row background.
        /// </summary>
        private GridColumn colFlaga;
        private GridColumn colStatus_Opis;
        private GridColumn colDataZakonczenia;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuUstawienia_Resetuj;
        private Bar bar2;
        private BarButtonItem Przycisk_UstawFlage;
        private BarButtonItem Przycisk_UsunFlage;

        public Aukcja_Formularz_Lista()
        {
            InitializeComponent();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each export handler hands EksportujListe a delegate that runs one of the grid's own
            // export methods on whatever argument EksportujListe supplies.
            this.EksportujListe((i) => Lista.ExportToXls(i));
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EksportujListe((i) => Lista.ExportToXlsx(i));
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EksportujListe((i) => Lista.ExportToDocx(i));
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EksportujListe((i) => Lista.ExportToDocx(i));
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EksportujListe((i) => Lista.ExportToPdf(i));
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The collection is reloaded before AktualizujStatus runs on each object, so the
            // status update works on freshly read data. Column widths are fitted last because the
            // values may have changed.
            Dane.Reload();

            foreach (object xTmp in Dane)
            {
                ((Allemex.Allegro.Aukcja_Formularz)xTmp).AktualizujStatus();
            }

            WidokListy.BestFitColumns();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle means no data row has focus, for example in an empty grid or on a
            // group row, so there is nothing to edit.
            if (WidokListy.FocusedRowHandle < 0)
            {
                return;
            }

            // Editing happens in a separate unit of work, so changes made in the dialog stay apart
            // from the list's objects until they are committed. A null copy ends the edit without
            // any message.
            UnitOfWork xSesja = DodatkiDoSesji.KopiaSesjiRoboczej();
            if (xSesja == null)
            {
                return;
            }

            Aukcja_Formularz_Okno okno = new Aukcja_Formularz_Okno();

            // The focused object is fetched again by Oid inside the new session, because an XPO
            // object belongs to the session that loaded it. xModel is set before ShowDialog
            // because the window's Load handler reads the model.
            okno.xModel = xSesja.GetObjectByKey<Allemex.Allegro.Aukcja_Formularz>(((Allemex.Allegro.Aukcja_Formularz)WidokListy.GetFocusedRow()).Oid);
            okno.Sesja = xSesja;

            // Only OK can lead to a commit. Cancel or closing the window leaves the copy session
            // uncommitted, so nothing done in the dialog is stored. The grid is then redrawn and
            // its columns refitted.
            if (okno.ShowDialog(this) == DialogResult.OK)
            {
                if (Zapisuj == true)
                {
                    okno.Sesja.CommitChanges();
                }

                WidokListy.RefreshData();
                WidokListy.BestFitColumns();
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle < 0) return;

            // Only Yes continues to the delete.
            if (XtraMessageBox.Show("Czy na pewno usunąć?", "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            Allemex.Allegro.Aukcja_Formularz xTmp = (Allemex.Allegro.Aukcja_Formularz)WidokListy.GetFocusedRow();
            // The object is first taken out of the grid's collection, so its row disappears, and
            // is then deleted through its own Delete call.
            Dane.Remove(xTmp);

            xTmp.Delete();
        }

        private void Aukcja_Formularz_Lista_Load(object sender, EventArgs e)
        {
            Text = "Lista zakupionych aukcji";
        }

        private void Aukcja_Formularz_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The current layout is written on every close, including one that was just reset
            // through Ustawienia.
            this.SerializujWyglad((i) => Lista.SaveLayoutToStream(i));
        }

        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restores through Lista.MainView, which InitializeComponent sets to WidokListy.
            this.UstawStartowyWyglad((i) => Lista.MainView.RestoreLayoutFromStream(i));
        }

        private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle < 0) return;

            // Every selected row is handled, but the guard above returns early when no data row
            // has focus, even if rows are selected. GetRow can return null for rows that carry no
            // object, and those are skipped. Each object is saved on its own, and its row is
            // refreshed so that RowStyle repaints it.
            foreach (int i in WidokListy.GetSelectedRows())
            {
                Allemex.Allegro.Aukcja_Formularz xFormularz = (Allemex.Allegro.Aukcja_Formularz)WidokListy.GetRow(i);

                if (xFormularz == null)
                {
                    continue;
                }

                // The flag colour comes from PozycjeSlownikow packed into an ARGB integer. A value
                // of 0 counts as "no flag", which is what Przycisk_UsunFlage writes.
                xFormularz.Flaga = PozycjeSlownikow.xKolorFlagaFormularzaAllegro.ToArgb();
                xFormularz.Save();

                WidokListy.RefreshRow(i);
            }
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle < 0) return;

            foreach (int i in WidokListy.GetSelectedRows())
            {
                Allemex.Allegro.Aukcja_Formularz xFormularz = (Allemex.Allegro.Aukcja_Formularz)WidokListy.GetRow(i);

                if (xFormularz == null)
                {
                    continue;
                }

                xFormularz.Flaga = 0;
                xFormularz.Save();

                WidokListy.RefreshRow(i);
            }
        }

        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Example: a Flaga of 0, or a cell that is not an int, gives Color.Empty, the default
            // background. Any other int, such as the value of Color.Red.ToArgb(), is turned back
            // into that colour by Color.FromArgb.
            if (WidokListy.GetRowCellValue(e.RowHandle, colFlaga) is int Kolor && Kolor != 0)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(Kolor);
            }
            else
            {
                e.Appearance.BackColor = System.Drawing.Color.Empty;
            }
        }

        /// <summary>
        /// The container also owns PaskiNarzedzi and Dane, because both were created with
        /// components.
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
        /// Builds two top toolbars, one with the actions and submenus and one with the two flag
        /// buttons. It binds Lista to Dane through WidokListy and wires every item handler,
        /// RowStyle, Load and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.bar2 = new Bar();
            this.Przycisk_Odswiez = new BarButtonItem();
            this.Przycisk_Modyfikuj = new BarButtonItem();
            this.Przycisk_Usun = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.MenuEksportuj_XLS = new BarButtonItem();
            this.MenuEksportuj_XLSX = new BarButtonItem();
            this.MenuEksportuj_DOC = new BarButtonItem();
            this.MenuEksportuj_DOCX = new BarButtonItem();
            this.MenuEksportuj_PDF = new BarButtonItem();
            this.barSubItem1 = new BarSubItem();
            this.MenuUstawienia_Resetuj = new BarButtonItem();
            this.Przycisk_UstawFlage = new BarButtonItem();
            this.Przycisk_UsunFlage = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.Lista = new GridControl();
            this.Dane = new XPCollection(this.components);
            this.WidokListy = new GridView();
            this.colNumerAukcji = new GridColumn();
            this.colKupujacy_Pseudonim = new GridColumn();
            this.colKupujacy_AdresEmail = new GridColumn();
            this.colKupujacy_NazwaFirmy = new GridColumn();
            this.colKupujacy_Adres_Miasto = new GridColumn();
            this.colKupujacy_Adres_Telefon = new GridColumn();
            this.colKupujacy_Adres_Telefon2 = new GridColumn();
            this.colWartoscZakupu = new GridColumn();
            this.colOferta_Tytul = new GridColumn();
            this.colCenaSztuki = new GridColumn();
            this.colWartoscTransakcji = new GridColumn();
            this.colFaktura = new GridColumn();
            this.colFormaPlatnosci = new GridColumn();
            this.colSposobDostawy = new GridColumn();
            this.colPayU_StatusTransakcji = new GridColumn();
            this.colZrealizowane = new GridColumn();
            this.colNotatka = new GridColumn();
            this.colFlaga = new GridColumn();
            this.colStatus_Opis = new GridColumn();
            this.colDataZakonczenia = new GridColumn();
            this.SuspendLayout();

            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1, this.bar2 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
                this.Przycisk_Odswiez,
                this.Przycisk_Modyfikuj,
                this.Przycisk_Usun,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX,
                this.MenuEksportuj_PDF,
                this.barSubItem1,
                this.MenuUstawienia_Resetuj,
                this.Przycisk_UstawFlage,
                this.Przycisk_UsunFlage });

            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.bar1.AddItem(this.Przycisk_Modyfikuj);
            this.bar1.AddItem(this.Przycisk_Usun);
            this.bar1.AddItem(this.MenuEksportuj);
            this.bar1.AddItem(this.barSubItem1);

            this.bar2.DockCol = 1;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.AddItem(this.Przycisk_UstawFlage);
            this.bar2.AddItem(this.Przycisk_UsunFlage);

            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOC);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOCX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF);

            this.barSubItem1.AddItem(this.MenuUstawienia_Resetuj);

            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Usun.Caption = "Usuń";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.barSubItem1.Caption = "Ustawienia";
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
            this.Przycisk_UsunFlage.Caption = "Usuń flagę";

            this.Przycisk_Odswiez.ItemClick += new ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.Przycisk_Modyfikuj.ItemClick += new ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            this.Przycisk_Usun.ItemClick += new ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            this.MenuEksportuj_XLS.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.MenuEksportuj_DOC.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            this.MenuEksportuj_DOCX.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            this.MenuEksportuj_PDF.ItemClick += new ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            this.MenuUstawienia_Resetuj.ItemClick += new ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            this.Przycisk_UstawFlage.ItemClick += new ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
            this.Przycisk_UsunFlage.ItemClick += new ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);

            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            this.Dane.ObjectType = typeof(Allemex.Allegro.Aukcja_Formularz);

            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new GridColumn[] {
                this.colNumerAukcji,
                this.colKupujacy_Pseudonim,
                this.colKupujacy_AdresEmail,
                this.colKupujacy_NazwaFirmy,
                this.colKupujacy_Adres_Miasto,
                this.colKupujacy_Adres_Telefon,
                this.colKupujacy_Adres_Telefon2,
                this.colWartoscZakupu,
                this.colOferta_Tytul,
                this.colCenaSztuki,
                this.colWartoscTransakcji,
                this.colFaktura,
                this.colFormaPlatnosci,
                this.colSposobDostawy,
                this.colPayU_StatusTransakcji,
                this.colZrealizowane,
                this.colNotatka,
                this.colFlaga,
                this.colStatus_Opis,
                this.colDataZakonczenia });
            this.WidokListy.RowStyle += new RowStyleEventHandler(this.WidokListy_RowStyle);

            this.colCenaSztuki.FieldName = "CenaSztuki";
            this.colCenaSztuki.Visible = true;
            this.colWartoscTransakcji.FieldName = "WartoscTransakcji";
            this.colWartoscTransakcji.Visible = true;
            this.colFaktura.FieldName = "Faktura";
            this.colFaktura.Visible = true;
            this.colFormaPlatnosci.FieldName = "FormaPlatnosci";
            this.colFormaPlatnosci.Visible = true;
            this.colPayU_StatusTransakcji.FieldName = "PayU_StatusTransakcji";
            this.colPayU_StatusTransakcji.Visible = true;
            this.colNotatka.FieldName = "Notatka";
            this.colNotatka.Visible = true;
            this.colFlaga.FieldName = "Flaga";

            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Load += new EventHandler(this.Aukcja_Formularz_Lista_Load);
            this.FormClosing += new FormClosingEventHandler(this.Aukcja_Formularz_Lista_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
