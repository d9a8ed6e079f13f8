/*
 * Edits one Slownik_Dzial: its Nazwa and the other Slownik_Dzial entries held in its xSlZmienny
 * collection. On load, the editor and grid are bound to xModel. Dodaj, Modyfikuj and Usuń change
 * xSlZmienny, and entries are picked through a Slownik_Dzial_Lista dialog. On OK, the Nazwa is
 * saved through Slownik_Dzial.StaticEdit. Sesja and xModel must be set before the form is shown.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Xpo;

using Allemex.Dodatki.Slowniki.Model;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Dodatki.Slowniki.GUI
{
    public partial class Slownik_Dzial_Okno : DevExpress.XtraEditors.XtraForm
    {
        public Slownik_Dzial_Okno()
        {
            InitializeComponent();
        }

        public UnitOfWork Sesja { get; set; }
        public Slownik_Dzial xModel { get; set; }

        private void Slownik_Dzial_Okno_Load(object sender, EventArgs e)
        {
            this.Nazwa.DataBindings.Clear();
            this.Nazwa.DataBindings.Add("EditValue", this.xModel, "Nazwa");
            this.Nazwa.SelectAll();

            this.Proces_Lista.DataBindings.Clear();
            // The grid shows xModel.xSlZmienny itself, so the Add and Remove calls below act on
            // what the grid displays.
            this.Proces_Lista.DataBindings.Add("DataSource", this.xModel, "xSlZmienny");

            this.Text += " - " + this.xModel.Oid;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Moves any pending text from Nazwa into xModel before it is read; there is no further
            // check, and the button's DialogResult.OK closes the form.
            this.Validate();

            Slownik_Dzial.StaticEdit(this.Sesja, this.xModel.Oid, this.xModel.Nazwa);
        }

        private void PrzyciskUsun_Click(object sender, EventArgs e)
        {
            // Nothing is removed when no row is focused.
            if (this.Proces_WidokListy.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                this.xModel.xSlZmienny.Remove((Slownik_Dzial)this.Proces_WidokListy.GetFocusedRow());
            }
        }

        private void Przycisk_Dodaj_Click(object sender, EventArgs e)
        {
            using (Slownik_Dzial_Lista lista = new Slownik_Dzial_Lista())
            {
                // Passing the edited record gives the list dialog a data layer for its own
                // sessions.
                lista.xModel = this.xModel;
                // The picked object comes from the list's collection, so it is fetched again by
                // Oid through Sesja before it joins xModel's collection.
                if (lista.ShowDialog() == DialogResult.OK && lista.xModel != null)
                    this.xModel.xSlZmienny.Add(this.Sesja.GetObjectByKey<Slownik_Dzial>(lista.xModel.Oid));
            }
        }

        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Replacing needs a focused entry; without one the list dialog is not opened.
            if (this.Proces_WidokListy.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) {
                using (Slownik_Dzial_Lista lista = new Slownik_Dzial_Lista())
                {
                    lista.xModel = this.xModel;
                    if (lista.ShowDialog() == DialogResult.OK && lista.xModel != null)
                    {
                        Slownik_Dzial wybor = this.Sesja.GetObjectByKey<Slownik_Dzial>(lista.xModel.Oid);

                        // The focused row's entry is removed and the picked one added, so sorting
                        // and filtering of the grid do not affect which entry is replaced.
                        if(wybor != null)  { this.xModel.xSlZmienny.Remove((Slownik_Dzial)this.Proces_WidokListy.GetFocusedRow()); this.xModel.xSlZmienny.Add(wybor); }
                    }
                }
            }
        }
    }
}
