using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Faktury
{
    /// <summary>
    /// The list of VAT invoice corrections (Faktury → Faktury korygujące); a correction is made
    /// from its invoice in the VAT invoice list (Wystaw korektę) and changed here.
    /// </summary>
    public class xFVATKorekta_Lista : XtraForm
    {
        private XPCollection<xFVATKorekta> Dane;

        public xFVATKorekta_Lista()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Session.DropIdentityMap();
            Dane.Reload();
            WidokListy.RefreshData();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is xFVATKorekta Korekta)) return;
            UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
            using (xFVATKorekta_Okno Okno = new xFVATKorekta_Okno { Sesja = Sesja, xModel = Sesja.GetObjectByKey<xFVATKorekta>(Korekta.Id) })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is xFVATKorekta Korekta)) return;
            if (XtraMessageBox.Show("Czy na pewno usunąć korektę " + Korekta.Numer + "?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            Korekta.Delete();
            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private BarManager PasekNarzedzi;
        private GridControl Lista;
        private GridView WidokListy;

        private void InitializeComponent()
        {
            PasekNarzedzi = new BarManager();
            var bar1 = new Bar { BarName = "Menu", DockStyle = BarDockStyle.Top, Text = "Menu" };
            var dok = new BarDockControl { Dock = DockStyle.Top, Manager = PasekNarzedzi };
            (string Opis, ItemClickEventHandler Obsluga)[] przyciski = {
                ("Odśwież", PrzyciskOdswiez_ItemClick), ("Modyfikuj", PrzyciskModyfikuj_ItemClick), ("Usuń", PrzyciskUsun_ItemClick) };
            for (int i = 0; i < przyciski.Length; i++)
            {
                var przycisk = new BarButtonItem { Caption = przyciski[i].Opis, Id = i };
                przycisk.ItemClick += przyciski[i].Obsluga;
                PasekNarzedzi.Items.Add(przycisk);
                bar1.LinksPersistInfo.Add(new LinkPersistInfo(przycisk));
            }
            PasekNarzedzi.Bars.Add(bar1);
            PasekNarzedzi.DockControls.Add(dok);
            PasekNarzedzi.Form = this;
            PasekNarzedzi.MainMenu = bar1;

            Dane = new XPCollection<xFVATKorekta>(XpoDefault.Session);
            Lista = new GridControl { Dock = DockStyle.Fill, DataSource = Dane };
            WidokListy = new GridView { GridControl = Lista };
            string[] pola = { "Numer", "DataWystawienia", "NumerDokumentuZrodlowego", "Nabywca_NazwaKontrahenta", "PowodKorekty", "RazemNetto_Korekta", "RazemVAT_Korekta", "RazemBrutto_Korekta", "PoKorekcie_WartoscBrutto" };
            string[] naglowki = { "Numer", "Data wystawienia", "Faktura korygowana", "Nabywca", "Powód korekty", "Korekta netto", "Korekta VAT", "Korekta brutto", "Brutto po korekcie" };
            for (int i = 0; i < pola.Length; i++)
                WidokListy.Columns.Add(new GridColumn { FieldName = pola[i], Caption = naglowki[i], Name = "col" + pola[i], Visible = true, VisibleIndex = i });
            WidokListy.OptionsBehavior.Editable = false;
            Lista.MainView = WidokListy;
            Lista.ViewCollection.Add(WidokListy);
            Lista.DoubleClick += (s, e) => PrzyciskModyfikuj_ItemClick(s, null);

            Controls.Add(Lista);
            Controls.Add(dok);
            ClientSize = new System.Drawing.Size(1024, 600);
            Text = "Faktury korygujące";
        }
    }
}
