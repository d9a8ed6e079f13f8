using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>What the document list windows do with their grid and collection.</summary>
    public static class MetodyPomocnicze
    {
        /// <summary>Reads the list's documents again from the database and shows them.</summary>
        public static void OdswiezListe(GridControl Lista, XPCollection Dane)
        {
            Dane.Reload();
            Lista.RefreshDataSource();
        }

        /// <summary>Shows the add window; after OK the list is read again.</summary>
        public static void OtworzOknoDodajDialog(Form Okno, GridControl Lista, XPCollection Dane)
        {
            if (Okno.ShowDialog() == DialogResult.OK)
                OdswiezListe(Lista, Dane);
            Okno.Dispose();
        }

        /// <summary>
        /// Shows the edit window of the document; after OK the list is read again, otherwise the
        /// document's unsaved edits are dropped by reading it back.
        /// </summary>
        public static void OtworzOknoEdytujDialog(Form Okno, XPBaseObject Dokument, GridControl Lista, XPCollection Dane)
        {
            if (Okno.ShowDialog() == DialogResult.OK)
                OdswiezListe(Lista, Dane);
            else
                Dokument?.Reload();
            Okno.Dispose();
        }

        /// <summary>Copies the text of the focused cell to the system clipboard.</summary>
        public static void KopiujWartoscGridDoSchowekSys(GridView Widok)
        {
            string Tekst = System.Convert.ToString(Widok.GetFocusedValue());
            if (!string.IsNullOrEmpty(Tekst))
                Clipboard.SetText(Tekst);
        }
    }

    /// <summary>The document windows' message boxes.</summary>
    public static class DarDialogBox
    {
        public enum TypDialogu
        {
            Information,
            Warning,
            Error
        }

        /// <summary>Asks a yes/no question; returns the button chosen.</summary>
        public static DialogResult PokazPytanieTakNie(string Pytanie)
        {
            return XtraMessageBox.Show(Pytanie, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>Shows a message over the window, with the icon of its kind.</summary>
        public static void PokazDialog(IWin32Window Okno, string Komunikat, TypDialogu Typ)
        {
            MessageBoxIcon Ikona = Typ == TypDialogu.Error ? MessageBoxIcon.Error : Typ == TypDialogu.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            XtraMessageBox.Show(Okno, Komunikat, Typ == TypDialogu.Error ? "Błąd" : "Uwaga", MessageBoxButtons.OK, Ikona);
        }
    }

    /// <summary>A named feature of a document (for example WKPOStanBufor) with its value.</summary>
    [Persistent("cechy_dokumentow")]
    public class CechaDokumentu : XPLiteObject
    {
        public CechaDokumentu() : base() { }
        public CechaDokumentu(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        string fTypDokumentu;
        /// <summary>The class of the document.</summary>
        [Size(255)]
        public string TypDokumentu { get { return fTypDokumentu; } set { SetPropertyValue<string>(nameof(TypDokumentu), ref fTypDokumentu, value); } }

        string fIdDokumentu;
        /// <summary>The key of the document, as text.</summary>
        [Size(64)]
        public string IdDokumentu { get { return fIdDokumentu; } set { SetPropertyValue<string>(nameof(IdDokumentu), ref fIdDokumentu, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }

        string fWartosc;
        [Size(SizeAttribute.Unlimited)]
        public string Wartosc { get { return fWartosc; } set { SetPropertyValue<string>(nameof(Wartosc), ref fWartosc, value); } }
    }

    /// <summary>The features stored for documents.</summary>
    public static class CechyDokumentu
    {
        /// <summary>The value of the document's feature of that name; null when it has none.</summary>
        public static string PobierzWartoscCechy(XPBaseObject Dokument, string Cecha)
        {
            string Id = System.Convert.ToString(Dokument.Session.GetKeyValue(Dokument));
            return Dokument.Session.FindObject<CechaDokumentu>(CriteriaOperator.Parse("TypDokumentu = ? AND IdDokumentu = ? AND Nazwa = ?", Dokument.GetType().Name, Id, Cecha))?.Wartosc;
        }
    }
}
