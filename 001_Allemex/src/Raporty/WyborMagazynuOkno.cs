/*
 * Lists the program's warehouses in a list box, allowing one pick or an extended multi-pick, and
 * preselects those whose ID matches a given one. OK copies the selection into Magazyny and closes
 * the window. InitializeComponent builds the controls in code and must run before the constructor
 * sets the selection mode and fills the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Lets the user pick a warehouse (or several, when WyborWielokrotny) of the program's
    /// warehouses; Magazyny holds the picked ones after OK.
    /// </summary>
    public class WyborMagazynuOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts empty, so a window cancelled before any OK leaves an empty list, never null.
        /// </summary>
        public List<Allemex.Dodatki.Magazyn_ViewModel> Magazyny { get; private set; } = new List<Allemex.Dodatki.Magazyn_ViewModel>();

        private ListBox ListaMagazynow;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;

        /// <summary>Zaznaczone: the warehouses picked at the start (null: none).</summary>
        public WyborMagazynuOkno(IEnumerable<Allemex.Dodatki.Magazyn_ViewModel> Zaznaczone, bool WyborWielokrotny)
        {
            InitializeComponent();
            ListaMagazynow.SelectionMode = WyborWielokrotny ? SelectionMode.MultiExtended : SelectionMode.One;
            foreach (Magazyn magazyn in Magazyn.GenerujListe(Allemex.Global.Sesja))
            {
                var m = new Allemex.Dodatki.Magazyn_ViewModel { ID = magazyn.Id, Nazwa = magazyn.NazwaMagazynu };
                ListaMagazynow.Items.Add(m);
                // Matches by ID, not by reference, because each view model is created new here, so
                // picks returned by an earlier window still preselect.
                if (Zaznaczone != null && Zaznaczone.Any(z => z.ID == m.ID))
                    ListaMagazynow.SelectedItems.Add(m);
            }
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // An empty selection still replaces Magazyny, so a window that had a pick before ends
            // with an empty list.
            Magazyny = ListaMagazynow.SelectedItems.Cast<Allemex.Dodatki.Magazyn_ViewModel>().ToList();
            // Nothing picked is as the window were cancelled.
            DialogResult = Magazyny.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.ListaMagazynow = new ListBox();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.ListaMagazynow.Dock = DockStyle.Fill;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Dock = DockStyle.Bottom;
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.Dock = DockStyle.Bottom;
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.Controls.AddRange(new Control[] { this.ListaMagazynow, this.Przycisk_OK, this.Przycisk_Anuluj });
            this.CancelButton = this.Przycisk_Anuluj;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wybór magazynu";
        }
    }
}
