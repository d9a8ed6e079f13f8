/*
 * Shows one day's document lines in two vertical grids, with receipt lines in one and issue lines
 * in the other. Picking a date in the toolbar and clicking Odśwież both run the same refresh. The
 * refresh turns the date into a one-day range and stores it in DataOd and DataDo. It then queries
 * both line types through the shared Sesja.Instancja session and binds copies of their fields as
 * PozycjaRaportu rows. The date handler compares against DataOd so that the day already shown is
 * not loaded again.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Ustawienia;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Allemex.Raporty
{
    public partial class DziennyRaportObrotow_Dokumenty_Okno : XtraForm
    {
        #region Zmienne_lokalne
        /// <summary>
        /// The half-open range of the day last loaded, with DataOd included and DataDo excluded;
        /// both hold default(DateTime) until the first refresh.
        /// </summary>
        DateTime DataOd, DataDo;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem Data;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraVerticalGrid.VGridControl ZakupyKontrahentow_Lista;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Zakupy;
        private DevExpress.XtraVerticalGrid.VGridControl SprzedazKontrahentow_Lista;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Sprzedaz;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Drukuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PodgladWydruku;
        #endregion
        #region Inicjalizacja_okna
        public DziennyRaportObrotow_Dokumenty_Okno()
        {
            InitializeComponent();
        }
        #endregion
        #region Obsluga_zmiany_wartosci_w_edytku

        private void Data_EditValueChanged(object sender, EventArgs e)
        {
            // When the date editor is cleared and EditValue is null, no refresh runs. A
            // refresh runs only when the chosen date differs from DataOd, so picking the same date
            // again does not reload the lists.
            if(Data.EditValue != null && (DateTime)Data.EditValue != DataOd) Przycisk_Odswiez_ItemClick(this, new ItemClickEventArgs(Przycisk_Odswiez, null));
        }

        #endregion
        #region Pobieranie i podsumowywanie_danych_z_wz
        /// <summary>
        /// One grid row, used by both lists; values are copied from the persistent lines, so the
        /// grids hold no XPO objects.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string Jednostka { get; set; }
            public decimal IloscTowaru { get; set; }
            public decimal CenaNetto { get; set; }

            public PozycjaRaportu()
            { }
        }

        #endregion
        #region Niszczenie
        #endregion
        #region Odswiezanie_listy, drukowanie, zamykanie_okna

        /// <summary>
        /// Casts Data.EditValue straight to DateTime, so it relies on the editor holding a date;
        /// the date handler calls it only in that case.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The chosen day, from its midnight to the next one.
            DataOd = ((DateTime)Data.EditValue).Date;
            // A pick at 14:30 still gives that day's 00:00 to the next day's 00:00, so documents
            // issued at any hour of that day match and none from the next day do.
            DataDo = DataOd.AddDays(1);
            // The day's receipt (PZ) and issue (WZ) lines: goods, unit, quantity and net price.
            ZakupyKontrahentow_Lista.DataSource = new XPQuery<Allemex.Odpady.xPZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= DataOd && p.Dokument.DataWystawienia < DataDo).ToList()
                .Select(p => new PozycjaRaportu { NazwaTowaru = p.NazwaTowaru, Jednostka = p.Jednostka, IloscTowaru = p.IloscTowaru, CenaNetto = p.CenaNetto }).ToList();
            // Uses the same range as the purchases list. In both lists the date condition is part
            // of the XPO query, and the copy into PozycjaRaportu runs in memory on the loaded
            // lines.
            SprzedazKontrahentow_Lista.DataSource = new XPQuery<Allemex.Odpady.xWZOdpadyPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= DataOd && p.Dokument.DataWystawienia < DataDo).ToList()
                .Select(p => new PozycjaRaportu { NazwaTowaru = p.NazwaTowaru, Jednostka = p.Jednostka, IloscTowaru = p.IloscTowaru, CenaNetto = p.CenaNetto }).ToList();
        }

        #endregion
        #region Wylapywacze_bledow
        #endregion

        /// <summary>
        /// Data gets today's date before EditValueChanged is attached, so building the form loads
        /// nothing; the lists stay empty until the date changes or Odśwież is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Data = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ZakupyKontrahentow_Lista = new DevExpress.XtraVerticalGrid.VGridControl();
            this.Kontener_Zakupy = new DevExpress.XtraLayout.LayoutControlItem();
            this.SprzedazKontrahentow_Lista = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Kontener_Sprzedaz = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.Data, this.Przycisk_Odswiez, this.Przycisk_Drukuj, this.Przycisk_PodgladWydruku });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemTextEdit2 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.Data), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_PodgladWydruku) });
            this.Data.Caption = "Data";
            this.Data.Edit = this.repositoryItemDateEdit1;
            this.Data.EditValue = System.DateTime.Today;
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Drukuj.Caption = "Drukuj";
            this.Przycisk_PodgladWydruku.Caption = "Podgląd wydruku";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Controls.Add(this.ZakupyKontrahentow_Lista);
            this.Kontener_Zakupy.Control = this.ZakupyKontrahentow_Lista;
            this.layoutControl1.Controls.Add(this.SprzedazKontrahentow_Lista);
            this.Kontener_Sprzedaz.Control = this.SprzedazKontrahentow_Lista;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.Kontener_Zakupy, this.Kontener_Sprzedaz });
            this.Data.EditValueChanged += this.Data_EditValueChanged;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.layoutControl1, this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.Text = "Dzienny raport obrotów - dokumenty";
        }
    }
}
