/*
 * Lists PWSprzet documents in a read-only grid bound to the XPO collection Dane, with a toolbar to
 * refresh, add, modify, delete and print them. Add and modify open PWSprzet_Okno on a document
 * held in a fresh UnitOfWork over the list's data layer. After that dialog closes, and after a
 * delete, Dane is reloaded so the grid reads its rows again. Printing either sends the whole grid
 * view to the printer or preview, or, through items the constructor adds, calls each selected
 * document's own Drukuj.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Allemex.Odpady;

public class PW_Sprzet_Lista : XtraForm
{
    private System.ComponentModel.IContainer components;

    private BarManager PaskiNarzedzi;

    private Bar bar1;

    private BarDockControl barDockControlTop;

    private BarDockControl barDockControlBottom;

    private BarDockControl barDockControlLeft;

    private BarDockControl barDockControlRight;

    private BarButtonItem PrzyciskOdswiez;

    private BarButtonItem PrzyciskDodaj;

    private BarButtonItem PrzyciskModyfikuj;

    private BarButtonItem PrzyciskUsun;

    private GridControl Lista;

    private GridView WidokListy;

    private DevExpress.Xpo.XPCollection Dane;

    private BarSubItem MenuEksportuj;

    private BarSubItem MenuDrukuj;

    private GridColumn colNumer;

    private GridColumn colDataWystawienia;

    private GridColumn gridColumn1;

    private GridColumn gridColumn3;

    private GridColumn colIloscTowaru;

    private GridColumn colWartoscNetto;

    private GridColumn colKomentarz;

    private BarButtonItem MenuDrukuj_Drukuj;

    private BarButtonItem MenuDrukuj_PodgladWydruku;

    private BarSubItem barSubItem1;

    private BarSubItem barSubItem2;

    private BarSubItem MenuDrukuj_Wybrane_Podglad;

    private BarSubItem MenuDrukuj_Wybrane_Drukuj;

    private BarSubItem barSubItem3;

    private BarButtonItem MenuSpecjalne_EwidencjaOdpadow_Oswiaz;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PW_Sprzet_Lista()
    {
        InitializeComponent();
        // Both submenus get an item with the same caption and handler; the Tag holding the owning
        // submenu is what tells the two apart.
        foreach (BarSubItem menu in new[] { MenuDrukuj_Wybrane_Drukuj, MenuDrukuj_Wybrane_Podglad })
        {
            var pozycja = new BarButtonItem { Caption = "Dokument PZ", Tag = menu };
            pozycja.ItemClick += Wydruk_ItemClick;
            menu.AddItem(pozycja);
        }
    }

    /// <summary>
    /// The items of the Drukuj wybrane / Podgląd wybranych submenus (made by the constructor):
    /// each selected receipt is printed or previewed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Reference comparison: the Podgląd wybranych item gives true, the Drukuj wybrane item
        // false, and a null e or Item also gives false, which prints.
        bool podglad = e?.Item?.Tag == MenuDrukuj_Wybrane_Podglad;
        // Rows that do not yield a PWSprzet are skipped by the as and ?. pair, and an empty
        // selection does nothing.
        foreach (int wiersz in WidokListy.GetSelectedRows())
            (WidokListy.GetRow(wiersz) as Allemex.Odpady.ZSEiE.PWSprzet)?.Drukuj(podglad, "");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
    {
        Dane.Reload();
    }

    /// <summary>Shows the document in its window, in a unit of work of its own; the list reads its rows again after.</summary>
    private void Edytuj(Func<DevExpress.Xpo.UnitOfWork, Allemex.Odpady.ZSEiE.PWSprzet> Dokument)
    {
        // Kept apart from Dane's session, so the window works on its own objects rather than on
        // the ones the grid shows.
        var sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer);
        using (var okno = new PWSprzet_Okno { xModel = Dokument(sesja) })
            okno.ShowDialog(this);
        // Runs however the dialog closed, after OK or cancel alike.
        Dane.Reload();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
    {
        Edytuj(sesja => new Allemex.Odpady.ZSEiE.PWSprzet(sesja));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Without a focused PWSprzet row nothing happens. Otherwise the document is fetched again
        // by Id inside the new unit of work, since the grid's object belongs to Dane's session.
        if (WidokListy.GetFocusedRow() is Allemex.Odpady.ZSEiE.PWSprzet dokument)
            Edytuj(sesja => sesja.GetObjectByKey<Allemex.Odpady.ZSEiE.PWSprzet>(dokument.Id));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void WidokListy_DoubleClick(object sender, EventArgs e)
    {
        // Passing null event arguments works here because the called handler never reads them.
        PrzyciskModyfikuj_ItemClick(sender, null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (!(WidokListy.GetFocusedRow() is Allemex.Odpady.ZSEiE.PWSprzet dokument)) return;
        // Any answer other than Yes leaves the document in place.
        if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
        dokument.Delete();
        Dane.Reload();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
    {
        WidokListy.Print();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
    {
        WidokListy.ShowPrintPreview();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MenuSpecjalne_EwidencjaOdpadow_Oswiaz_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        PaskiNarzedzi = new BarManager(components);
        bar1 = new Bar();
        barDockControlTop = new BarDockControl();
        barDockControlBottom = new BarDockControl();
        barDockControlLeft = new BarDockControl();
        barDockControlRight = new BarDockControl();
        PrzyciskOdswiez = new BarButtonItem();
        PrzyciskDodaj = new BarButtonItem();
        PrzyciskModyfikuj = new BarButtonItem();
        PrzyciskUsun = new BarButtonItem();
        MenuEksportuj = new BarSubItem();
        MenuDrukuj = new BarSubItem();
        MenuDrukuj_Drukuj = new BarButtonItem();
        MenuDrukuj_PodgladWydruku = new BarButtonItem();
        barSubItem1 = new BarSubItem();
        barSubItem2 = new BarSubItem();
        MenuDrukuj_Wybrane_Podglad = new BarSubItem();
        MenuDrukuj_Wybrane_Drukuj = new BarSubItem();
        barSubItem3 = new BarSubItem();
        MenuSpecjalne_EwidencjaOdpadow_Oswiaz = new BarButtonItem();
        Lista = new GridControl();
        WidokListy = new GridView();
        Dane = new DevExpress.Xpo.XPCollection();
        colNumer = new GridColumn();
        colDataWystawienia = new GridColumn();
        gridColumn1 = new GridColumn();
        gridColumn3 = new GridColumn();
        colIloscTowaru = new GridColumn();
        colWartoscNetto = new GridColumn();
        colKomentarz = new GridColumn();
        ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Lista).BeginInit();
        ((System.ComponentModel.ISupportInitialize)WidokListy).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Dane).BeginInit();
        SuspendLayout();

        PaskiNarzedzi.Bars.Add(bar1);
        PaskiNarzedzi.DockControls.Add(barDockControlTop);
        PaskiNarzedzi.DockControls.Add(barDockControlBottom);
        PaskiNarzedzi.DockControls.Add(barDockControlLeft);
        PaskiNarzedzi.DockControls.Add(barDockControlRight);
        PaskiNarzedzi.Form = this;
        PaskiNarzedzi.Items.AddRange(new BarItem[]
        {
            PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun,
            MenuEksportuj, MenuDrukuj, MenuDrukuj_Drukuj, MenuDrukuj_PodgladWydruku,
            barSubItem1, barSubItem2, MenuDrukuj_Wybrane_Podglad, MenuDrukuj_Wybrane_Drukuj,
            barSubItem3, MenuSpecjalne_EwidencjaOdpadow_Oswiaz
        });

        bar1.BarName = "Narzędzia";
        bar1.DockCol = 0;
        bar1.DockRow = 0;
        bar1.DockStyle = BarDockStyle.Top;
        bar1.Text = "Narzędzia";
        bar1.AddItems(new BarItem[]
        {
            PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun,
            MenuEksportuj, MenuDrukuj, barSubItem3
        });

        PrzyciskOdswiez.Caption = "Odśwież";
        PrzyciskOdswiez.Name = "PrzyciskOdswiez";
        PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;

        PrzyciskDodaj.Caption = "Dodaj";
        PrzyciskDodaj.Name = "PrzyciskDodaj";
        PrzyciskDodaj.ItemClick += PrzyciskDodaj_ItemClick;

        PrzyciskModyfikuj.Caption = "Modyfikuj";
        PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
        PrzyciskModyfikuj.ItemClick += PrzyciskModyfikuj_ItemClick;

        PrzyciskUsun.Caption = "Usuń";
        PrzyciskUsun.Name = "PrzyciskUsun";
        PrzyciskUsun.ItemClick += PrzyciskUsun_ItemClick;

        MenuEksportuj.Caption = "Eksportuj";
        MenuEksportuj.Name = "MenuEksportuj";
        MenuEksportuj.AddItems(new BarItem[] { barSubItem1, barSubItem2 });

        barSubItem1.Name = "barSubItem1";
        barSubItem2.Name = "barSubItem2";

        MenuDrukuj.Caption = "Drukuj";
        MenuDrukuj.Name = "MenuDrukuj";
        MenuDrukuj.AddItems(new BarItem[]
        {
            MenuDrukuj_Drukuj, MenuDrukuj_PodgladWydruku,
            MenuDrukuj_Wybrane_Drukuj, MenuDrukuj_Wybrane_Podglad
        });

        MenuDrukuj_Drukuj.Caption = "Drukuj";
        MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
        MenuDrukuj_Drukuj.ItemClick += MenuDrukuj_Drukuj_ItemClick;

        MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
        MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
        MenuDrukuj_PodgladWydruku.ItemClick += MenuDrukuj_PodgladWydruku_ItemClick;

        MenuDrukuj_Wybrane_Drukuj.Caption = "Drukuj wybrane";
        MenuDrukuj_Wybrane_Drukuj.Name = "MenuDrukuj_Wybrane_Drukuj";

        MenuDrukuj_Wybrane_Podglad.Caption = "Podgląd wybranych";
        MenuDrukuj_Wybrane_Podglad.Name = "MenuDrukuj_Wybrane_Podglad";

        barSubItem3.Caption = "Specjalne";
        barSubItem3.Name = "barSubItem3";
        barSubItem3.AddItem(MenuSpecjalne_EwidencjaOdpadow_Oswiaz);

        MenuSpecjalne_EwidencjaOdpadow_Oswiaz.Caption = "Ewidencja odpadów";
        MenuSpecjalne_EwidencjaOdpadow_Oswiaz.Name = "MenuSpecjalne_EwidencjaOdpadow_Oswiaz";
        MenuSpecjalne_EwidencjaOdpadow_Oswiaz.ItemClick += MenuSpecjalne_EwidencjaOdpadow_Oswiaz_ItemClick;

        barDockControlTop.CausesValidation = false;
        barDockControlTop.Dock = DockStyle.Top;
        barDockControlTop.Manager = PaskiNarzedzi;
        barDockControlBottom.CausesValidation = false;
        barDockControlBottom.Dock = DockStyle.Bottom;
        barDockControlBottom.Manager = PaskiNarzedzi;
        barDockControlLeft.CausesValidation = false;
        barDockControlLeft.Dock = DockStyle.Left;
        barDockControlLeft.Manager = PaskiNarzedzi;
        barDockControlRight.CausesValidation = false;
        barDockControlRight.Dock = DockStyle.Right;
        barDockControlRight.Manager = PaskiNarzedzi;

        Dane.ObjectType = typeof(Allemex.Odpady.ZSEiE.PWSprzet);
        Lista.DataSource = Dane;
        Lista.Dock = DockStyle.Fill;
        Lista.MainView = WidokListy;
        Lista.MenuManager = PaskiNarzedzi;
        Lista.Name = "Lista";
        Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });

        WidokListy.GridControl = Lista;
        WidokListy.Name = "WidokListy";
        WidokListy.OptionsBehavior.Editable = false;
        WidokListy.Columns.AddRange(new GridColumn[]
        {
            colNumer, colDataWystawienia, gridColumn1, gridColumn3,
            colIloscTowaru, colWartoscNetto, colKomentarz
        });
        WidokListy.DoubleClick += WidokListy_DoubleClick;

        colNumer.Caption = "Numer";
        colNumer.FieldName = "Numer";
        colNumer.Name = "colNumer";
        colNumer.Visible = true;
        colNumer.VisibleIndex = 0;

        colDataWystawienia.Caption = "Data wystawienia";
        colDataWystawienia.FieldName = "DataWystawienia";
        colDataWystawienia.Name = "colDataWystawienia";
        colDataWystawienia.Visible = true;
        colDataWystawienia.VisibleIndex = 1;

        gridColumn1.Caption = "Magazyn";
        gridColumn1.FieldName = "Magazyn.NazwaMagazynu";
        gridColumn1.Name = "gridColumn1";
        gridColumn1.Visible = true;
        gridColumn1.VisibleIndex = 2;

        gridColumn3.Caption = "Oddział";
        gridColumn3.FieldName = "Oddzial.Nazwa";
        gridColumn3.Name = "gridColumn3";
        gridColumn3.Visible = true;
        gridColumn3.VisibleIndex = 3;

        colIloscTowaru.Caption = "Ilość towaru";
        colIloscTowaru.FieldName = "IloscTowaru";
        colIloscTowaru.Name = "colIloscTowaru";
        colIloscTowaru.Visible = true;
        colIloscTowaru.VisibleIndex = 4;

        colWartoscNetto.Caption = "Wartość netto";
        colWartoscNetto.FieldName = "WartoscNetto";
        colWartoscNetto.Name = "colWartoscNetto";
        colWartoscNetto.Visible = true;
        colWartoscNetto.VisibleIndex = 5;

        colKomentarz.Caption = "Komentarz";
        colKomentarz.FieldName = "Komentarz";
        colKomentarz.Name = "colKomentarz";
        colKomentarz.Visible = true;
        colKomentarz.VisibleIndex = 6;

        ClientSize = new Size(800, 500);
        Controls.Add(Lista);
        Controls.Add(barDockControlLeft);
        Controls.Add(barDockControlRight);
        Controls.Add(barDockControlBottom);
        Controls.Add(barDockControlTop);
        Name = "PW_Sprzet_Lista";
        Text = "Przyjęcia sprzętu";
        ((System.ComponentModel.ISupportInitialize)PaskiNarzedzi).EndInit();
        ((System.ComponentModel.ISupportInitialize)Lista).EndInit();
        ((System.ComponentModel.ISupportInitialize)WidokListy).EndInit();
        ((System.ComponentModel.ISupportInitialize)Dane).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
