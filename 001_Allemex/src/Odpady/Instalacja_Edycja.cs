using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// What an edit window is opened for: a new object or changes to a stored one.
    /// </summary>
    public enum eTryOkna
    {
        Dodaj,
        Edycja
    }

    /// <summary>
    /// Opens an installation in its edit window (Instalacja_Okno) and stores it when the user accepts.
    /// </summary>
    public static class Instalacja_Edycja
    {
        /// <summary>
        /// On OK the installation is saved in its own session (committed when that is a unit of work)
        /// and the answer is OK for a new one, Yes for changes; otherwise the window's answer comes back
        /// and nothing is stored.
        /// </summary>
        public static DialogResult UruchomOkno(ref Instalacja xObiekt, eTryOkna Tryb)
        {
            using (var okno = new Instalacja_Okno())
            using (var polaczenie = new UnitOfWork(xObiekt.Session.DataLayer))
            {
                okno.Sesja = polaczenie;
                okno.xModel = xObiekt;
                okno.Text = Tryb == eTryOkna.Dodaj ? "Dodawanie instalacji" : "Modyfikacja instalacji";
                DialogResult wynik = okno.ShowDialog();
                if (wynik != DialogResult.OK)
                    return wynik;

                xObiekt.Save();
                if (xObiekt.Session is UnitOfWork uow)
                    uow.CommitChanges();
                return Tryb == eTryOkna.Dodaj ? DialogResult.OK : DialogResult.Yes;
            }
        }
    }

    /// <summary>
    /// Deletes an installation after the user confirms.
    /// </summary>
    public static class Instalacja_Usun
    {
        /// <summary>
        /// Asks first; on Yes the installation is deleted in its session (committed when that is a unit
        /// of work). A failure to delete reaches the caller.
        /// </summary>
        public static DialogResult UsunPytaj(ref Instalacja xObiekt)
        {
            DialogResult wynik = XtraMessageBox.Show("Czy usunąć instalację \"" + xObiekt.Nazwa + "\"?", "Usuwanie instalacji", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (wynik != DialogResult.Yes)
                return wynik;

            xObiekt.Delete();
            if (xObiekt.Session is UnitOfWork uow)
                uow.CommitChanges();
            return wynik;
        }
    }
}
