/*
 * Shows the procedures in a read-only grid over an XPCollection, with the toolbar built in code.
 * Adding and modifying open a fresh UnitOfWork on the collection's data layer, give the editor an
 * object from it, and reload the list only on OK, so a cancelled edit is dropped with the disposed
 * unit of work. Deleting asks first, then deletes and commits in its own unit of work and reloads.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using Allemex.Dodatki.Slowniki.Model;

namespace Allemex.Dodatki.Slowniki.GUI
{
    /// <summary>
    /// The list of the JPK VAT procedures (the main window's "JPK procedury lista"): adds and
    /// modifies a procedure in its editor JPK_ProceduraVAT_Okno, in a unit of work of its own, and
    /// deletes one after asking, as the department list (Slownik_Dzial_Lista) does.
    /// </summary>
    public class JPK_ProceduraVAT_Lista : XtraForm
    {
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private XPCollection<JPK_ProceduraVAT> Dane;
        private BarManager PaskiNarzedzi;

        public JPK_ProceduraVAT_Lista()
        {
            InitializeComponent();
        }

        /// <summary>The procedure picked with Wybierz (the list opened to pick one).</summary>
        public JPK_ProceduraVAT Wybrana { get; private set; }

        private void Przycisk_Wybierz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no procedure row focused, as on an empty list, the window stays open and
            // Wybrana keeps its value.
            if (!(WidokListy.GetFocusedRow() is JPK_ProceduraVAT Procedura)) return;
            Wybrana = Procedura;
            // Setting DialogResult closes the window when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        /// <summary>Edits the procedure in the editor; OK stores it (the editor commits) and the list is reloaded.</summary>
        private void Edytuj(UnitOfWork Sesja, JPK_ProceduraVAT Procedura, string Tytul)
        {
            using (JPK_ProceduraVAT_Okno Okno = new JPK_ProceduraVAT_Okno { Sesja = Sesja, xModel = Procedura, Text = Tytul })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    Dane.Reload();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new procedure belongs to this unit of work, not to the list's session, so it
            // reaches the database only if the editor commits.
            using (UnitOfWork Sesja = new UnitOfWork(Dane.Session.DataLayer))
                Edytuj(Sesja, new JPK_ProceduraVAT(Sesja), "Dodaj");
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The local Wybrana is the focused grid row, not the property of the same name.
            if (!(WidokListy.GetFocusedRow() is JPK_ProceduraVAT Wybrana)) return;
            // The editor gets a separate copy loaded by key, so the object the grid shows is
            // untouched until the reload.
            using (UnitOfWork Sesja = new UnitOfWork(Dane.Session.DataLayer))
                Edytuj(Sesja, Sesja.GetObjectByKey<JPK_ProceduraVAT>(Wybrana.Oid), "Modyfikuj");
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is JPK_ProceduraVAT Wybrana)) return;
            if (XtraMessageBox.Show("Czy chcesz usunąć procedurę " + Wybrana.Skrot + "?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            using (UnitOfWork Sesja = new UnitOfWork(Dane.Session.DataLayer))
            {
                // When the key no longer finds a record, Delete is skipped and the commit has
                // nothing to write.
                Sesja.GetObjectByKey<JPK_ProceduraVAT>(Wybrana.Oid)?.Delete();
                Sesja.CommitChanges();
            }
            Dane.Reload();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Passing null is harmless because the handler does not read its event arguments.
            Przycisk_Modyfikuj_ItemClick(sender, null);
        }

        private void InitializeComponent()
        {
            Dane = new XPCollection<JPK_ProceduraVAT>();
            Lista = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, Name = "Lista", DataSource = Dane };
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = Lista, Name = "WidokListy" };
            Lista.MainView = WidokListy;
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.Columns.AddRange(new[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Skrot", Caption = "Skrót", Visible = true, VisibleIndex = 0 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Opis", Caption = "Opis", Visible = true, VisibleIndex = 1 } });
            WidokListy.DoubleClick += WidokListy_DoubleClick;
            PaskiNarzedzi = new BarManager { Form = this };
            Bar bar1 = new Bar(PaskiNarzedzi, "Menu") { DockStyle = BarDockStyle.Top };
            foreach (var (Nazwa, Tekst, Obsluga) in new (string, string, ItemClickEventHandler)[] {
                ("Przycisk_Odswiez", "Odśwież", Przycisk_Odswiez_ItemClick), ("Przycisk_Dodaj", "Dodaj", Przycisk_Dodaj_ItemClick),
                ("Przycisk_Modyfikuj", "Modyfikuj", Przycisk_Modyfikuj_ItemClick), ("Przycisk_Usun", "Usuń", Przycisk_Usun_ItemClick), ("Przycisk_Wybierz", "Wybierz", Przycisk_Wybierz_ItemClick) })
            {
                BarButtonItem Przycisk = new BarButtonItem(PaskiNarzedzi, Tekst) { Name = Nazwa };
                Przycisk.ItemClick += Obsluga;
                bar1.ItemLinks.Add(Przycisk);
            }
            Controls.Add(Lista);
            ClientSize = new System.Drawing.Size(500, 450);
            Name = "JPK_ProceduraVAT_Lista";
            Text = "Procedury JPK VAT";
        }
    }
}
