using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.DaneWspolne
{
    /// <summary>
    /// Shared actions of the data-list windows (dictionaries): the list chooser, and adding,
    /// changing and deleting entries.
    /// </summary>
    public static class StaleMetody
    {
        /// <summary>The object (a window or a record) the next add or change is made for; a window owns the edit dialog.</summary>
        public static object ObiektPosrednikaSesji { get; private set; }

        public static void DefiniujObiektPosrednikaSesji(object Obiekt)
        {
            ObiektPosrednikaSesji = Obiekt;
        }

        /// <summary>The window's data-list choosers: its combo boxes, in the order of its controls.</summary>
        public static List<Control> ZnajdzKontrolkeWszystkichListDanych(Control Okno)
        {
            var wynik = new List<Control>();
            foreach (Control kontrolka in Okno.Controls)
            {
                if (kontrolka is ComboBoxEdit) wynik.Add(kontrolka);
                wynik.AddRange(ZnajdzKontrolkeWszystkichListDanych(kontrolka));
            }
            return wynik;
        }

        /// <summary>
        /// Fills the chooser with the names of all lists (one a line at AdresWszystkich) and picks
        /// the chosen one (the name at AdresWybranej); an empty or unreachable address leaves it as it is.
        /// </summary>
        public static void PobierzWybranaListeDanychDoKontrolki(ComboBoxEdit Kontrolka, string AdresWybranej, string AdresWszystkich)
        {
            string wszystkie = Pobierz(AdresWszystkich);
            if (wszystkie == null) return;
            Kontrolka.Properties.Items.Clear();
            foreach (string nazwa in wszystkie.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                Kontrolka.Properties.Items.Add(nazwa.Trim());
            string wybrana = Pobierz(AdresWybranej);
            if (wybrana != null) Kontrolka.SelectedItem = wybrana.Trim();
        }

        static string Pobierz(string Adres)
        {
            if (string.IsNullOrEmpty(Adres)) return null;
            try
            {
                using (var klient = new WebClient { Encoding = Encoding.UTF8 })
                    return klient.DownloadString(Adres);
            }
            catch (WebException) { return null; }
        }

        /// <summary>Deletes the entries selected in the list and stores the deletion.</summary>
        public static void UsunZListyDanych(GridView Widok, Form Okno)
        {
            foreach (XPBaseObject obiekt in Widok.GetSelectedRows().Select(Widok.GetRow).OfType<XPBaseObject>().ToList())
            {
                obiekt.Delete();
                Zatwierdz(obiekt.Session);
            }
        }

        /// <summary>A new entry of the window's list type in the session, edited by the user; stored and listed on OK.</summary>
        public static void DodajNowyDoListyDanych(Session Sesja, Form Okno)
        {
            XPCollection lista = ListaDanych(Okno);
            var obiekt = (XPBaseObject)Activator.CreateInstance(lista.ObjectType, Sesja);
            if (Edytuj(obiekt)) lista.Add(obiekt);
            else Sesja.Delete(obiekt);
        }

        /// <summary>The focused entry, edited by the user; stored on OK, read again on cancel.</summary>
        public static void ModyfikujWybranyZListyDanych(GridView Widok, Form Okno)
        {
            if (Widok.GetFocusedRow() is XPBaseObject obiekt && !Edytuj(obiekt))
                obiekt.Session.Reload(obiekt);
        }

        /// <summary>The XPO list shown by the window's grid.</summary>
        internal static XPCollection ListaDanych(Control Okno)
        {
            foreach (Control kontrolka in Okno.Controls)
            {
                if (kontrolka is DevExpress.XtraGrid.GridControl siatka && siatka.DataSource is XPCollection lista) return lista;
                XPCollection wewnatrz = ListaDanych(kontrolka);
                if (wewnatrz != null) return wewnatrz;
            }
            return null;
        }

        static bool Edytuj(XPBaseObject Obiekt)
        {
            using (var okno = new XtraForm { Text = "Edycja", ClientSize = new System.Drawing.Size(420, 360), StartPosition = FormStartPosition.CenterParent })
            {
                var wlasciwosci = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = Obiekt, ToolbarVisible = false };
                var przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                var anuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
                var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
                przyciski.Controls.AddRange(new Control[] { anuluj, ok });
                okno.Controls.Add(wlasciwosci);
                okno.Controls.Add(przyciski);
                okno.AcceptButton = ok;
                okno.CancelButton = anuluj;
                if (okno.ShowDialog(ObiektPosrednikaSesji as IWin32Window) != DialogResult.OK) return false;
            }
            Obiekt.Save();
            Zatwierdz(Obiekt.Session);
            return true;
        }

        static void Zatwierdz(Session Sesja)
        {
            if (Sesja is UnitOfWork uow) uow.CommitChanges();
        }

        /// <summary>Sets the flag (1 set, 0 cleared) of the document the session's next action is for, and stores it.</summary>
        public static void UstawFlageDokumentu(int Flaga)
        {
            if (!(ObiektPosrednikaSesji is XPBaseObject obiekt) || obiekt.ClassInfo.FindMember("Flaga") == null) return;
            obiekt.SetMemberValue("Flaga", Flaga);
            obiekt.Save();
            Zatwierdz(obiekt.Session);
        }

        /// <summary>Whether a document in this state is approved.</summary>
        public static bool StanDokumentu_Zatwierdzony(Stan InformacjaStanu)
        {
            return InformacjaStanu == Stan.Zatwierdzony;
        }

        /// <summary>The key of the document in the list's focused row; 0 when no row is focused.</summary>
        public static int ZnajdzUnikatoweIDWygenerowanegoDokumentu(GridView Widok)
        {
            return WskazDokumentDoZaznaczenia(Widok.GetFocusedRow());
        }

        /// <summary>The key of a document, by which its row is found again after the list is read anew; 0 for none.</summary>
        public static int WskazDokumentDoZaznaczenia(object Dokument)
        {
            return Dokument is XPBaseObject obiekt ? Convert.ToInt32(obiekt.Session.GetKeyValue(obiekt)) : 0;
        }

        /// <summary>
        /// The document lists' sort order: empty values before the others whichever way the list is
        /// sorted, the rest by their text, trimmed, ignoring case.
        /// </summary>
        public static void ObslugaKolejnoscSortowania(GridView Widok, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            string tekst1 = Convert.ToString(e.Value1).Trim();
            string tekst2 = Convert.ToString(e.Value2).Trim();
            if (tekst1.Length == 0 || tekst2.Length == 0)
                e.Result = tekst1.Length == tekst2.Length ? 0 : (tekst1.Length == 0 ? -1 : 1) * (e.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? -1 : 1);
            else if (!(e.Value1 is string) && e.Value1 is IComparable porownywalna && e.Value1.GetType() == e.Value2.GetType())
                e.Result = porownywalna.CompareTo(e.Value2);
            else
                e.Result = string.Compare(tekst1, tekst2, true);
            e.Handled = true;
        }

        /// <summary>Writes the list's selected rows into the sheet: a row of the visible columns' captions, then a row per document.</summary>
        public static void WyeksportujWybraneDoArkusza(GridView Widok, DevExpress.Spreadsheet.Worksheet Arkusz, Allemex.Dodatki.Arkusz.OpcjeArkusza Opcje)
        {
            List<DevExpress.XtraGrid.Columns.GridColumn> kolumny = Widok.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().ToList();
            for (int k = 0; k < kolumny.Count; k++)
                Arkusz.Cells[0, k].Value = kolumny[k].Caption;
            int wiersz = 1;
            foreach (int uchwyt in Widok.GetSelectedRows())
            {
                for (int k = 0; k < kolumny.Count; k++)
                    Arkusz.Cells[wiersz, k].Value = DevExpress.Spreadsheet.CellValue.FromObject(Widok.GetRowCellValue(uchwyt, kolumny[k]));
                wiersz++;
            }
        }
    }

    /// <summary>The kinds of documents of a waste record card's balance.</summary>
    public enum TypDokumentu { KEO, KEO_PrzesylkaPoczatkowa, KEO_PrzesylkaZewnetrzna, KEO_Decyzja }

    /// <summary>The period a balance document covers.</summary>
    public enum Okres { Okres_Dzien, Okres_Miesiac, Okres_Rok }

    /// <summary>The state of a document.</summary>
    public enum Stan { Wystawiony, Zatwierdzony }
}
