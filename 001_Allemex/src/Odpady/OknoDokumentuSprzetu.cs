using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// What the windows of the equipment documents (PZ Sprzęt, WZ Sprzęt) share, in the plainest
    /// form of the balance window BOMSprzetOkno: number, date, branch, warehouse, comment, the lines
    /// grid, the equipment picker with its quantity, Dodaj, Usuń, OK and Anuluj.
    /// </summary>
    public class OknoDokumentuSprzetu : XtraForm
    {
        protected TextEdit Numer = new TextEdit();
        protected DateEdit DataWystawienia = new DateEdit();
        protected ComboBoxEdit cmbOddzial = new ComboBoxEdit();
        protected ComboBoxEdit cmbMagazyn = new ComboBoxEdit();
        protected TextEdit Komentarz = new TextEdit();
        protected DevExpress.XtraGrid.GridControl ListaPozycji = new DevExpress.XtraGrid.GridControl();
        protected DevExpress.XtraGrid.Views.Grid.GridView WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
        protected LookUpEdit cmbSprzet = new LookUpEdit();
        protected SpinEdit Ilosc = new SpinEdit();
        protected SimpleButton PrzyciskDodaj = new SimpleButton { Text = "Dodaj" };
        protected SimpleButton PrzyciskUsun = new SimpleButton { Text = "Usuń" };
        protected SimpleButton PrzyciskOk = new SimpleButton { Text = "OK" };
        protected SimpleButton PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };

        /// <summary>Builds the window: the grid with its columns (field, caption), then the fields (caption, control) one under another.</summary>
        protected void Uloz(string Tytul, (string, string)[] Kolumny, params (string, Control)[] Pola)
        {
            UstawSiatke(ListaPozycji, WidokListy, Kolumny);
            var uklad = new DevExpress.XtraLayout.LayoutControl { Root = new DevExpress.XtraLayout.LayoutControlGroup { TextVisible = false }, Dock = DockStyle.Fill };
            foreach (var (tytul, pole) in Pola)
                uklad.AddItem(tytul, pole).TextVisible = tytul.Length > 0;
            AcceptButton = PrzyciskOk;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(640, 720);
            Controls.Add(uklad);
            StartPosition = FormStartPosition.CenterParent;
            Text = Tytul;
        }

        /// <summary>Sets the grid's only view with its read-only columns (field, caption).</summary>
        internal static void UstawSiatke(DevExpress.XtraGrid.GridControl Siatka, DevExpress.XtraGrid.Views.Grid.GridView Widok, params (string, string)[] Kolumny)
        {
            Siatka.MainView = Widok;
            Siatka.ViewCollection.Add(Widok);
            Widok.GridControl = Siatka;
            Widok.OptionsBehavior.Editable = false;
            foreach (var (pole, tytul) in Kolumny)
                Widok.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = pole, Caption = tytul, Visible = true });
        }

        /// <summary>Fills the shared fields from the document and the lists (branches, warehouses, equipment) from its session.</summary>
        protected void Wczytaj(Session Sesja, string Numer, DateTime Data, string Komentarz, Allemex.Kontrahenci.DefinicjaOddzialu Oddzial, Magazyn Magazyn)
        {
            this.Numer.Text = Numer;
            DataWystawienia.EditValue = Data == DateTime.MinValue ? DateTime.Today : Data;
            this.Komentarz.Text = Komentarz;
            Combo.Wypelnij(cmbOddzial, Allemex.Kontrahenci.DefinicjaOddzialu.GenerujListe(Sesja), o => o.Id == Oddzial?.Id);
            Combo.Wypelnij(cmbMagazyn, Magazyn.GenerujListe(Sesja), m => m.Id == Magazyn?.Id);
            cmbSprzet.Properties.DataSource = new XPCollection<Sprzet>(Sesja);
            cmbSprzet.Properties.DisplayMember = "Nazwa";
        }

        /// <summary>The picked equipment; with none picked the user is told and null comes back.</summary>
        protected Sprzet WybranySprzet()
        {
            if (cmbSprzet.GetSelectedDataRow() is Sprzet wybrany) return wybrany;
            Komunikaty.Blad("Wybierz sprzęt, który chcesz dodać.");
            return null;
        }

        /// <summary>After a confirmation, the focused line leaves the document and is deleted; the totals are counted again.</summary>
        protected void UsunPozycje<T>(XPCollection<T> Pozycje, Action Przelicz) where T : XPBaseObject
        {
            if (WidokListy.GetFocusedRow() is T pozycja && Komunikaty.PytanieTakNie("Czy na pewno chcesz usunąć wybraną pozycję z listy ?"))
            {
                Pozycje.Remove(pozycja);
                pozycja.Delete();
                Przelicz();
            }
        }
    }
}
