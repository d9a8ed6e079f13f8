/*
 * Builds a list window's toolbar and grid at run time. Each created part is stored through
 * reflection in the window's non-public instance field of the same name, and each button is bound
 * to the window's method named after it. The window's type must declare every field and handler
 * named here with matching names and signatures; otherwise reflection finds nothing and the build
 * fails. The grid shows one XPCollection of the given record type, with the columns passed in.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>
    /// Lays out the DPO and DPR lists, which share one layout: the toolbar (refresh, add, modify,
    /// delete, print and export menus) over a grid of the documents of their own session. Each
    /// part goes into the window's field of the same name, and each item is wired to the window's
    /// handler named after it.
    /// </summary>
    internal static class UkladListyDP
    {
        public static void Zbuduj(XtraForm Okno, Type TypRekordu, string Tytul, params (string Pole, string Wlasciwosc, string Naglowek)[] Kolumny)
        {
            // Without Public in the flags, only non-public instance fields and methods are found,
            // so a public field or handler of the same name is not seen.
            const BindingFlags Skladowe = BindingFlags.Instance | BindingFlags.NonPublic;
            Type Typ = Okno.GetType();
            // Ustaw stores the object and returns it, so every part is created, kept in its field
            // and used in one expression.
            Func<string, object, object> Ustaw = (Nazwa, Wartosc) => { Typ.GetField(Nazwa, Skladowe).SetValue(Okno, Wartosc); return Wartosc; };
            // The delegate is bound to the window, and the method's parameters must match the
            // handler type or CreateDelegate throws.
            Func<string, Type, Delegate> Obsluga = (Nazwa, TypObslugi) => Delegate.CreateDelegate(TypObslugi, Okno, Typ.GetMethod(Nazwa, Skladowe));
            Container Komponenty = (Container)Ustaw("components", new Container());
            UnitOfWork Sesja = (UnitOfWork)Ustaw("SesjaGlowna", new UnitOfWork());
            XPCollection Dane = (XPCollection)Ustaw("Dane", new XPCollection(Sesja, TypRekordu));
            BarManager Paski = (BarManager)Ustaw("PaskiNarzedzi", new BarManager(Komponenty));
            Bar Pasek = (Bar)Ustaw("bar1", new Bar { BarName = "Narzędzia", DockStyle = BarDockStyle.Top });
            Paski.Bars.Add(Pasek);
            Paski.Form = Okno;
            Func<string, string, BarButtonItem> Przycisk = (Nazwa, Napis) =>
            {
                BarButtonItem Pozycja = (BarButtonItem)Ustaw(Nazwa, new BarButtonItem { Caption = Napis });
                // A button's handler is its field name plus "_ItemClick", so PrzyciskDodaj needs
                // PrzyciskDodaj_ItemClick. The two submenus are not made here, so they need no
                // handlers.
                Pozycja.ItemClick += (ItemClickEventHandler)Obsluga(Nazwa + "_ItemClick", typeof(ItemClickEventHandler));
                return Pozycja;
            };
            BarSubItem MenuDrukuj = (BarSubItem)Ustaw("MenuDrukuj", new BarSubItem { Caption = "Drukuj" });
            MenuDrukuj.AddItems(new BarItem[] { Przycisk("MenuDrukuj_Drukuj", "Drukuj"), Przycisk("MenuDrukuj_Podglad", "Podgląd") });
            BarSubItem MenuEksportuj = (BarSubItem)Ustaw("MenuEksportuj", new BarSubItem { Caption = "Eksportuj" });
            MenuEksportuj.AddItems(new BarItem[] { Przycisk("MenuEksportuj_XLS", "XLS"), Przycisk("MenuEksportuj_XLSX", "XLSX"), Przycisk("MenuEksportuj_DOC", "DOC"), Przycisk("MenuEksportuj_DOCX", "DOCX"), Przycisk("MenuEksportuj_PDF", "PDF") });
            // The toolbar shows these items left to right, and the static item at the end gets no
            // handler.
            Pasek.AddItems(new BarItem[] { Przycisk("PrzyciskOdswiez", "Odśwież"), Przycisk("PrzyciskDodaj", "Dodaj"), Przycisk("PrzyciskModyfikuj", "Modyfikuj"), Przycisk("PrzyciskUsun", "Usuń"), MenuDrukuj, MenuEksportuj, (BarItem)Ustaw("barStaticItem1", new BarStaticItem()) });
            GridControl Lista = (GridControl)Ustaw("Lista", new GridControl { Dock = System.Windows.Forms.DockStyle.Fill, Text = Tytul });
            GridView WidokListy = (GridView)Ustaw("WidokListy", new GridView());
            // Each tuple gives the window field for the column, the record property it shows and
            // its header text.
            foreach (var Kolumna in Kolumny)
                WidokListy.Columns.Add((GridColumn)Ustaw(Kolumna.Pole, new GridColumn { FieldName = Kolumna.Wlasciwosc, Caption = Kolumna.Naglowek, Visible = true }));
            // Rows cannot be edited in place; a double click goes to the window's
            // WidokListy_DoubleClick.
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.DoubleClick += (EventHandler)Obsluga("WidokListy_DoubleClick", typeof(EventHandler));
            Lista.MainView = WidokListy;
            // The grid and its view are linked both ways before the data source is set.
            WidokListy.GridControl = Lista;
            Lista.DataSource = Dane;
            Okno.ClientSize = new System.Drawing.Size(800, 500);
            Okno.Controls.Add(Lista);
            // The four dock controls are added after the grid, so the filled grid takes only the
            // space the toolbar leaves. Each one is stored in the field barDockControl plus its
            // side.
            foreach (string Strona in new[] { "Left", "Right", "Bottom", "Top" })
            {
                BarDockControl Dok = (BarDockControl)Ustaw("barDockControl" + Strona, new BarDockControl());
                Paski.DockControls.Add(Dok);
                Okno.Controls.Add(Dok);
            }
            // The window is named after its own type, for example UKS_DPO for a window class of
            // that name.
            Okno.Name = Typ.Name;
            Okno.Text = Tytul;
        }
    }
}
