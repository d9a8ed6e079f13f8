using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace Allemex.Faktury
{
    /// <summary>
    /// Saves, edits and deletes the objects of the list windows: an object of type X is edited in
    /// the dialog XOkno of its namespace (a form with an xModel property).
    /// </summary>
    public static class EdytorObiektu
    {
        public enum Rezultat { Zapisano, Blad }

        /// <summary>Saves the object in its session; a failure is shown to the user and gives Blad.</summary>
        public static Rezultat Zapisz(object obiekt)
        {
            try
            {
                var o = (XPBaseObject)obiekt;
                o.Save();
                if (o.Session is UnitOfWork uow) uow.CommitChanges();
                return Rezultat.Zapisano;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Rezultat.Blad;
            }
        }

        /// <summary>Opens the object's edit dialog and saves on OK, reopening it while saving fails.</summary>
        public static void Edytuj(object obiekt)
        {
            if (obiekt == null) return;
            Type typ = obiekt.GetType();
            Type typOkna = typ.Assembly.GetType(typ.FullName + "Okno");
            if (typOkna == null) return;
            using (var okno = (Form)Activator.CreateInstance(typOkna))
            {
                typOkna.GetProperty("xModel").SetValue(okno, obiekt);
                while (DialogResult.OK == okno.ShowDialog() && Zapisz(obiekt) == Rezultat.Blad) ;
            }
        }

        /// <summary>Deletes the object after the user confirms.</summary>
        public static bool Usun(object obiekt)
        {
            if (obiekt == null || XtraMessageBox.Show("Czy na pewno usunąć zaznaczony obiekt ?", "Usuwanie obiektu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            var o = (XPBaseObject)obiekt;
            o.Delete();
            if (o.Session is UnitOfWork uow) uow.CommitChanges();
            return true;
        }
    }

    /// <summary>The list windows' grid and bar-button helpers.</summary>
    public static class RozszerzeniaListy
    {
        /// <summary>The object of the focused row (null when none).</summary>
        public static object PobierzObiektDanychZaznaczonegoWiersza(this ColumnView widok)
            => widok.GetFocusedRow();

        /// <summary>Puts the focus on the first row whose field holds the value.</summary>
        public static void ZnajdzIUstawKursor(this ColumnView widok, object wartosc, string pole)
        {
            int wiersz = widok.LocateByValue(pole, wartosc);
            if (wiersz >= 0) widok.FocusedRowHandle = wiersz;
        }

        /// <summary>Reloads the list from the database and focuses the object (by default the focused one).</summary>
        public static void OdswiezIZnajdz(this ColumnView widok, object obiekt = null)
        {
            obiekt = obiekt ?? widok.GetFocusedRow();
            (widok.DataSource as XPBaseCollection)?.Reload();
            widok.RefreshData();
            if (obiekt is XPBaseObject o)
            {
                var klucz = o.ClassInfo.KeyProperty;
                widok.ZnajdzIUstawKursor(klucz.GetValue(o), klucz.Name);
            }
        }

        /// <summary>The Id of the focused row; -1 when no row is focused.</summary>
        public static int PobierzAktywny_ID(this ColumnView widok)
        {
            object id = widok.GetFocusedRowCellValue("Id");
            return id == null ? -1 : Convert.ToInt32(id);
        }

        /// <summary>Reloads the grid's data and focuses the row of the Id (when it is there).</summary>
        public static void Odswiez(this ColumnView widok, int id)
        {
            (widok.GridControl?.DataSource as XPBaseCollection)?.Reload();
            widok.RefreshData();
            widok.ZnajdzIUstawKursor(id, "Id");
        }

        /// <summary>The Modyfikuj button: edits the object in its dialog.</summary>
        public static void Modyfikuj(this BarButtonItem przycisk, object obiekt) => EdytorObiektu.Edytuj(obiekt);

        /// <summary>The Usuń button: deletes the object after the user confirms.</summary>
        public static void Usun(this BarButtonItem przycisk, object obiekt) => EdytorObiektu.Usun(obiekt);
    }
}
