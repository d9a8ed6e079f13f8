using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>The documents' flags: flag n ("Flaga n") is bit n-1 of the value.</summary>
    public static class Flaga
    {
        /// <summary>All the flags a value can hold.</summary>
        public const int Wszystkie_Flagi = ~0;

        /// <summary>The number (bit) of the flag named "Flaga n": n-1; -1 for another name.</summary>
        public static int NrFlagi(string Nazwa)
        {
            return int.TryParse((Nazwa ?? "").Replace("Flaga", "").Trim(), out int n) && n > 0 ? n - 1 : -1;
        }

        /// <summary>The value with the flag set, kept within the flags allowed.</summary>
        public static int PrzypiszFlage(int Wartosc, int NrFlagi, int Dozwolone)
        {
            return NrFlagi < 0 ? Wartosc : (Wartosc | (1 << NrFlagi)) & Dozwolone;
        }

        /// <summary>The value with the flag cleared.</summary>
        public static int UsunFlage(int Wartosc, int NrFlagi)
        {
            return NrFlagi < 0 ? Wartosc : Wartosc & ~(1 << NrFlagi);
        }
    }

    /// <summary>The texts the windows show, in the program's language.</summary>
    public static class xTlumaczenie
    {
        public static string Tlumacz(string Tekst) => Komunikaty.TlumaczKomunikatu(Tekst);
    }

    /// <summary>How a correction starts.</summary>
    public enum xTrybKorekty
    {
        /// <summary>The correction's lines start as copies of the corrected document's lines.</summary>
        Pozycje_Jako_Wzorzec
    }

    /// <summary>Deleting the chosen records of a dictionary or document list.</summary>
    public class xPracownikSlownika
    {
        public static xPracownikSlownika Instance { get; } = new xPracownikSlownika();

        /// <summary>
        /// Deletes the records selected in the grid (Item1) from the list's data (Item2), commits
        /// its unit of work and reloads it.
        /// </summary>
        public void Usun(Tuple<GridView, XPCollection, PopupMenu> Lista)
        {
            var Zaznaczone = Lista.Item1.GetSelectedRows().Select(Lista.Item1.GetRow).OfType<XPBaseObject>().ToList();
            foreach (XPBaseObject Rekord in Zaznaczone)
                Rekord.Delete();
            (Lista.Item2.Session as UnitOfWork)?.CommitChanges();
            Lista.Item2.Reload();
        }
    }

    /// <summary>The issue documents' links to other documents.</summary>
    public static class Dokument_WZ
    {
        /// <summary>Generates the transfer card (KPO) of the sale protocol in its unit of work.</summary>
        public static void UtworzDokumentKPO(ProtokolSprzedazyBS Protokol)
        {
            Protokol.GenerujKPO(Protokol.Session as UnitOfWork);
        }
    }

    /// <summary>The print templates' menus and the lists' saved layouts.</summary>
    public static class ListaDokumentow_Rozszerzenia
    {
        /// <summary>Puts one item per template name into the menu.</summary>
        public static void FillListBox(this List<string> Szablony, BarSubItem Menu)
        {
            foreach (string Szablon in Szablony)
                Menu.AddItem(new BarButtonItem { Caption = Szablon, Tag = Szablon });
        }

        static string PlikUkladu(GridView Widok)
        {
            return Path.Combine(Application.StartupPath, "Uklady", (Widok.GridControl?.FindForm()?.Name ?? "") + "_" + Widok.Name + ".xml");
        }

        /// <summary>Applies the layout saved for the list's grid (Uklady\&lt;form&gt;_&lt;view&gt;.xml), when there is one.</summary>
        public static void RestoreLayoutFromStream2(this GridView Widok)
        {
            string Plik = PlikUkladu(Widok);
            if (File.Exists(Plik)) Widok.RestoreLayoutFromXml(Plik);
        }

        /// <summary>The grid's own layout: no sorting and no column filters.</summary>
        public static void RestoreDefaultLayout(this GridView Widok)
        {
            Widok.ClearSorting();
            Widok.ClearColumnsFilter();
        }
    }
}

namespace Allemex.Kontrahenci
{
    /// <summary>The contractors' fields for criteria.</summary>
    public static class xKontrahent_
    {
        public static class Fields
        {
            public static OperandProperty Id => new OperandProperty(nameof(xKontrahent.Id));
        }
    }
}
