using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Where the dictionary lists of the dismantling station (warehouses) take their data and
    /// session from: the program's session and data layer.
    /// </summary>
    public static class xFasadaWWW
    {
        public static Session Sesja => Session.DefaultSession;
        public static IDataLayer AplikBaza => Session.DefaultSession.DataLayer ?? XpoDefault.DataLayer;
    }

    /// <summary>
    /// The common behaviour of the dictionary list windows (warehouse lists): how the list looks
    /// and which buttons are on (Listy), and the add/edit/delete/refresh/OK steps (Okienka).
    /// </summary>
    public static class Szablony
    {
        /// <summary>Buttons that need a row are on only when the list has a focused row.</summary>
        static void Przyciski(GridView Widok, BarButtonItem Odswiez, BarButtonItem Dodaj, BarButtonItem Modyfikuj, BarButtonItem Usun, SimpleButton OK)
        {
            bool jest = Widok != null && Widok.RowCount > 0 && Widok.FocusedRowHandle >= 0;
            if (Odswiez != null) Odswiez.Enabled = true;
            if (Dodaj != null) Dodaj.Enabled = true;
            if (Modyfikuj != null) Modyfikuj.Enabled = jest;
            if (Usun != null) Usun.Enabled = jest;
            if (OK != null) OK.Enabled = jest;
        }

        public static class Listy
        {
            /// <summary>A read-only list, one focused row, no grouping panel; buttons set by the rows.</summary>
            public static void UstawParametryListy(BarManager Paski, GridControl Lista, GridView Widok, BarButtonItem Odswiez, BarButtonItem Dodaj, BarButtonItem Modyfikuj, BarButtonItem Usun)
            {
                Widok.OptionsBehavior.Editable = false;
                Widok.OptionsView.ShowGroupPanel = false;
                Widok.OptionsSelection.MultiSelect = false;
                Przyciski(Widok, Odswiez, Dodaj, Modyfikuj, Usun, null);
            }

            /// <summary>A visible column of the field with the caption and width (once per field).</summary>
            public static void BuduujeKolumne(GridView Widok, string Pole, string Tytul, int Szerokosc)
            {
                DevExpress.XtraGrid.Columns.GridColumn Kolumna = Widok.Columns.ColumnByFieldName(Pole) ?? Widok.Columns.AddField(Pole);
                Kolumna.Caption = Tytul;
                Kolumna.Width = Szerokosc;
                Kolumna.Visible = true;
            }

            /// <summary>Focuses the first row of the list (when it has one) and sets the buttons.</summary>
            public static void StawiajKursorNaTej_Rekordzie(Type Typ, GridView Widok, GridControl Lista, BarButtonItem Odswiez, BarButtonItem Dodaj, BarButtonItem Modyfikuj, BarButtonItem Usun, SimpleButton OK)
            {
                if (Widok.RowCount > 0 && Widok.FocusedRowHandle < 0) Widok.FocusedRowHandle = 0;
                Przyciski(Widok, Odswiez, Dodaj, Modyfikuj, Usun, OK);
            }
        }

        public static class Okienka
        {
            /// <summary>Reads the list's objects again and shows them; the buttons follow the rows.</summary>
            public static void OdswiezForm(XPCollection Dane, GridControl Lista, BarButtonItem Odswiez, BarButtonItem Dodaj, BarButtonItem Modyfikuj, BarButtonItem Usun, SimpleButton OK, object a, object b, object c, GridView Widok)
            {
                Dane.Reload();
                Lista.RefreshDataSource();
                Przyciski(Widok, Odswiez, Dodaj, Modyfikuj, Usun, OK);
            }

            /// <summary>Edits a new object of the type in its own unit of work; saved on OK.</summary>
            public static void TworzOkienkoEdycyjne(Session Sesja, Type Typ, IDataLayer Baza, BarButtonItem Dodaj, BarButtonItem Modyfikuj, BarButtonItem Usun)
            {
                UnitOfWork uow = new UnitOfWork(Baza ?? Sesja.DataLayer);
                object nowy = Activator.CreateInstance(Typ, uow);
                Edytuj(uow, nowy, "Nowy");
            }

            /// <summary>Edits the focused object of the list in its own unit of work; saved on OK.</summary>
            public static void TworzOkienkoEdycyjne(Session Sesja, GridView Widok, Type Typ, IDataLayer Baza, BarButtonItem Dodaj, BarButtonItem Modyfikuj, BarButtonItem Usun, SimpleButton OK)
            {
                object wiersz = Widok.GetFocusedRow();
                if (wiersz == null || !Typ.IsInstanceOfType(wiersz)) return;
                UnitOfWork uow = new UnitOfWork(Baza ?? Sesja.DataLayer);
                object obiekt = uow.GetObjectByKey(Typ, Sesja.GetKeyValue(wiersz));
                if (Edytuj(uow, obiekt, "Modyfikacja") && wiersz is XPBaseObject x) x.Reload();
                Widok.RefreshData();
            }

            static bool Edytuj(UnitOfWork uow, object Obiekt, string Tytul)
            {
                using (XtraForm okno = new XtraForm())
                {
                    okno.Text = Tytul;
                    okno.StartPosition = FormStartPosition.CenterParent;
                    okno.Size = new System.Drawing.Size(420, 360);
                    PropertyGrid siatka = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = Obiekt, ToolbarVisible = false };
                    Panel dol = new Panel { Dock = DockStyle.Bottom, Size = new System.Drawing.Size(okno.ClientSize.Width, 36) };
                    Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Top, Location = new System.Drawing.Point(240, 6) };
                    Button anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Top, Location = new System.Drawing.Point(325, 6) };
                    dol.Controls.Add(ok);
                    dol.Controls.Add(anuluj);
                    okno.Controls.Add(siatka);
                    okno.Controls.Add(dol);
                    okno.AcceptButton = ok;
                    okno.CancelButton = anuluj;
                    if (okno.ShowDialog() != DialogResult.OK) return false;
                }
                if (Obiekt is XPBaseObject o) o.Save();
                uow.CommitChanges();
                return true;
            }

            /// <summary>True when the focused row is an object of the type (the window may close with OK).</summary>
            public static bool Ok(Session Sesja, Type Typ, XPCollection Dane, object a, GridView Widok, object b)
            {
                object wiersz = Widok.GetFocusedRow();
                if (wiersz != null && Typ.IsInstanceOfType(wiersz)) return true;
                XtraMessageBox.Show("Nie wybrano pozycji z listy", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            /// <summary>Deletes the focused object after the user confirms, then shows the list again.</summary>
            public static void UsunObiekt(Session Sesja, GridControl Lista, BarButtonItem Odswiez, BarButtonItem Dodaj, BarButtonItem Modyfikuj, BarButtonItem Usun, SimpleButton OK)
            {
                GridView Widok = Lista.MainView as GridView;
                if (Widok == null || !(Widok.GetFocusedRow() is XPBaseObject obiekt)) return;
                if (XtraMessageBox.Show("Czy na pewno usunąć?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                obiekt.Delete();
                if (obiekt.Session is UnitOfWork uow) uow.CommitChanges();
                if (Lista.DataSource is XPCollection Dane) Dane.Reload();
                Lista.RefreshDataSource();
                Przyciski(Widok, Odswiez, Dodaj, Modyfikuj, Usun, OK);
            }
        }
    }
}
