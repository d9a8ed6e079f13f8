using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// What a single-record window or a picker works on: the class (xTabela), the edited object
    /// (xObiekt), the picker's filter (xKryterium), and the row and object chosen in it.
    /// </summary>
    public class Przegladanie_Model
    {
        public Type xTabela { get; set; }
        public object xObiekt { get; set; }
        public CriteriaOperator xKryterium { get; set; }
        /// <summary>The chosen row of the picker's list; negative when none is chosen.</summary>
        public int RowHandle { get; set; } = -1;
        public object xZaznaczonyObiekt { get; set; }
    }

    /// <summary>
    /// Window that shows one object of any persistent class with its properties to edit (xModel.xObiekt);
    /// OK keeps the edits, Anuluj leaves the window with DialogResult.Cancel.
    /// </summary>
    public class Przegladanie_Pojedyncze_Ekran : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        public PropertyGrid Wlasciwosci;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private Panel Panel_Przyciski;

        public Przegladanie_Model xModel { get; } = new Przegladanie_Model();

        /// <summary>The object's noun in the window's texts ("osobę", "gminę").</summary>
        public string KromkaObiektu { get; set; } = "obiekt";

        public Przegladanie_Pojedyncze_Ekran()
        {
            InitializeComponent();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Wlasciwosci = new PropertyGrid();
            this.Panel_Przyciski = new Panel();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Panel_Przyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // Wlasciwosci
            // 
            this.Wlasciwosci.Dock = DockStyle.Fill;
            this.Wlasciwosci.Name = "Wlasciwosci";
            this.Wlasciwosci.ToolbarVisible = false;
            this.Wlasciwosci.PropertySort = PropertySort.Alphabetical;
            // 
            // Panel_Przyciski
            // 
            this.Panel_Przyciski.Size = new System.Drawing.Size(492, 36);
            this.Panel_Przyciski.Controls.Add(this.Przycisk_OK);
            this.Panel_Przyciski.Controls.Add(this.Przycisk_Anuluj);
            this.Panel_Przyciski.Dock = DockStyle.Bottom;
            this.Panel_Przyciski.Name = "Panel_Przyciski";
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Przycisk_OK.Location = new System.Drawing.Point(300, 6);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(90, 24);
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(396, 6);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(90, 24);
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Przegladanie_Pojedyncze_Ekran
            // 
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(492, 520);
            this.Controls.Add(this.Wlasciwosci);
            this.Controls.Add(this.Panel_Przyciski);
            this.Name = "Przegladanie_Pojedyncze_Ekran";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Panel_Przyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Sets a single-record window up for adding or for changing its object.
    /// </summary>
    public class FunkcjeFormularza_Przegladania_Pojedynczego
    {
        readonly Przegladanie_Pojedyncze_Ekran formularz;

        public FunkcjeFormularza_Przegladania_Pojedynczego(Przegladanie_Pojedyncze_Ekran Formularz)
        {
            formularz = Formularz;
        }

        /// <summary>Shows the new object to be filled in; the title says what is added.</summary>
        public void NaPoczatku_Dodawanie()
        {
            Przygotuj("Dodaj " + formularz.KromkaObiektu);
        }

        /// <summary>Shows the object to be changed; the title names it.</summary>
        public void NaPoczatku_Modyfikowanie()
        {
            Przygotuj("Modyfikuj: " + formularz.xModel.xObiekt);
        }

        void Przygotuj(string TytulDomyslny)
        {
            if (formularz.xModel.xObiekt == null && formularz.xModel.xTabela != null)
                formularz.xModel.xObiekt = Activator.CreateInstance(formularz.xModel.xTabela, Global.Sesja);
            if (string.IsNullOrEmpty(formularz.Text)) formularz.Text = TytulDomyslny;
            formularz.Wlasciwosci.SelectedObject = formularz.xModel.xObiekt;
        }
    }
}
