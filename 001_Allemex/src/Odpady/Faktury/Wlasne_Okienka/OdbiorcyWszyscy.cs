/*
 * Binds a grid over the UnitOfWork in Sesja: the caller sets Sesja and Pozycja, then calls
 * Idzdoglowny, which lists every counterparty of that session. Each focus change rebinds the lower
 * grid to the focused counterparty's Kontakty, whose new-item row adds contacts. Edits stay
 * pending in Sesja until OK commits them.
 */
using System;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Odpady.Faktury.Wlasne_Okienka
{
    /// <summary>
    /// The buyers' card: all counterparties of the session, and under them the contacts of the
    /// focused one, where e-mail addresses are added. OK saves the session.
    /// </summary>
    public class OdbiorcyWszyscy : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.GridControl Lista_Kontakty;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Kontakty;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;

        public UnitOfWork Sesja { get; set; }

        public xKontrahent Pozycja { get; set; }

        public OdbiorcyWszyscy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the counterparties and focuses the one held in Pozycja, showing its contacts.
        /// </summary>
        public void Idzdoglowny()
        {
            XPCollection<xKontrahent> Dane = new XPCollection<xKontrahent>(Sesja);
            Lista.DataSource = Dane;
            // GetRowHandle turns the index in the data source into the view's row handle, which
            // differs from that index once the view is sorted.
            WidokListy.FocusedRowHandle = WidokListy.GetRowHandle(Dane.IndexOf(Pozycja));
            PokazKontakty();
        }

        void PokazKontakty()
        {
            var Kontrahent = WidokListy.GetFocusedRow() as xKontrahent;
            // With no counterparties there is no focused row, so the contacts grid is bound to
            // null and shows nothing.
            Lista_Kontakty.DataSource = Kontrahent?.Kontakty;
        }

        private void WidokListy_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            PokazKontakty();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Commits the whole session, so changes made in it before this window opened are
            // stored too.
            Sesja.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista_Kontakty = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Kontakty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.Columns.AddRange(new[] {
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Kod", FieldName = "KodE", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Nazwa", FieldName = "Nazwa", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "NIP", FieldName = "NIP", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Miasto", FieldName = "Miasto", Visible = true, VisibleIndex = 3 }});
            this.WidokListy.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.WidokListy_FocusedRowChanged);
            // 
            // Lista_Kontakty
            // 
            this.Lista_Kontakty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Lista_Kontakty.Height = 160;
            this.Lista_Kontakty.MainView = this.WidokListy_Kontakty;
            this.Lista_Kontakty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy_Kontakty});
            this.WidokListy_Kontakty.GridControl = this.Lista_Kontakty;
            this.WidokListy_Kontakty.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.WidokListy_Kontakty.Columns.AddRange(new[] {
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Osoba kontaktowa", FieldName = "OsobaKontaktowa", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Adres e-mail", FieldName = "AdresEmail", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Telefon komórkowy", FieldName = "TelefonKomorkowy", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Powiadamiaj", FieldName = "Powiadamiaj", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "E-faktura PDF", FieldName = "OdbiorcaEfakturyPDF", Visible = true, VisibleIndex = 4 }});
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // OdbiorcyWszyscy
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.Lista_Kontakty);
            this.Controls.Add(this.Przycisk_OK);
            this.Name = "OdbiorcyWszyscy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Odbiorcy";
            this.ResumeLayout(false);
        }
    }
}
