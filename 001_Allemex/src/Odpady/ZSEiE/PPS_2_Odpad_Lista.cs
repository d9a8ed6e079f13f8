/*
 * Shows waste lines of PPS-2 protocols in a grid whose rows come from the Dane collection, and
 * offers printing, print preview, a stock-operations window and group assignment through bar-menu
 * handlers. The view-menu and group handlers read the focused or selected grid rows as
 * PPS_2_Protokol_Odpad objects and skip anything else. Dane's session is handed to the stock
 * window, and group changes are saved through each row's own session. Loading shows a notice, and
 * closing stores the form's settings.
 */
using System;
using System.Data.OleDb;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraBars;

using Allemex.Dodatki;
using Allemex.Dokumenty.ZSEiE;

namespace Allemex.Odpady.ZSEiE {
    public partial class PPS_2_Odpad_Lista : DevExpress.XtraEditors.XtraForm {
        private bool Zapisuj;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        
        /// <summary>
        /// Grid view whose focused row feeds the stock window and whose selected rows feed group
        /// assignment.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        
        /// <summary>
        /// Source of the grid rows; its Session is also passed to the stock-operations window, so
        /// both work through one session.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerObcy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_OperacjeMagazynowe;
        
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszGrupeTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

        public PPS_2_Odpad_Lista() {
            InitializeComponent();
        }

        /// <summary>The stock receipts of the focused line's waste (its goods name and code) in every warehouse, with what was issued from them.</summary>
        private void MenuWidok_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // When no row is focused, or the focused row is not a waste line, the pattern match
            // fails and no window opens.
            if (!(WidokListy.GetFocusedRow() is PPS_2_Protokol_Odpad pozycja))
                return;
            // The using block disposes the window once the modal dialog is closed.
            using (var okno = new Allemex.Dodatki.OknoOperacjeMagazynowe { Text = "Operacje magazynowe - " + pozycja.NazwaTowaru, nazwa_towaru = pozycja.NazwaTowaru, kod_odpadu = pozycja.KodOdpadu }) {
                // Receipts must match both name and waste code; for example, two lines named alike
                // but with codes 16 02 14 and 16 02 13 show different receipts.
                okno.DodajDane(Dane.Session, new XPCollection<MagazynOdpady_Przyjecie>(Dane.Session, CriteriaOperator.Parse("NazwaTowaru = ? And KodOdpadu = ?", pozycja.NazwaTowaru, pozycja.KodOdpadu)));
                okno.ShowDialog(this);
            }
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Printing and preview pass the same title and logo path, so a change to one should be
            // made to the other as well.
            Opcje.Drukuj(WidokListy, "Odpady z dokumentów PPS-2", @"ALLEMEX\StalyLogo.gif");
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Opcje.Podglad(WidokListy, "Odpady z dokumentów PPS-2", @"ALLEMEX\StalyLogo.gif");
        }

        private void PPS_2_Odpad_Lista_Load(object sender, EventArgs e) {
            Komunikat.Wiadomosc("Tutaj wyświetlane jest tylko odpady z dokumentów 'PPS-2'.");
        }

        private void PPS_2_Odpad_Lista_FormClosing(object sender, FormClosingEventArgs e) {
            // Settings are stored under this fixed key on each close, so another form using the
            // same key would share them.
            Teksty.Zapisz("PPS_2_Odpad_Lista", this);
        }

    
        /// <summary>Each selected line takes the group of the goods definition of its name; lines without one are left as they are.</summary>
        private void MenuSpecjalne_PrzypiszGrupeTowaru_ItemClick(object sender, ItemClickEventArgs e) {
            // GetSelectedRows gives row handles, which may include group rows; the type check
            // below skips any handle that does not yield a waste line.
            foreach (int wiersz in WidokListy.GetSelectedRows()) {
                if (!(WidokListy.GetRow(wiersz) is PPS_2_Protokol_Odpad p))
                    continue;
                // The goods are matched only by exact name; if several share a name, only the one
                // FindObject returns supplies the group.
                Towar towar = p.Session.FindObject<Towar>(new BinaryOperator("NazwaTowaru", p.NazwaTowaru));
                if (towar == null)
                    continue;
                p.GrupaTowaru = towar.Grupa;
                p.Save();
            }
            // The grid is redrawn once after the loop, so the new groups appear together rather
            // than row by row.
            WidokListy.RefreshData();
        }
    }
}
