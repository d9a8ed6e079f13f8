/*
 * Maintains the list of waste origin sources (ZrodloPochodzeniaOdpadu) in a grid bound to an XPO
 * collection that is reloaded when the form is shown. Delete works on the grid's own object after
 * confirmation. Imports come from another database matched by Kod, or from a text file. Add and
 * Modify work in a fresh UnitOfWork and choose their editor windows by comparing the upper-cased
 * Simple.Plik().AdresPlikuEcho with fixed names. The object is saved and committed unless an
 * editor is cancelled, and Dane is then reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    public class ListaZrodelPochodzeniaOdpadu_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_PlikTekstowy;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslne;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;

        public ListaZrodelPochodzeniaOdpadu_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only loads the data; showing the form is up to the caller.
        /// </summary>
        public void Otworz()
        {
            PrzyciskOdswiez_ItemClick(null, null);
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Reload();
            WidokListy.RefreshData();
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no focused source the method does nothing. Delete runs on the object in Dane's
            // session, and the list is reloaded afterwards.
            if (WidokListy.GetFocusedRow() is ZrodloPochodzeniaOdpadu odp && okDialog.Okno_PytanieTak("USUNĄĆ ?", "Czy na pewno usunąć źródło pochodzenia odpadu ?"))
            {
                odp.Delete();
                PrzyciskOdswiez_ItemClick(sender, e);
            }
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The lambda gives Kod as the field used for the import; the list is refreshed only
            // when Importuj returns true.
            if (Allemex.Dodatki.ImportZBazy.Importuj<ZrodloPochodzeniaOdpadu>(this, z => z.Kod)) PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void ListaZrodelPochodzeniaOdpadu_Okno_Shown(object sender, EventArgs e)
        {
            PrzyciskOdswiez_ItemClick(null, null);
        }

        private void MenuImportuj_PlikTekstowy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IImportDanych_UI iczytajplik = new Importuj.TextFile_ZrodloPochodzeniaOdpadu();

            ((AlleMex.Importuje.Projekt.Importuj_UI)iczytajplik).ImportDanychStart();
            // Dane is reloaded after the text import, but the view is not refreshed here.
            Dane.Reload();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitOfWork DajSesjeManager = Simple.NoweUOW();
            // The new source belongs to its own UnitOfWork, so nothing is written before
            // CommitChanges.
            ZrodloPochodzeniaOdpadu NowyDocument = new ZrodloPochodzeniaOdpadu(DajSesjeManager);

            // One name appears in both tests, so for it the two editors open one after the other,
            // and cancelling either ends without saving. For a name in neither test no editor
            // opens and the new object is saved as created.
            if (Simple.Plik().AdresPlikuEcho.ToUpper().Equals("DARKOMPXP") || Simple.Plik().AdresPlikuEcho.ToUpper().Equals("SIAPOPSRKO"))
            {
                Odpady.DokZlomEdycjaKONTROLKA NoweAuto = new DokZlomEdycjaKONTROLKA(NowyDocument, "", eTryOkna.Dodaj);

                if (NoweAuto.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }

            if (Simple.Plik().AdresPlikuEcho.ToUpper().Equals("OPERSRKO") || Simple.Plik().AdresPlikuEcho.ToUpper().Equals("SIAPOPSRKO"))
            {
                Odpady.DokZlomEdycjaOPERSRKO NoweAuto = new DokZlomEdycjaOPERSRKO(NowyDocument, "", eTryOkna.Dodaj);

                if (NoweAuto.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }

            // Save and CommitChanges store the object; Dane is then reloaded so the grid shows it.
            NowyDocument.Save();
            DajSesjeManager.CommitChanges();

            Dane.Reload();
            WidokListy.RefreshData();
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitOfWork DajSesjeManager = Simple.NoweUOW();

            // Returns quietly when the focused row is not a source.
            if (!(this.WidokListy.GetFocusedRow() is Odpady.ZrodloPochodzeniaOdpadu odp)) return;
            // The focused row is re-fetched by Id into the new session, so a cancelled edit
            // leaves the grid's object untouched.
            Odpady.ZrodloPochodzeniaOdpadu ObiektDlaEdycji = (Odpady.ZrodloPochodzeniaOdpadu)DajSesjeManager.GetObjectByKey(typeof(Odpady.ZrodloPochodzeniaOdpadu), ((Odpady.ZrodloPochodzeniaOdpadu)odp).Id);

            // Uses the same editor choice as adding, on the copy fetched into the new session.
            if (Simple.Plik().AdresPlikuEcho.ToUpper().Equals("DARKOMPXP") || Simple.Plik().AdresPlikuEcho.ToUpper().Equals("SIAPOPSRKO"))
            {
                Odpady.DokZlomEdycjaKONTROLKA NoweAuto = new DokZlomEdycjaKONTROLKA(ObiektDlaEdycji, "", eTryOkna.Edycja);

                if (NoweAuto.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }

            if (Simple.Plik().AdresPlikuEcho.ToUpper().Equals("OPERSRKO") || Simple.Plik().AdresPlikuEcho.ToUpper().Equals("SIAPOPSRKO"))
            {
                Odpady.DokZlomEdycjaOPERSRKO NoweAuto = new DokZlomEdycjaOPERSRKO(ObiektDlaEdycji, "", eTryOkna.Edycja);

                if (NoweAuto.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }

            // Only an edit that no editor cancelled reaches the commit; the grid then reloads the
            // stored values.
            ObiektDlaEdycji.Save();
            DajSesjeManager.CommitChanges();

            Dane.Reload();
            WidokListy.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound to Dane with columns for ZrodloPochodzenia and Domyslne, and Shown is
        /// wired to the initial refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.MenuImportuj_PlikTekstowy = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colDomyslne});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Źródło pochodzenia";
            this.gridColumn1.FieldName = "ZrodloPochodzenia";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // colDomyslne
            // 
            this.colDomyslne.Caption = "Domyślne";
            this.colDomyslne.FieldName = "Domyslne";
            this.colDomyslne.Name = "colDomyslne";
            this.colDomyslne.Visible = true;
            this.colDomyslne.VisibleIndex = 1;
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
            this.PrzyciskOdswiez,
            this.PrzyciskUsun,
            this.MenuImportuj,
            this.MenuImportuj_WybranaBaza,
            this.barStaticItem1,
            this.MenuImportuj_PlikTekstowy,
            this.Przycisk_Dodaj,
            this.Przycisk_Modyfikuj});
            this.PaskiNarzedzi.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj, true)});
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 1;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // MenuImportuj
            // 
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Id = 2;
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_PlikTekstowy)});
            this.MenuImportuj.Name = "MenuImportuj";
            // 
            // MenuImportuj_WybranaBaza
            // 
            this.MenuImportuj_WybranaBaza.Caption = "Wybrana baza";
            this.MenuImportuj_WybranaBaza.Id = 3;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 4;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // MenuImportuj_PlikTekstowy
            // 
            this.MenuImportuj_PlikTekstowy.Caption = "Plik tekstowy";
            this.MenuImportuj_PlikTekstowy.Id = 5;
            this.MenuImportuj_PlikTekstowy.Name = "MenuImportuj_PlikTekstowy";
            this.MenuImportuj_PlikTekstowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_PlikTekstowy_ItemClick);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 6;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 7;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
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
            // Dane
            // 
            this.Dane.ObjectType = typeof(ZrodloPochodzeniaOdpadu);
            // 
            // ListaZrodelPochodzeniaOdpadu_Okno
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaZrodelPochodzeniaOdpadu_Okno";
            this.Text = "Lista źródeł pochodzenia odpadu";
            this.Shown += new System.EventHandler(this.ListaZrodelPochodzeniaOdpadu_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
