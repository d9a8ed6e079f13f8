/*
 * Builds a per-protocol comparison of received mass against KPO-issued mass for a date range and
 * shows it in a grid. The constructor presets the range, and the refresh button reads both dates
 * and loads the protocols whose DataWys falls in that range. For each protocol it sums the
 * quantities of its ProtOdbiorPoz items and the Masa of LinkedDocument records whose WUSC_Nr
 * equals the protocol number, then binds the resulting rows to the grid. The "Pokaż niezgodne"
 * menu item narrows the grid to rows where the two sums differ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// Raport niezgodności ProtokółOdbioru vs KPO
    /// </summary>
    public partial class PPS_3_Raport_NiezgodnosciKPO : XtraForm
    {
        private List<PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_PokazNiezgodne;

        public PPS_3_Raport_NiezgodnosciKPO()
        {
            InitializeComponent();

            // Domyślny zakres dat - ostatni miesiąc
            DataDo.EditValue = DateTime.Now.Date;
            // AddMonths keeps the day of the month where it can and otherwise clamps it, so the
            // 15th gives the 15th of the month before, while the 31st of March gives the last day
            // of February.
            DataOd.EditValue = DateTime.Now.Date.AddMonths(-1);
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The as-cast gives null when an editor is empty or holds a non-DateTime value, and
            // the refresh then returns early, leaving whatever rows the grid already shows.
            DateTime? wartoscOd = DataOd.EditValue as DateTime?;
            DateTime? wartoscDo = DataDo.EditValue as DateTime?;
            if (wartoscOd == null || wartoscDo == null)
                return;
            DateTime dataOd = wartoscOd.Value;
            DateTime dataDo = wartoscDo.Value;

            // A new list is built on each refresh, so rows from an earlier refresh never carry
            // over.
            Raport = new List<PozycjaRaportu>();

            // Pobierz wszystkie protokoły w zadanym okresie
            var protokoly = Glowny.Xsesja.Query<Allemex.Odpady.ProtokoColTrash>()
                .Where(x => x.DataWys >= dataOd && x.DataWys <= dataDo)
                .ToList();

            foreach (var prot in protokoly)
            {
                // Pobierz pozycje z protokołu
                var ilosci = Glowny.Xsesja.Query<Allemex.Odpady.ProtOdbiorPoz>()
                    .Where(x => x.IdProtok == prot.IdProtok)
                    .ToList();

                // Summing an empty item list gives 0, so a protocol without items shows a protocol
                // mass of 0.
                decimal masaProtokol = ilosci.Sum(x => x.Ilosc);

                // Pobierz wydania z KPO dla tego protokołu
                var kpoWydania = Glowny.Xsesja.Query<LinkedDocument>()
                    .Where(x => x.WUSC_Nr == prot.Numer)
                    .ToList();

                decimal masaKPO = kpoWydania.Sum(x => x.Masa);

                var pozycja = new PozycjaRaportu
                {
                    Id = prot.IdProtok,
                    Numer = prot.Numer,
                    DataWystawienia = prot.DataWys,
                    Masa_Protokol = masaProtokol,
                    Masa_KPO = masaKPO
                };

                Raport.Add(pozycja);
            }

            Lista.DataSource = Raport;
            WidokListy.RefreshData();
        }

        private void MenuWidok_PokazNiezgodne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Filtruj do pokazania tylko niezgodności
            WidokListy.ActiveFilterString = "[Masa_Protokol] <> [Masa_KPO]";
        }

        /// <summary>
        /// Wires both click handlers. The top bar carries the two date editors, the refresh button
        /// and the "Widok" submenu that holds the mismatch filter item.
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
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_PokazNiezgodne = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.barSubItem1, this.MenuWidok_PokazNiezgodne });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1) });
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.barSubItem1.Caption = "Widok";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_PokazNiezgodne) });
            this.MenuWidok_PokazNiezgodne.Caption = "Pokaż niezgodne";
            this.MenuWidok_PokazNiezgodne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_PokazNiezgodne_ItemClick);
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PPS_3_Raport_NiezgodnosciKPO";
            this.Text = "Raport niezgodności protokołów odbioru z KPO";
        }

        // Klasa pomocnicza do raportu
        private class PozycjaRaportu
        {
            /// <summary>
            /// Holds the protocol's IdProtok.
            /// </summary>
            public int Id { get; set; }
            public string Numer { get; set; }
            public DateTime DataWystawienia { get; set; }
            public decimal Masa_Protokol { get; set; }
            public decimal Masa_KPO { get; set; }
        }
    }
}
