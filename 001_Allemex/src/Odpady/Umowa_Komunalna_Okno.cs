/*
 * Edits one Umowa_Komunalna passed in through Dokument. Load copies the contract's number into the
 * form, so Dokument must be set before the window is shown. A search lookup over xKontrahent fills
 * a rich-text box with the chosen contractor's address image, name and PeselNip. A separate link
 * opens the contractor list and sets the contract's contractor from it. OK refuses an empty
 * number, then writes the number back, saves the contract and closes with OK; Anuluj closes with
 * Cancel without writing the number.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public class Umowa_Komunalna_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit WyborKontrahenta;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem asd;
        /// <summary>
        /// Contractors for the lookup, which shows Nazwa and keeps Id as its value.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraEditors.HyperLinkEdit Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraRichEdit.RichEditControl KontrahentInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit ObowiazujeDo;
        private DevExpress.XtraEditors.DateEdit ObowiazujeOd;
        private DevExpress.XtraEditors.DateEdit DataZawarcia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit OdpadyKomunalne;
        private DevExpress.XtraEditors.CheckEdit NieczystosciCiekle;
        private DevExpress.XtraEditors.CheckEdit Aktywna;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraEditors.DateEdit DataRozwiazania;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit Gmina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto1;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica1;

        public Umowa_Komunalna_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The contract being edited; it must be set before Load, which reads its Numer, and it is
        /// the object that OK saves.
        /// </summary>
        public Umowa_Komunalna Dokument { get; set; }

        private void Umowa_Komunalna_Okno_Load(object sender, EventArgs e)
        {
            // Runs on every Load and shows a prompt only while the commune field is empty.
            Gmina.Properties.NullValuePrompt = "Gmina Przykładowa";
            // Only the number is loaded; the lookup starts with no contractor selected even when
            // Dokument has one.
            Numer.Text = Dokument.Numer;
        }

        private void WyborKontrahenta_EditValueChanged(object sender, EventArgs e)
        {
      
            // The cast holds because InitializeComponent attaches this handler only to
            // WyborKontrahenta.
            DevExpress.XtraEditors.SearchLookUpEdit wybor = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            Kontrahenci.xKontrahent kontr = (Kontrahenci.xKontrahent)wybor.GetSelectedDataRow();
            // Clearing the selection gives null, and the info box then keeps the previous
            // contractor's text.
            if (kontr != null)
            {
                // The box is emptied first so that the += below builds text for one contractor
                // only.
                KontrahentInfo.RtfText = "";
                // Removing before adding keeps Wybierz_OpenLink attached once, however often the
                // selection changes; InitializeComponent does not attach it, so the link has no
                // handler until a contractor is first chosen here.
                Wybierz.OpenLink -= new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Wybierz_OpenLink);

                // Picking here fills only this info box; it does not set Dokument.Kontrahent.
                KontrahentInfo.RtfText +=
                    kontr.Adres.rtfOfImage(@"..\..\Grafika\18.png") + " " +
                    kontr.Nazwa + "\n" +
                    kontr.PeselNip + "\n"
                    ;

                Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Wybierz_OpenLink);
            }



        }

        private void Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            DevExpress.XtraEditors.HyperLinkEdit link = (DevExpress.XtraEditors.HyperLinkEdit)sender;

            Kontrahenci.ListaKontrahentow_Okno lista = new Kontrahenci.ListaKontrahentow_Okno();
            lista.Wybor = true;

            // With a current contractor, the list opens filtered to that contractor's name.
            if (Dokument.Kontrahent != null)
                lista.AktualizujSzukajPolukiZFiltrem(ZarzadcaKlienta: false, Nazwa: Dokument.Kontrahent.Nazwa);

            // An OK pick is set on Dokument at once, before this window's own OK; Cancel or an
            // empty selection leaves the contractor as it was.
            if (lista.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (lista.Zaznaczony != null)
                {
                    Dokument.Kontrahent = lista.Zaznaczony;
                }
            }
            // Marking the event handled keeps the link editor from opening its own text as a link.
            e.Handled = true;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Only an empty string is refused; a number made of spaces passes.
            if (Numer.Text == "")
            {
                XtraMessageBox.Show("Numer nie może być pusty", "Zarządca odpadów.NET", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Dokument.Numer = Numer.Text;
            // Both branches call Save, so new and existing contracts are stored the same way.
            if (Dokument.IsNewObject)
            {
                    Dokument.Save();
            }
                else
            {
                Dokument.Save();
            }

            // DialogResult is set before Close so that the caller's ShowDialog returns OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Kod generowany przez Projektanta formularzy systemu Windows
        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.asd = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WyborKontrahenta = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.KontrahentInfo = new DevExpress.XtraRichEdit.RichEditControl();
            this.Gmina = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.WyborKontrahenta);
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.Wybierz);
            this.layoutControl1.Controls.Add(this.KontrahentInfo);
            this.layoutControl1.Controls.Add(this.Gmina);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            // 
            // WyborKontrahenta
            // 
            this.WyborKontrahenta.Name = "WyborKontrahenta";
            this.WyborKontrahenta.Properties.DataSource = this.Dane;
            this.WyborKontrahenta.Properties.DisplayMember = "Nazwa";
            this.WyborKontrahenta.Properties.ValueMember = "Id";
            this.WyborKontrahenta.Properties.PopupView = this.dsSearchLookUpEdit1View;
            this.WyborKontrahenta.EditValueChanged += new System.EventHandler(this.WyborKontrahenta_EditValueChanged);
            // 
            // dsSearchLookUpEdit1View
            // 
            this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodKontrahenta,
            this.colNazwa,
            this.colPeselNip});
            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            this.colKodKontrahenta.FieldName = "KodKontrahenta";
            this.colKodKontrahenta.Visible = true;
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Visible = true;
            this.colPeselNip.FieldName = "PeselNip";
            this.colPeselNip.Visible = true;
            // 
            // Numer, Wybierz, KontrahentInfo, Gmina
            // 
            this.Numer.Name = "Numer";
            this.Wybierz.Name = "Wybierz";
            this.Wybierz.EditValue = "Wybierz kontrahenta";
            this.KontrahentInfo.Name = "KontrahentInfo";
            this.Gmina.Name = "Gmina";
            // 
            // Przycisk_OK, Przycisk_Anuluj
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.asd,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem13,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlItem1.Control = this.Numer;
            this.layoutControlItem1.Text = "Numer";
            this.asd.Control = this.WyborKontrahenta;
            this.asd.Text = "Kontrahent";
            this.layoutControlItem2.Control = this.Wybierz;
            this.layoutControlItem3.Control = this.KontrahentInfo;
            this.layoutControlItem13.Control = this.Gmina;
            this.layoutControlItem13.Text = "Gmina";
            this.layoutControlItem10.Control = this.Przycisk_OK;
            this.layoutControlItem11.Control = this.Przycisk_Anuluj;
            // 
            // Umowa_Komunalna_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Umowa_Komunalna_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Umowa komunalna";
            this.Load += new System.EventHandler(this.Umowa_Komunalna_Okno_Load);
        }
        #endregion
    }
}
