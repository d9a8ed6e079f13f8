// The receipt list's InitializeComponent (missing from the given file: the shortest one that
// creates the controls its code uses and wires its handlers) and the members of the list the given
// file calls and no file holds: StartVoid, SubItemClick and Faktura_Response.
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady
{
    public partial class ParagonOdpady_Lista
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);

            BarButtonItem Przycisk(string Tekst, ItemClickEventHandler Akcja)
            {
                BarButtonItem p = new BarButtonItem { Caption = Tekst };
                p.ItemClick += Akcja;
                this.PaskiNarzedzi.Items.Add(p);
                return p;
            }
            BarSubItem Menu(string Tekst, params BarItem[] Pozycje)
            {
                BarSubItem m = new BarSubItem { Caption = Tekst };
                this.PaskiNarzedzi.Items.Add(m);
                m.AddItems(Pozycje);
                return m;
            }
            GridColumn Kolumna(string Pole, string Tekst)
            {
                GridColumn k = new GridColumn { FieldName = Pole, Caption = Tekst, Visible = true };
                this.WidokListy.Columns.Add(k);
                return k;
            }

            this.Przycisk_Odswiez = Przycisk("Odśwież", this.Przycisk_Odswiez_ItemClick);
            this.Przycisk_Dodaj = Przycisk("Dodaj", this.Przycisk_Dodaj_ItemClick);
            this.Przycisk_Modyfikuj = Przycisk("Modyfikuj", this.Przycisk_Modyfikuj_ItemClick);
            this.Przycisk_Usun = Przycisk("Usuń", this.Przycisk_Usun_ItemClick);
            this.barButtonItem1 = Przycisk("", this.barButtonItem1_ItemClick);
            this.MenuDrukuj_Drukuj = Przycisk("Drukuj", this.MenuDrukuj_Drukuj_ItemClick);
            this.MenuDrukuj_PodgladWydruku = Przycisk("Podgląd wydruku", this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.MenuDrukuj_OperacjeRW = Przycisk("Operacje RW", this.MenuDrukuj_OperacjeRW_ItemClick);
            this.MenuDrukuj = Menu("Drukuj", this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku, this.MenuDrukuj_OperacjeRW);
            this.MenuEksportuj_XLS = Przycisk("XLS", this.MenuEksportuj_XLS_ItemClick);
            this.MenuEksportuj_XLSX = Przycisk("XLSX", this.MenuEksportuj_XLSX_ItemClick);
            this.MenuEksportuj_PDF = Przycisk("PDF", this.MenuEksportuj_PDF_ItemClick);
            this.MenuEksportuj_DOC = Przycisk("DOC", this.MenuEksportuj_DOC_ItemClick);
            this.MenuEksportuj_DOCX = Przycisk("DOCX", this.MenuEksportuj_DOCX_ItemClick);
            this.MenuEksportuj = Menu("Eksportuj", this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_PDF, this.MenuEksportuj_DOC, this.MenuEksportuj_DOCX);
            this.MenuSpecjalne_OperacjeMagazynowe = Przycisk("Operacje magazynowe", this.MenuSpecjalne_OperacjeMagazynowe_ItemClick);
            this.MenuSpecjalne_SkutekMagazynowy_Odwolaj = Przycisk("Odwołaj skutek magazynowy", this.MenuSpecjalne_SkutekMagazynowy_Odwolaj_ItemClick);
            this.MenuSpecjalne_Resetuj = Przycisk("Resetuj numery kasy", this.MenuSpecjalne_Resetuj_ItemClick);
            this.MenuSpecjalne = Menu("Specjalne", this.MenuSpecjalne_OperacjeMagazynowe, this.MenuSpecjalne_SkutekMagazynowy_Odwolaj, this.MenuSpecjalne_Resetuj);
            this.MenuWidok_Wszystkie = Przycisk("Wszystkie", this.MenuWidok_Wszystkie_ItemClick);
            this.MenuWidok_OkresCzasu = Przycisk("Okres czasu", this.MenuWidok_OkresCzasu_ItemClick);
            this.MenuWidok = Menu("Wszystkie", this.MenuWidok_Wszystkie, this.MenuWidok_OkresCzasu);
            this.MenuPowiazane_Faktura = Przycisk("Faktura", this.MenuPowiazane_Faktura_ItemClick);
            this.MenuPowiazane = Menu("Powiązane", this.MenuPowiazane_Faktura);
            this.Przycisk_UstawFlage = Przycisk("Ustaw flagę", this.Przycisk_UstawFlage_ItemClick);
            this.Przycisk_UsunFlage = Przycisk("Usuń flagę", this.Przycisk_UsunFlage_ItemClick);

            this.bar1.BarName = "Narzędzia";
            this.bar1.AddItems(new BarItem[] { this.Przycisk_Odswiez, this.Przycisk_Dodaj, this.Przycisk_Modyfikuj, this.Przycisk_Usun, this.MenuDrukuj, this.MenuEksportuj, this.MenuSpecjalne, this.MenuPowiazane, this.MenuWidok });
            this.bar2.BarName = "Flagi";
            this.bar2.AddItems(new BarItem[] { this.Przycisk_UstawFlage, this.Przycisk_UsunFlage });
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1, this.bar2 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;

            this.colNumer = Kolumna("Numer", "Numer");
            this.colDataWystawienia = Kolumna("DataWystawienia", "Data wystawienia");
            this.gridColumn3 = Kolumna("KontrahentNazwa", "Kontrahent");
            this.colFormaPlatnosci = Kolumna("FormaPlatnosci", "Forma płatności");
            this.colZaplacono = Kolumna("Zaplacono", "Zapłacono");
            this.colBezMagazynu = Kolumna("BezMagazynu", "Bez magazynu");
            this.gridColumn6 = Kolumna("Magazyn", "Magazyn");
            this.gridColumn8 = Kolumna("Kasa", "Kasa");
            this.colIloscTowaru = Kolumna("IloscTowaru", "Ilość");
            this.colWartoscNetto = Kolumna("WartoscNetto", "Wartość netto");
            this.colWartoscVAT = Kolumna("WartoscVAT", "Wartość VAT");
            this.colWartoscBrutto = Kolumna("WartoscBrutto", "Wartość brutto");
            this.colKosztMagazynowy = Kolumna("KosztMagazynowy", "Koszt magazynowy");
            this.colWydrukowano = Kolumna("Wydrukowano", "Wydrukowano");
            this.colFlaga = Kolumna("Flaga", "Flaga");
            this.colKomentarz = Kolumna("Komentarz", "Komentarz");

            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.Name = "Lista";
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.DoubleClick += new EventHandler(this.WidokListy_DoubleClick);
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);

            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "ParagonOdpady_Lista";
            this.Text = "Paragony (towary i odpady)";
            this.Load += new EventHandler(this.ParagonOdpady_Lista_Load);
            this.FormClosing += new FormClosingEventHandler(this.ParagonOdpady_Lista_FormClosing);
        }

        /// <summary>Runs a window action; an error it raises is shown to the user.</summary>
        void StartVoid(Action Akcja)
        {
            try { Akcja(); }
            catch (Exception Blad) { ZSEiE.Komunikat.Blad(Blad.Message); }
        }

        /// <summary>0 flags the selected receipts (Flaga 1, red), 1 clears their flag.</summary>
        void SubItemClick(int Akcja, object sender)
        {
            foreach (int Wiersz in WidokListy.GetSelectedRows())
                if (WidokListy.GetRow(Wiersz) is ParagonOdpady Dokument)
                    OknoPowiazania.UstawPoKolumnieStatus(Dokument, Akcja == 0 ? 1 : 0);
            WidokListy.RefreshData();
        }

        /// <summary>The sales invoice with the given Id (null when none is stored).</summary>
        FakturaOdpady Faktura_Response(int Id)
        {
            return Id == 0 ? null : Dane.Session.GetObjectByKey<FakturaOdpady>(Id);
        }
    }
}
