/*
 * Builds a report of municipal-waste lines received by the current company. GenerujRaport reads
 * issued transfer documents for the chosen date range and document type through a Transfer
 * context. It keeps each line item whose waste code starts with "20" and binds the rows to the
 * grid. Odśwież reruns it, and the print items pass the same Raport list and the date texts to
 * Raporty.OdebraneOdpadyKomunalne_Raport. Opening the window only shows a message, so the grid
 * stays empty until the first refresh.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Allemex.Dodatki;
using System.Windows.Forms;

namespace Allemex.Raporty
{
	public class Raport_Odebrane_OdpadyKomunalne : OknoRaportuBO
    {

        /// <summary>
        /// Rows of the latest GenerujRaport run; the grid is bound to this list and the print
        /// handlers read it as it stands.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        public Raport_Odebrane_OdpadyKomunalne()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the first row matching all four values, or null when none does, by a linear
        /// search over Raport.
        /// </summary>
        private PozycjaRaportu Znajdz(string NumerDokumentu, string KodOdpadu, string Gmina, DateTime Data)
        {
            return Raport.Find(p =>
            p.NumerDokumentu == NumerDokumentu &&
            p.KodOdpadu == KodOdpadu &&
            p.Gmina == Gmina &&
            p.Data == Data);
        }

        public void GenerujRaport()
        {
            // A new list on each run, so rows from an earlier period or document type never mix
            // into the new result.
            Raport = new List<PozycjaRaportu> { };
            Raport.Clear();

            // With either date editor empty nothing is read.
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
            // Both bounds are inclusive and compared as full DateTime values; the editors start at
            // DateTime.Today, which is midnight.
            var DataOd_ = (DateTime)DataOd.EditValue;
            var DataDo_ = (DateTime)DataDo.EditValue;

            using (var DC = new Transfer())
            {
                // "Wszystkie dokumenty" lifts the type filter; otherwise the combo text must equal
                // Typ exactly, e.g. "Przyjęcie". Only documents received by the connected firm
                // with StatusDokumentu not 0 pass, ordered by date and then number.
                var Dane = DC.Baza_Dokumenty_Karty_Przekazan.Where(x => 
                x.Data_wystawienia >= DataOd_  
                &&  x.Data_wystawienia <= DataDo_ 
                && ((WyborRodzajuDokumentu.EditValue.ToString() == "Wszystkie dokumenty") 
                || (WyborRodzajuDokumentu.EditValue.ToString() == x.Typ) )  &&
                x.Firma_Odbierajaca_Id == ParametryPolaczenia.Instancja.Firma_Id && x.StatusDokumentu != 0
                ).OrderBy(x => x.Data_wystawienia).ThenBy(x => x.Nr_dokumentu).ToList();


                foreach(var Dokument in Dane)
                {             
					// Every qualifying line item becomes its own row; nothing is merged, so two
					// lines with one code on one document show twice.
					foreach(var Pozycja in Dokument.Baza_Pozycje_Dokumentu_Karty_Przekazan)
					{
                        if (Pozycja.Kod_odpadu.StartsWith("20")) //sprawdzamy czy to jest komunalny?
                        {

                       
                        var Element = new PozycjaRaportu();
                        // Number plus issue year, e.g. document 15 issued in year N becomes
                        // "15/N".
                        Element.NumerDokumentu = Dokument.Nr_dokumentu.ToString() + "/" + Dokument.Data_wystawienia.Year.ToString();
                        Element.KodOdpadu = Pozycja.Kod_odpadu;
                        Element.Ilosc = Pozycja.Ilosc;
                        // The municipality comes from the intermediary's collection point when
                        // Posrednik_Wpisany_Firma is true, and from the handing party's point for
                        // any other value.
                        Element.Gmina = Dokument.Posrednik_Wpisany_Firma == true ? Dokument.Posrednik_punkt_odbioru_gmina : Dokument.Przekazujacy_punkt_odbioru_gmina;
                        Element.Data = Dokument.Data_wystawienia;
                        Element.TypDokumentu = Dokument.Typ;

                        Raport.Add(Element);
                        }
                    }
                }
            }


            // RefreshDataSource makes the grid reread the list even when it is bound again to a
            // list of the same type.
            Lista.DataSource = Raport;
            Lista.RefreshDataSource();

        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerujRaport();
            ((DevExpress.XtraGrid.Views.Grid.GridView)Lista.MainView).RefreshData();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Header dates come from DateTime.ToString in the current culture, not the dd.MM.yyyy
            // format shown at load.
            new Raporty().OdebraneOdpadyKomunalne_Raport(Raport, DataOd.EditValue.ToString(), DataDo.EditValue.ToString()).ShowPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            new Raporty().OdebraneOdpadyKomunalne_Raport(Raport, DataOd.EditValue.ToString(), DataDo.EditValue.ToString()).Print();
        }

        private void Raport_Odebrane_OdpadyKomunalne_Load(object sender, EventArgs e)
        {
            // The casts hold because InitializeComponent sets both editors to DateTime.Today
            // before Load fires.
            TrescOknaWiadomoscDoUzytkownika("Raport łączny odebranych odpadów komunalnych", "Okres od " + ((DateTime)DataOd.EditValue).ToString("dd.MM.yyyy") + " do " + ((DateTime)DataDo.EditValue).ToString("dd.MM.yyyy"), Modul, 2);
        }

        private IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarEditItem WyborRodzajuDokumentu;
        private RepositoryItemComboBox cmbRodzajDokumentu;
        private BarButtonItem PrzyciskOdswiez;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn kolTypDokumentu;
        private GridColumn kolNumer;
        private GridColumn kolData;
        private GridColumn kolKodOdpadu;
        private GridColumn kolIloscTowaru;
        private GridColumn kolGmina;
        private BarSubItem MenuEksportuj;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Podglad;
        private BarButtonItem MenuDrukuj_Drukuj;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The document-type combo disables typing, so only its three listed values reach the
        /// filter in GenerujRaport. Each column FieldName must match a PozycjaRaportu property, and
        /// the footer sums Ilosc with three decimals.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            PaskiNarzedzi = new BarManager(components);
            bar1 = new Bar();
            DataOd = new BarEditItem();
            repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            DataDo = new BarEditItem();
            repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            WyborRodzajuDokumentu = new BarEditItem();
            cmbRodzajDokumentu = new RepositoryItemComboBox();
            PrzyciskOdswiez = new BarButtonItem();
            MenuEksportuj = new BarSubItem();
            MenuDrukuj = new BarSubItem();
            MenuDrukuj_Podglad = new BarButtonItem();
            MenuDrukuj_Drukuj = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            Lista = new GridControl();
            WidokListy = new GridView();
            kolTypDokumentu = new GridColumn();
            kolNumer = new GridColumn();
            kolData = new GridColumn();
            kolKodOdpadu = new GridColumn();
            kolIloscTowaru = new GridColumn();
            kolGmina = new GridColumn();
            ((ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((ISupportInitialize)cmbRodzajDokumentu).BeginInit();
            ((ISupportInitialize)Lista).BeginInit();
            ((ISupportInitialize)WidokListy).BeginInit();
            SuspendLayout();

            PaskiNarzedzi.Bars.AddRange(new Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new BarItem[] { DataOd, DataDo, WyborRodzajuDokumentu, PrzyciskOdswiez, MenuEksportuj, MenuDrukuj, MenuDrukuj_Podglad, MenuDrukuj_Drukuj });
            PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2, cmbRodzajDokumentu });

            bar1.BarName = "Narzędzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.AddItem(DataOd);
            bar1.AddItem(DataDo);
            bar1.AddItem(WyborRodzajuDokumentu);
            bar1.AddItem(PrzyciskOdswiez);
            bar1.AddItem(MenuEksportuj);
            bar1.AddItem(MenuDrukuj);
            bar1.Text = "Narzędzia";

            DataOd.Caption = "Od";
            DataOd.EditValue = DateTime.Today;
            DataOd.Edit = repositoryItemDateEdit1;
            DataOd.EditWidth = 100;
            repositoryItemDateEdit1.AutoHeight = false;

            DataDo.Caption = "Do";
            DataDo.EditValue = DateTime.Today;
            DataDo.Edit = repositoryItemDateEdit2;
            DataDo.EditWidth = 100;
            repositoryItemDateEdit2.AutoHeight = false;

            WyborRodzajuDokumentu.Caption = "Rodzaj dokumentu";
            WyborRodzajuDokumentu.Edit = cmbRodzajDokumentu;
            WyborRodzajuDokumentu.EditWidth = 150;
            WyborRodzajuDokumentu.EditValue = "Wszystkie dokumenty";
            cmbRodzajDokumentu.AutoHeight = false;
            cmbRodzajDokumentu.Items.AddRange(new object[] { "Wszystkie dokumenty", "Przyjęcie", "Wewnętrzny" });
            cmbRodzajDokumentu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            PrzyciskOdswiez.Caption = "Odśwież";
            PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;

            MenuEksportuj.Caption = "Eksportuj";

            MenuDrukuj.Caption = "Drukuj";
            MenuDrukuj.AddItem(MenuDrukuj_Podglad);
            MenuDrukuj.AddItem(MenuDrukuj_Drukuj);

            MenuDrukuj_Podglad.Caption = "Podgląd";
            MenuDrukuj_Podglad.ItemClick += MenuDrukuj_Podglad_ItemClick;

            MenuDrukuj_Drukuj.Caption = "Drukuj";
            MenuDrukuj_Drukuj.ItemClick += MenuDrukuj_Drukuj_ItemClick;

            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;

            Lista.Dock = DockStyle.Fill;
            Lista.MainView = WidokListy;
            Lista.MenuManager = PaskiNarzedzi;
            Lista.ViewCollection.AddRange(new BaseView[] { WidokListy });

            WidokListy.Columns.AddRange(new GridColumn[] { kolTypDokumentu, kolNumer, kolData, kolKodOdpadu, kolIloscTowaru, kolGmina });
            WidokListy.GridControl = Lista;
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsView.ShowFooter = true;

            kolTypDokumentu.Caption = "Typ dokumentu";
            kolTypDokumentu.FieldName = "TypDokumentu";
            kolTypDokumentu.Visible = true;
            kolTypDokumentu.VisibleIndex = 0;

            kolNumer.Caption = "Numer";
            kolNumer.FieldName = "NumerDokumentu";
            kolNumer.Visible = true;
            kolNumer.VisibleIndex = 1;

            kolData.Caption = "Data";
            kolData.FieldName = "Data";
            kolData.Visible = true;
            kolData.VisibleIndex = 2;

            kolKodOdpadu.Caption = "Kod odpadu";
            kolKodOdpadu.FieldName = "KodOdpadu";
            kolKodOdpadu.Visible = true;
            kolKodOdpadu.VisibleIndex = 3;

            kolIloscTowaru.Caption = "Ilość";
            kolIloscTowaru.FieldName = "Ilosc";
            kolIloscTowaru.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "Ilosc", "{0:n3}") });
            kolIloscTowaru.Visible = true;
            kolIloscTowaru.VisibleIndex = 4;

            kolGmina.Caption = "Gmina";
            kolGmina.FieldName = "Gmina";
            kolGmina.Visible = true;
            kolGmina.VisibleIndex = 5;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 500);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "Raport_Odebrane_OdpadyKomunalne";
            Text = "Odebrane odpady komunalne";
            Load += Raport_Odebrane_OdpadyKomunalne_Load;

            ((ISupportInitialize)PaskiNarzedzi).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((ISupportInitialize)cmbRodzajDokumentu).EndInit();
            ((ISupportInitialize)Lista).EndInit();
            ((ISupportInitialize)WidokListy).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
