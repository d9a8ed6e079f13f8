/*
 * Describes a menu entry and turns one into a DevExpress BarStaticItem placed under an existing
 * submenu. The entry's label serves as both the item's name and its caption. The descriptor itself
 * is kept in Tag, so the click handler can read it back from the clicked item.
 */
using DevExpress.XtraBars;
using System;

namespace Allemex.Dodatki.Interfejs
{
    public class ElementMenu
    {
        private string etykieta;
        private string nazwa_klasy;
        private string przestrzen_nazw;
        private string nazwa_wezla;
        private bool kontener;
        private bool lista;
        private string nazwa_funkcji;
        private bool funkcja;
        private Type klasa;
        public string Etykieta { get => etykieta; set => etykieta = value; }
        public string NazwaKlasy { get => nazwa_klasy; set => nazwa_klasy = value; }
        public string PrzestrzenNazw { get => przestrzen_nazw; set => przestrzen_nazw = value; }

        public string NazwaWezla { get => nazwa_wezla; set => nazwa_wezla = value; }
        public bool Kontener { get => kontener; set => kontener = value; }
        public bool Lista { get => lista; set => lista = value; }

        public string NazwaFunkcji { get => nazwa_funkcji; set => nazwa_funkcji = value; }
        public bool Funkcja { get => funkcja; set => funkcja = value; }
        public Type Klasa { get => klasa; set => klasa = value; }
        /// <summary>
        /// The item is registered with the manager first, then linked under the submenu named by
        /// Pasek. Always returns true.
        /// </summary>
        public static bool DodajElement(BarManager Manager, ElementMenu Nowy, string Pasek, string ElementNadrzedny,ItemClickEventHandler funkcja)
        {
            BarStaticItem Item = new BarStaticItem();
            Item.Name = Nowy.Etykieta;
            Item.Caption = Nowy.Etykieta;
            Item.Tag = Nowy;
            Item.ItemClick += funkcja;
            Item.Visibility = BarItemVisibility.Always;
            Manager.Items.Add(Item);
            ((BarSubItem)Manager.Items[Pasek]).ItemLinks.Add(Item);
            return true;
        }
    }
}
