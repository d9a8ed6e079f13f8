/*
 * Builds a pivot of municipal waste from KPO card lines in a chosen period. The period starts as
 * the current month up to today, and picking a year and quarter rewrites it to that quarter;
 * neither step reloads the data. Odśwież reads the lines in a short-lived UnitOfWork and keeps
 * those whose code starts with 20. It sums their mass into one row per commune, code, installation
 * and process, split into received and passed-on amounts. The pivot shows these sums divided by
 * 1000, and the toolbar menus preview, print or export it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class Raport_GospodarowanieKomunalnymi : XtraForm
    {
        private List<PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbKwartal;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Rok;
        private DevExpress.XtraPivotGrid.PivotGridField kolGmina;
        private DevExpress.XtraPivotGrid.PivotGridField kolKodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField kolIloscPrzyjeta;
        private DevExpress.XtraPivotGrid.PivotGridField kolIloscPrzekazana;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarEditItem WyborRoku;
        private DevExpress.XtraBars.BarEditItem WyborKwartalu;

        public Raport_GospodarowanieKomunalnymi()
        {
            // InitializeComponent has to run first, because it creates Lista, MenuEksportuj and
            // the date items used below.
            InitializeComponent();
            // The Eksportuj menu offers the pivot's export formats.
            Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj, Lista);
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Only the date is set; the refresh adds a day to it, so today's cards are included
            // whole.
            DataDo.EditValue = DateTime.Today;
        }

        /// <summary>
        /// The municipal waste (codes of group 20, as the received municipal waste report) of the
        /// KPO card lines dated in the period, summed per commune of the waste's origin (the line's
        /// Miejsce_Gmina), code, installation and process as the quarterly municipal report names
        /// them: the lines handed over as passed on, the others as received.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Raport = new List<PozycjaRaportu>();
            // Do is the day after the end date, so the period includes its last day.
            // Convert.ToDateTime turns an empty editor into DateTime.MinValue, so a cleared end
            // date gives a range that no card falls in.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Each refresh reads through its own UnitOfWork, disposed at the end; only copied
            // strings and sums leave it.
            using (UnitOfWork Sesja = new UnitOfWork())
            {
                // The date condition runs in the query, and the code check runs in memory after
                // ToList. Spaces are removed first, so 20 03 01 passes, while a null code becomes
                // empty and is dropped.
                foreach (Allemex.Odpady.xKPO_Odpady Linia in new XPQuery<Allemex.Odpady.xKPO_Odpady>(Sesja).Where(p => p.Data >= Od && p.Data < Do).ToList().Where(p => (p.KodOdpadu ?? "").Replace(" ", "").StartsWith("20")))
                {
                    string Instalacja = Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_Okno.Instalacja(Linia), Sposob = Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_Okno.Proces(Linia);
                    // Linear search on the four-field key; KodOdpadu is compared as stored, so 20
                    // 03 01 and 200301 give separate rows.
                    PozycjaRaportu Pozycja = Raport.Find(p => p.Gmina == Linia.Miejsce_Gmina && p.KodOdpadu == Linia.KodOdpadu && p.Instalacja == Instalacja && p.SposobZagospodarowania == Sposob);
                    if (Pozycja == null) Raport.Add(Pozycja = new PozycjaRaportu { Gmina = Linia.Miejsce_Gmina, KodOdpadu = Linia.KodOdpadu, Instalacja = Instalacja, SposobZagospodarowania = Sposob });
                    // Each line adds to exactly one of the two sums, chosen by Przekazany.
                    if (Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_Okno.Przekazany(Linia)) Pozycja.IloscPrzekazana += Linia.MasaOdpadow;
                    else Pozycja.IloscPrzyjeta += Linia.MasaOdpadow;
                }
            }
            Lista.DataSource = Raport;
        }

        /// <summary>A quarter picked sets the period to its days in the year chosen, as the quarterly municipal report does.</summary>
        private void Kwartal_EditValueChanged(object sender, EventArgs e)
        {
            int Kwartal = cmbKwartal.Items.IndexOf(WyborKwartalu.EditValue);
            if (Kwartal < 0 || WyborRoku.EditValue == null) return;
            // Index 2 gives month 7; adding three months and going back one day ends the period on
            // the last day of month 9.
            DateTime Poczatek = new DateTime(Convert.ToInt32(WyborRoku.EditValue), 3 * Kwartal + 1, 1);
            DataOd.EditValue = Poczatek;
            DataDo.EditValue = Poczatek.AddMonths(3).AddDays(-1);
        }

        #region Klasa_dzienny_bilans_Towarow
        private class PozycjaRaportu
        {
            public string Gmina { get; set; }
            public string KodOdpadu { get; set; }
            public decimal IloscPrzyjeta { get; set; }
            /// <summary>
            /// The pivot shows this value instead of the raw sum, so 2500 becomes 2.5.
            /// </summary>
            public decimal IloscPrzyjeta_Mg { get => IloscPrzyjeta / 1000m; }
            public decimal IloscPrzekazana { get; set; }
            public decimal IloscPrzekazana_Mg { get => IloscPrzekazana / 1000m; }

            public string Instalacja { get; set; }
            public string SposobZagospodarowania { get; set; }
            #endregion
            #region Konstruktory
            public PozycjaRaportu()
            { }
        }

        #endregion
        #region Wylapywacze_bledow

        private string vud()
        {
            return Assembly.GetExecutingAssembly().GetName().Name;
        }

        #endregion

        /// <summary>
        /// Pivot fields bind to PozycjaRaportu through property-name strings, so renaming a
        /// property means changing the matching field name too. The print lambdas read this.Lista
        /// only when clicked, so Lista can be created after them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Rok = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cmbKwartal = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox { TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor };
            this.cmbKwartal.Items.AddRange(new object[] { "I kwartał", "II kwartał", "III kwartał", "IV kwartał" });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.Rok, this.cmbKwartal });
            this.bar1.AddItem(this.WyborRoku = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.Rok) { Caption = "Rok:", EditWidth = 80, EditValue = DateTime.Today.Year });
            this.bar1.AddItem(this.WyborKwartalu = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.cmbKwartal) { Caption = "Kwartał:", EditWidth = 100 });
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.bar1.AddItem(this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            DevExpress.XtraBars.BarButtonItem Podglad = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd"), Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj");
            this.MenuDrukuj.AddItem(Podglad);
            this.MenuDrukuj.AddItem(Drukuj);
            Podglad.ItemClick += (s, e) => this.Lista.ShowPrintPreview();
            Drukuj.ItemClick += (s, e) => this.Lista.Print();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl { Dock = System.Windows.Forms.DockStyle.Fill, MenuManager = this.PaskiNarzedzi };
            this.kolGmina = new DevExpress.XtraPivotGrid.PivotGridField("Gmina", DevExpress.XtraPivotGrid.PivotArea.RowArea) { Caption = "Gmina", AreaIndex = 0 };
            this.kolKodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField("KodOdpadu", DevExpress.XtraPivotGrid.PivotArea.RowArea) { Caption = "Kod odpadu", AreaIndex = 1 };
            this.kolIloscPrzyjeta = new DevExpress.XtraPivotGrid.PivotGridField("IloscPrzyjeta_Mg", DevExpress.XtraPivotGrid.PivotArea.DataArea) { Caption = "Przyjęto [Mg]", AreaIndex = 0 };
            this.kolIloscPrzekazana = new DevExpress.XtraPivotGrid.PivotGridField("IloscPrzekazana_Mg", DevExpress.XtraPivotGrid.PivotArea.DataArea) { Caption = "Przekazano [Mg]", AreaIndex = 1 };
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { this.kolGmina, this.kolKodOdpadu,
                new DevExpress.XtraPivotGrid.PivotGridField("Instalacja", DevExpress.XtraPivotGrid.PivotArea.RowArea) { Caption = "Instalacja", AreaIndex = 2 },
                new DevExpress.XtraPivotGrid.PivotGridField("SposobZagospodarowania", DevExpress.XtraPivotGrid.PivotArea.RowArea) { Caption = "Sposób zagospodarowania", AreaIndex = 3 },
                this.kolIloscPrzyjeta, this.kolIloscPrzekazana });
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.WyborRoku.EditValueChanged += this.Kwartal_EditValueChanged;
            this.WyborKwartalu.EditValueChanged += this.Kwartal_EditValueChanged;
            this.Controls.Add(this.Lista);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Name = "Raport_GospodarowanieKomunalnymi";
            this.Text = "Gospodarowanie odpadami komunalnymi";
        }
    }
}
