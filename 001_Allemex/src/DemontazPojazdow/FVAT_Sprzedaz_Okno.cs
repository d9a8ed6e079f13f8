/*
 * A picking window for invoices and receipts. The caller sets the two kinds before showing it. On
 * Shown, the grid is filled with every document whose RodzajDokumentu equals either kind, read
 * through the program's shared session. OK or a double-click takes the focused row. With no row
 * focused, the window closes as Cancel, so callers check DialogResult before reading Dokument.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Lists the invoices and receipts of the two given kinds; OK gives the chosen one as Dokument.
    /// </summary>
    public class FVAT_Sprzedaz_Okno : XtraForm
    {
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private LabelControl Opis;
        private SimpleButton PrzyciskOK;

        public FVAT_Sprzedaz_Okno()
        {
            InitializeComponent();
        }

        public string RodzajDokumentu_Faktura { get; set; }

        public string RodzajDokumentu_Paragon { get; set; }

        /// <summary>The view the list opens in.</summary>
        public string Widok { get; set; }

        /// <summary>The instruction shown above the list.</summary>
        public string OpisOkna
        {
            get { return Opis.Text; }
            set { Opis.Text = value; }
        }

        /// <summary>The chosen document (null until OK).</summary>
        public FVAT.Dokument Dokument { get; private set; }

        private void FVAT_Sprzedaz_Okno_Shown(object sender, EventArgs e)
        {
            // The list is filled on Shown rather than in the constructor, because the caller sets
            // both kinds after construction.
            Lista.DataSource = new XPCollection<FVAT.Dokument>(Program.Session, new InOperator(nameof(FVAT.Dokument.RodzajDokumentu), new[] { RodzajDokumentu_Faktura, RodzajDokumentu_Paragon }));
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            Dokument = WidokListy.GetFocusedRow() as FVAT.Dokument;
            // A focused row that is not an FVAT.Dokument also counts as nothing chosen.
            DialogResult = Dokument == null ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Opis = new DevExpress.XtraEditors.LabelControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.DoubleClick += new System.EventHandler(this.PrzyciskOK_Click);
            this.Opis.Dock = System.Windows.Forms.DockStyle.Top;
            this.Opis.Name = "Opis";
            this.PrzyciskOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.Opis);
            this.Controls.Add(this.PrzyciskOK);
            this.Name = "FVAT_Sprzedaz_Okno";
            this.Shown += new System.EventHandler(this.FVAT_Sprzedaz_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
