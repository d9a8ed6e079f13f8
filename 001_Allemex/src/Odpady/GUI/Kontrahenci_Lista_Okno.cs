using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady.GUI
{
    /// <summary>
    /// The contractors' list (Kontrahenci.ListaKontrahentow_Okno) attached to a window as a picker:
    /// it opens beside the window with the window's current contractor focused.
    /// </summary>
    public class Kontrahenci_Lista_Okno : Allemex.Kontrahenci.ListaKontrahentow_Okno
    {
        /// <summary>The session of the window that attaches the list.</summary>
        public UnitOfWork Sesja { get; set; }

        /// <summary>The window that works with the list's filters.</summary>
        public Form OknoUzywajaceFiltrow { get; set; }

        /// <summary>The contractor focused when the list opens.</summary>
        public Allemex.Kontrahenci.xKontrahent Wybrany { get; set; }

        /// <summary>
        /// Opens the list as a picker beside the window: narrowed to the names holding Nazwa (when
        /// given), titled Tytul (when given), with Wybrany focused.
        /// </summary>
        public void TabelaDolacz(Form Okno, string Nazwa, string Tytul)
        {
            Wybor = true;
            if (!string.IsNullOrEmpty(Nazwa))
                AktualizujSzukajPolukiZFiltrem(false, Nazwa);
            if (!string.IsNullOrEmpty(Tytul))
                Text = Tytul;
            if (Okno != null && Okno.MdiParent != null)
                MdiParent = Okno.MdiParent;
            Show();
            for (int i = 0; i < WidokListy.RowCount; i++)
                if (Wybrany != null && WidokListy.GetRow(i) == Wybrany)
                    WidokListy.FocusedRowHandle = i;
        }
    }
}
