using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady
{
    partial class WidokMagazynuBezCen_Okno
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl1" };
            this.cmbMagazyn = new ComboBoxEdit();
            this.data_stanu = new DateEdit();
            this.ListaTowarow = new DevExpress.XtraGrid.GridControl();
            this.WidokListyTowarow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaSprzetu = new DevExpress.XtraGrid.GridControl();
            this.WidokListySprzetu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Kontener_Postep = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Zakladki = new DevExpress.XtraLayout.TabbedControlGroup();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar2 = new Bar { BarName = "Narzędzia", Text = "Narzędzia", DockStyle = BarDockStyle.Top };
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();

            // The columns of both lists: field, caption (the names the saved layouts know them by are set by the restore command)
            GridColumn Kolumna(ref GridColumn pole, DevExpress.XtraGrid.Views.Grid.GridView widok, string nazwaPola, string tytul)
            {
                pole = new GridColumn { FieldName = nazwaPola, Caption = tytul, Visible = true };
                widok.Columns.Add(pole);
                return pole;
            }
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Odpady_KodTowaru, this.WidokListyTowarow, "KodTowaru", "Kod towaru");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Odpady_NazwaTowaru, this.WidokListyTowarow, "NazwaOdpadu", "Nazwa");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Odpady_NazwaTowaru_KodOdpadu, this.WidokListyTowarow, "KodOdpadu", "Kod odpadu");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Odpady_NazwaTowaru_GrupaTowaru, this.WidokListyTowarow, "GrupaTowaru", "Grupa");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Odpady_Jednostka, this.WidokListyTowarow, "Jednostka", "Jm.");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Odpady_BiezacyStan, this.WidokListyTowarow, "BiezacyStan", "Bieżący stan");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Odpady_Wartosc, this.WidokListyTowarow, "WartoscKg", "Ilość (kg)");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Sprzet_KodOdpadu, this.WidokListySprzetu, "KodOdpadu", "Kod odpadu");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Sprzet_Opis, this.WidokListySprzetu, "NazwaSprzetu", "Nazwa");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Sprzet_NumerGrupy, this.WidokListySprzetu, "NumerGrupy", "Nr grupy");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Sprzet_NazwaGrupy, this.WidokListySprzetu, "NazwaGrupy", "Grupa");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Sprzet_NumerRodzaju, this.WidokListySprzetu, "NumerRodzaju", "Nr rodzaju");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Sprzet_NazwaRodzaju, this.WidokListySprzetu, "NazwaRodzaju", "Rodzaj");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Sprzet_BiezacyStan, this.WidokListySprzetu, "BiezacyStan", "Bieżący stan");
            Kolumna(ref this.WidokMagazynuBezCen_Okno_Sprzet_Wartosc, this.WidokListySprzetu, "WartoscKg", "Ilość (kg)");
            this.ListaTowarow.MainView = this.WidokListyTowarow;
            this.ListaSprzetu.MainView = this.WidokListySprzetu;
            this.WidokListyTowarow.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.WidokListyTowarow_CustomSummaryCalculate);
            this.WidokListyTowarow.EndSorting += new EventHandler(this.WidokListyTowarow_EndSorting);
            this.WidokListySprzetu.EndSorting += new EventHandler(this.WidokListySprzetu_EndSorting);
            this.WidokListySprzetu.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListySprzetu_CustomColumnSort);

            // The buttons under each list
            SimpleButton Przycisk(ref SimpleButton pole, string tekst, EventHandler obsluga)
            {
                pole = new SimpleButton { Text = tekst };
                pole.Click += obsluga;
                return pole;
            }
            var PrzyciskiOdpadow = new Control[] {
                this.ListaTowarow,
                Przycisk(ref this.PrzyciskPrzyjmijOdpady_KPO, "Przyjmij (KPO)", this.PrzyciskPrzyjmijOdpady_KPO_Click),
                Przycisk(ref this.PrzyciskPrzyjmijOdpady_PZ, "Przyjmij (PZ)", this.PrzyciskPrzyjmijOdpady_PZ_Click),
                Przycisk(ref this.PrzyciskWydajOdpady_WZ, "Wydaj (WZ)", this.PrzyciskWydajOdpady_WZ_Click),
                Przycisk(ref this.Przycisk_RW, "Wystaw RW", this.Przycisk_RW_Click),
                Przycisk(ref this.Przycisk_Wystaw_PPO2, "Wystaw PPO2", this.Przycisk_Wystaw_PPO2_Click),
                Przycisk(ref this.Przycisk_PDS, "Wystaw PDS", this.Przycisk_PDS_Click),
                Przycisk(ref this.PrzyciskPokazOperacjeMagazynowe_Odpady, "Operacje magazynowe", this.PrzyciskPokazOperacjeMagazynowe_Odpady_Click) };
            var PrzyciskiSprzetu = new Control[] {
                this.ListaSprzetu,
                Przycisk(ref this.PrzyciskPrzyjmijSprzet_KPO, "Przyjmij (KPO)", this.PrzyciskPrzyjmijSprzet_KPO_Click),
                Przycisk(ref this.PrzyciskWydajSprzet_WZ, "Wydaj (WZ)", this.PrzyciskWydajSprzet_WZ_Click),
                Przycisk(ref this.PrzyciskWystawRW, "Wystaw RW", this.PrzyciskWystawRW_Click),
                Przycisk(ref this.Przycisk_Wystaw_PMM, "Wystaw PMM", this.Przycisk_Wystaw_PMM_Click),
                Przycisk(ref this.PrzyciskPokazOperacjeMagazynowe_Sprzet, "Operacje magazynowe", this.PrzyciskPokazOperacjeMagazynowe_Sprzet_Click) };

            // The menus: reports, printouts, exports, special
            BarItem Pozycja(ref BarButtonItem pole, string tytul, ItemClickEventHandler obsluga)
            {
                pole = new BarButtonItem { Caption = tytul };
                pole.ItemClick += obsluga;
                return pole;
            }
            BarSubItem Menu(ref BarSubItem pole, string tytul, params BarItem[] pozycje)
            {
                pole = new BarSubItem { Caption = tytul };
                pole.AddItems(pozycje);
                return pole;
            }
            this.bar2.AddItems(new BarItem[] {
                Menu(ref this.MenuRaporty, "Raporty",
                    Pozycja(ref this.MenuRaporty_Raporty_Odpady_ObrotyMagazynowe, "Odpady - obroty magazynowe", this.MenuRaporty_Raporty_Odpady_ObrotyMagazynowe_ItemClick)),
                Menu(ref this.MenuDrukuj, "Drukuj",
                    Pozycja(ref this.MenuDrukuj_Odpady_PodgladWydruku, "Odpady - podgląd wydruku", this.MenuDrukuj_Odpady_PodgladWydruku_ItemClick),
                    Pozycja(ref this.MenuDrukuj_Sprzet_PodgladWydruku, "Sprzęt - podgląd wydruku", this.MenuDrukuj_Sprzet_PodgladWydruku_ItemClick)),
                Menu(ref this.MenuEksportuj, "Eksportuj",
                    Pozycja(ref this.MenuEksportuj_XLS, "Do pliku XLS", this.MenuEksportuj_XLS_ItemClick),
                    Pozycja(ref this.MenuEksportuj_XLSX, "Do pliku XLSX", this.MenuEksportuj_XLSX_ItemClick),
                    Pozycja(ref this.MenuEksportuj_PDF, "Do pliku PDF", this.MenuEksportuj_PDF_ItemClick)),
                Menu(ref this.barSubItem1, "Specjalne",
                    Pozycja(ref this.MenuSpecjalne_PrzywrocUstawieniaList, "Przywróć ustawienia list", this.MenuSpecjalne_PrzywrocUstawieniaList_ItemClick)) });
            this.PaskiNarzedzi.Bars.Add(this.bar2);
            foreach (var dok in new[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight })
                this.PaskiNarzedzi.DockControls.Add(dok);
            this.PaskiNarzedzi.Form = this;

            // The layout: warehouse and day, the progress place, a tab for the waste and one for the equipment
            this.layoutControlGroup3 = this.layoutControl1.Root;
            this.layoutControlGroup3.AddItem("Magazyn:", this.cmbMagazyn);
            this.layoutControlGroup3.AddItem("Stan na dzień:", this.data_stanu);
            this.layoutControlGroup3.AddItem("", this.PrzyciskPokazStan = new SimpleButton { Text = "Pokaż stan" });
            this.PrzyciskPokazStan.Click += new EventHandler(this.PrzyciskPokazStan_Click);
            this.layoutControlGroup3.AddItem(this.Kontener_Postep);
            this.layoutControlGroup3.AddTabbedGroup(this.Zakladki);
            this.ZakladkaOdpady = this.Zakladki.AddTabPage("Odpady");
            foreach (Control pole in PrzyciskiOdpadow)
                this.ZakladkaOdpady.AddItem("", pole);
            this.ZakladkaSprzet = this.Zakladki.AddTabPage("Sprzęt");
            foreach (Control pole in PrzyciskiSprzetu)
                this.ZakladkaSprzet.AddItem("", pole);

            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            foreach (var dok in new[] { this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop })
                this.Controls.Add(dok);
            this.Name = "WidokMagazynuBezCen_Okno";
            this.Text = "Widok magazynu odpadów (bez cen)";
            this.FormClosing += new FormClosingEventHandler(this.WidokMagazynuBezCen_Okno_FormClosing);
            this.Load += new EventHandler(this.WidokMagazynuBezCen_Okno_Load);
            this.Shown += new EventHandler(this.WidokMagazynuBezCen_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
