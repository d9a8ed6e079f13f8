/*
 * Describes a node of a navigation tree and adds nodes to a flat list, linking each child to its
 * parent by node name. The parent is found by NazwaWezla and its ID is copied into IdNadrzednego.
 * A parent of "0", or a name with no match, makes the node top-level with parent 0. The parent
 * must therefore be added before its children.
 */
using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.Interfejs
{
    public class ElementDrzewa
    {
        private int id;
        private int id_nadrzednego;
        private string nazwa_raportu;
        private string nazwa_klasy;
        private string przestrzen_nazw;
        private string nazwa_wezla;
        private bool kontener;
        private bool okno;
        public Wykonaj Akcja;
        private System.Type klasa;
        public int ID { get => id; set => id = value; }
        public int IdNadrzednego { get => id_nadrzednego; set => id_nadrzednego = value; }
        public string NazwaRaportu { get => nazwa_raportu; set => nazwa_raportu = value; }
        public string NazwaKlasy { get => nazwa_klasy; set => nazwa_klasy = value; }
        public string PrzestrzenNazw { get => przestrzen_nazw; set => przestrzen_nazw = value; }

        public string NazwaWezla { get => nazwa_wezla; set => nazwa_wezla = value; }
        public bool Kontener { get => kontener; set => kontener = value; }
        public bool Okno { get => okno; set => okno = value; }
        public System.Type Klasa { get => klasa; set => klasa = value; }
        /// <summary>
        /// Find returns the first node with the given name, so among duplicate names the earliest
        /// added wins. This overload returns true in every case.
        /// </summary>
        public static bool DodajElement(List<ElementDrzewa> Wezly, ElementDrzewa Nowy, string ElementNadrzedny)
        {
            if (ElementNadrzedny != "0")
            {
                // The null-conditional and ?? turn a missing parent into 0, e.g. an unknown
                // "Raporty" yields IdNadrzednego 0.
                Nowy.IdNadrzednego = Wezly.Find(item => item.NazwaWezla == ElementNadrzedny)?.ID ?? 0;
            }
            else
                Nowy.IdNadrzednego = 0;

            Wezly.Add(Nowy);

            return true;
        }
        /// <summary>
        /// Same parent lookup as the first overload, but it also stores Klasa on the node before
        /// adding it and returns nothing.
        /// </summary>
        public static void DodajElement(List<ElementDrzewa> Wezly, ElementDrzewa Nowy, string ElementNadrzedny, System.Type Klasa)
        {
            if (ElementNadrzedny != "0")
            {
                Nowy.IdNadrzednego = Wezly.Find(item => item.NazwaWezla == ElementNadrzedny)?.ID ?? 0;
            }
            else
                Nowy.IdNadrzednego = 0;
            Nowy.Klasa = Klasa;
            Wezly.Add(Nowy);
        }
    }
}
