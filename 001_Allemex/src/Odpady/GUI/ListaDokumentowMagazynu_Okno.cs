using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;

namespace Allemex.Odpady
{
    /// <summary>
    /// A list of warehouse documents of one kind with its toolbar: Odśwież, Dodaj, Modyfikuj (also a
    /// double click), Usuń and Drukuj (preview, print) of the focused document. Each document is
    /// edited in its own unit of work; the list is read anew after.
    /// </summary>
    public abstract class ListaDokumentowMagazynu_Okno<T> : ListaDokumentowSesji_Okno<T> where T : XPBaseObject
    {
        private BarManager PaskiNarzedzi;
        private Bar PasekNarzedzi;
        private BarButtonItem PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, MenuDrukuj_Podglad, MenuDrukuj_Drukuj;
        private BarSubItem MenuDrukuj;

        protected ListaDokumentowMagazynu_Okno(string tytul, Func<IQueryable<T>, System.Collections.Generic.IEnumerable<T>> porzadek, params (string Pole, string Opis)[] kolumny)
            : base(tytul, porzadek)
        {
            foreach (var (pole, opis) in kolumny)
                WidokListy.Columns.AddVisible(pole, opis);
            InitializeComponent();
        }

        /// <summary>Shows the document (a new one when null) in its window, in the unit of work given.</summary>
        protected abstract void Edytuj(UnitOfWork sesja, T dokument);

        /// <summary>Prints or previews the document.</summary>
        protected abstract void Drukuj(T dokument, bool podglad);

        /// <summary>The document's number, as the delete question names it.</summary>
        protected abstract string Numer(T dokument);

        /// <summary>Writes the stock effect of the document (of a deleted one: withdrawn).</summary>
        protected abstract void ZapiszMagazyn(T dokument);

        private void InitializeComponent()
        {
            this.PaskiNarzedzi = new BarManager();
            this.PasekNarzedzi = new Bar();
            this.PrzyciskOdswiez = new BarButtonItem { Name = "PrzyciskOdswiez", Caption = "Odśwież" };
            this.PrzyciskDodaj = new BarButtonItem { Name = "PrzyciskDodaj", Caption = "Dodaj" };
            this.PrzyciskModyfikuj = new BarButtonItem { Name = "PrzyciskModyfikuj", Caption = "Modyfikuj" };
            this.PrzyciskUsun = new BarButtonItem { Name = "PrzyciskUsun", Caption = "Usuń" };
            this.MenuDrukuj = new BarSubItem { Name = "MenuDrukuj", Caption = "Drukuj" };
            this.MenuDrukuj_Podglad = new BarButtonItem { Name = "MenuDrukuj_Podglad", Caption = "Podgląd wydruku" };
            this.MenuDrukuj_Drukuj = new BarButtonItem { Name = "MenuDrukuj_Drukuj", Caption = "Drukuj" };
            this.PasekNarzedzi.BarName = "PasekNarzedzi";
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.PasekNarzedzi);
            foreach (BarItem item in new BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.MenuDrukuj })
            {
                this.PaskiNarzedzi.Items.Add(item);
                this.PasekNarzedzi.AddItem(item);
            }
            foreach (BarItem item in new BarItem[] { this.MenuDrukuj_Podglad, this.MenuDrukuj_Drukuj })
            {
                this.PaskiNarzedzi.Items.Add(item);
                this.MenuDrukuj.AddItem(item);
            }
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.PrzyciskDodaj.ItemClick += this.PrzyciskDodaj_ItemClick;
            this.PrzyciskModyfikuj.ItemClick += this.PrzyciskModyfikuj_ItemClick;
            this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.Wydruk_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.Wydruk_ItemClick;
            this.WidokListy.DoubleClick += this.PrzyciskModyfikuj_ItemClick;
        }

        protected void PrzyciskOdswiez_ItemClick(object sender, EventArgs e)
        {
            Odswiez();
        }

        protected void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edytuj(new UnitOfWork(), null);
            Odswiez();
        }

        protected void PrzyciskModyfikuj_ItemClick(object sender, EventArgs e)
        {
            if (Dokument == null) return;
            var sesja = new UnitOfWork();
            Edytuj(sesja, sesja.GetObjectByKey<T>(Dokument.Session.GetKeyValue(Dokument)));
            Odswiez();
        }

        /// <summary>Deletes the focused document with its lines and its stock effect, after a question.</summary>
        protected void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dokument == null || Okna.Tak(this, "Czy na pewno usunąć dokument " + Numer(Dokument) + "?") != DialogResult.Yes) return;
            using (var sesja = new UnitOfWork())
            {
                T usuwany = sesja.GetObjectByKey<T>(Dokument.Session.GetKeyValue(Dokument));
                usuwany?.Delete();
                if (usuwany != null) ZapiszMagazyn(usuwany);
                sesja.CommitChanges();
            }
            Odswiez();
        }

        protected void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dokument != null) Drukuj(Dokument, e.Item == MenuDrukuj_Podglad);
        }
    }
}
