/*
 * Lists Slownik_Dzial records in a grid filled from Dane and lets the user add, edit, delete and
 * pick one. Add, edit and delete each open a new UnitOfWork on the data layer of xModel's session
 * and reload the grid afterwards, so the grid's own objects are not edited in place. xModel works
 * both ways: the caller sets it to supply that data layer, and a successful OK replaces it with
 * the picked row.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using Allemex.Dodatki.Slowniki.Model;

namespace Allemex.Dodatki.Slowniki.GUI
{
    public partial class Slownik_Dzial_Lista : DevExpress.XtraEditors.XtraForm
    {
        public Slownik_Dzial_Lista()
        {
            InitializeComponent();
            this.WidokListy.GridControl.EmbeddedNavigator.ButtonClick += GridControl.CommonEmbeddedNavigator_ButtonClick;
            // Fills the grid once at construction, before the form is shown.
            this.Przycisk_Odswiez_ItemClick(null, null);
        }
        public Slownik_Dzial xModel { get; set; }
        private void Slownik_Dzial_Lista_Load(object sender, EventArgs e)
        {

        }

        private void Slownik_Dzial_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Dane.Reload();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without xModel there is no data layer to open a session on, so nothing happens.
            if (this.xModel== null) return;
            using (UnitOfWork sesja = new UnitOfWork(this.xModel.Session.DataLayer))
            {
                Slownik_Dzial_Okno dialog = new Slownik_Dzial_Okno();
                dialog.Sesja = sesja;
                // The new record lives in the dialog's session; if nothing commits it, it is
                // dropped when the UnitOfWork is disposed at the end of the using.
                dialog.xModel = new Slownik_Dzial(sesja);
                dialog.Text = "Dodaj";

                // Only OK refreshes the grid; Cancel leaves it as it was.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.Przycisk_Odswiez_ItemClick(null, null);
                }
            }
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.xModel == null) return;
            using (UnitOfWork nestedUOW = new UnitOfWork(this.xModel.Session.DataLayer))
            {
                Slownik_Dzial_Okno dialog = new Slownik_Dzial_Okno();
                dialog.Sesja = nestedUOW;
                // The focused row is loaded again by key into the dialog's own session, so edits
                // in the dialog do not touch the grid's objects.
                dialog.xModel = nestedUOW.GetObjectByKey<Slownik_Dzial>(this.WidokListy.GetFocusedRowPrimaryKey());
                dialog.Text = "Modyfikuj";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.Przycisk_Odswiez_ItemClick(null, null);
                }
            }
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object focusedKey = this.WidokListy.GetFocusedRowPrimaryKey();
            // Without a focused row or xModel nothing is deleted; the focused key is then cast to
            // Guid.
            if (this.xModel == null || focusedKey == null) return;
            Guid key = (Guid)focusedKey;

            // Deletion goes ahead only on Yes in a prompt that names the row's Nazwa.
            if (XtraMessageBox.Show("Czy chcesz usunąć pozydję " + this.WidokListy.GetFocusedRowCellDisplayText("Nazwa") + "?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            using (UnitOfWork nestedUOW = new UnitOfWork(this.xModel.Session.DataLayer))
            {
                // The record is fetched, deleted and committed in a separate session, and the grid
                // is then reloaded so the row disappears.
                Slownik_Dzial.StaticGetObjectByKey(nestedUOW, key).Delete();
                nestedUOW.CommitChanges();
            }

            this.Przycisk_Odswiez_ItemClick(null, null);
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            object key = this.WidokListy.GetFocusedRowPrimaryKey();
            // Editing opens only when the view has focus and a row with a key is focused.
            if (this.WidokListy.IsFocusedView && (key != null))
            {
                this.Przycisk_Modyfikuj_ItemClick(null, null);
            }
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // With no focused row the form stays open, since this OK button sets no DialogResult
            // of its own.
            if (this.WidokListy.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            // The picked object belongs to the grid's collection, not the caller's session;
            // Slownik_Dzial_Okno fetches it again by Oid.
            this.xModel = (Slownik_Dzial)this.WidokListy.GetFocusedRow();

            this.DialogResult = DialogResult.OK;
        }
    }
}
