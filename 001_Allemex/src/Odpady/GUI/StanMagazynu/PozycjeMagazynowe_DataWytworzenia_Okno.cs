/*
 * Builds a report of warehouse stock positions that still have mass left and shows it in the grid,
 * newest receipt first. Each row joins a stock position with its equipment item, waste code, unit
 * and transport document. Load creates the report list and adds count summaries, runs the refresh
 * handler once, then applies the saved grid, window and export-menu layout. The refresh handler
 * rebuilds the whole list on every click, and FormClosing saves the same layout again under the
 * same key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki.Interfejs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady.GUI.StanMagazynu
    {
    public partial class PozycjeMagazynowe_DataWytworzenia_Okno : dsXtraForm
        {
        /// <summary>
        /// One grid row. The property names match the FieldName values of the designer's columns,
        /// so renaming a property unbinds its column.
        /// </summary>
        private class PozycjaRaportu
            {
            public int Id { get; set; }
            public DateTime DataUtworzenia { get; set; }
            public DateTime DataWytworzenia { get; set; }
            public DateTime DataPrzyjecia { get; set; }
            public string NazwaTowaru { get; set; }
            public decimal CenaNetto { get; set; }
            public decimal Masa { get; set; }
            public decimal PozostalaMasa { get; set; }
            public decimal MasaWydana { get; set; }
            public string KodOdpadu { get; set; }
            public string Kontrahent { get; set; }
            public string Dokument { get; set; }
            public string Jednostka { get; set; }
            }

        /// <summary>
        /// Created in Load. The refresh handler clears it and then replaces it with a sorted copy,
        /// so it must exist before the first refresh.
        /// </summary>
        List<PozycjaRaportu> Raport;

        public PozycjeMagazynowe_DataWytworzenia_Okno()
            {
            InitializeComponent();
            HeightFixer();
            }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            // The whole form stays disabled while the report is rebuilt on the UI thread, and is
            // enabled again only after the grid is rebound.
            Enabled = false;
            Raport.Clear();
            var lpm = UchwytSP.ListaPozycjMagazynowych;
            // Only positions whose remaining mass is above zero are reported, so fully issued
            // positions are left out.
            var lpm_aktualne = lpm.Where(p => p.Pozostalo > 0).ToList();
            // The waste and equipment lists are read once and searched in memory for each
            // position, rather than queried row by row.
            var odpady = UchwytSP.PoziomOdpadu.PobierzListeOdpadow().ToList();
            var sprzet = UchwytSP.PoziomSprzetu.PobierzListeSprzetu().ToList();
            foreach(var p in lpm_aktualne)
                {
                var pozycja = UchwytSP.PozycjaMagazynuSprzet(p.IdPozycjiSrodka);
                // A position with no matching equipment stock entry is skipped and produces no
                // row.
                if(pozycja != null)
                    {
                    var sprzet_p = sprzet.FirstOrDefault(s => s.Id == pozycja.IdSprzetu);
                    PozycjaRaportu elem = new PozycjaRaportu();
                    elem.Id = pozycja.Id;
                    elem.DataUtworzenia = pozycja.DataUtworzenia;
                    elem.DataWytworzenia = pozycja.DataWytworzenia;
                    elem.DataPrzyjecia = pozycja.DataPrzyjecia;
                    elem.NazwaTowaru = sprzet_p.Nazwa;
                    elem.CenaNetto = sprzet_p.CenaNettoKg;
                    elem.Masa = pozycja.Ilosc;
                    elem.PozostalaMasa = p.Pozostalo;
                    // Issued mass is derived: for example, Masa 100 with 40 remaining gives 60.
                    elem.MasaWydana = elem.Masa - elem.PozostalaMasa;
                    var odpad_p = odpady.FirstOrDefault(o => o.Id == sprzet_p.IdOdpadu);
                    elem.KodOdpadu = odpad_p != null ? Tools.OstatniElement(odpad_p.Kod) : null;
                    var srodek_transportu = UchwytSP.PozycjaSrodkaTransportu(pozycja.IdSrodkaTransportu);
                    // Without a transport record, both Dokument and Kontrahent show "-". A record
                    // without a contractor shows "-" only for Kontrahent.
                    if(srodek_transportu != null)
                        {
                        elem.Dokument = srodek_transportu.Numer;
                        elem.Kontrahent = srodek_transportu.Kontrahent != null ? srodek_transportu.Kontrahent.DisplayText : "-";
                        }
                    else
                        {
                        elem.Dokument = "-";
                        elem.Kontrahent = "-";
                        }
                    // Jednostka stays null when there is no waste entry or when the unit lookup
                    // returns nothing.
                    if(odpad_p != null)
                        {
                        var jednostka = UchwytSP.PoziomOdpadu.PobierzJednostke(odpad_p.IdJednostki);
                        if(jednostka != null)
                            elem.Jednostka = jednostka.Nazwa;
                        }
                    else
                        elem.Jednostka = null;
                    Raport.Add(elem);
                    }
                }
            // Sorts by receipt date, newest first, with ties ordered by goods name. The result is
            // a new list, so the grid is bound to a fresh object on each refresh.
            Raport = Raport.OrderByDescending(k => k.DataPrzyjecia).
                            ThenBy(k => k.NazwaTowaru).ToList();
            Lista.DataSource = Raport;
            Enabled = true;
            }

        private void PozycjeMagazynowe_DataWytworzenia_Okno_Load(object sender, EventArgs e)
            {
            // This must run before the refresh call below, because that call clears this list.
            Raport = new List<PozycjaRaportu>();
            // Each summary counts the rows in its column with an empty format string. The
            // Jednostka and Dokument columns get no summary.
            colDataUtworzenia.Summary.Add(DevExpress.Data.SummaryItemType.Count, "");
            colDataWytworzenia.Summary.Add(DevExpress.Data.SummaryItemType.Count, "");
            colDataPrzyjecia.Summary.Add(DevExpress.Data.SummaryItemType.Count, "");
            colNazwaTowaru.Summary.Add(DevExpress.Data.SummaryItemType.Count, "");
            colCenaNetto.Summary.Add(DevExpress.Data.SummaryItemType.Count, "");
            colMasa.Summary.Add(DevExpress.Data.SummaryItemType.Count, "");
            colPozostalaMasa.Summary.Add(DevExpress.Data.SummaryItemType.Count, "");
            colSumaWydan.Summary.Add(DevExpress.Data.SummaryItemType.Count, "");
            colKodOdpadu.Summary.Add(DevExpress.Data.SummaryItemType.Count, "");
            colKontrahent.Summary.Add(DevExpress.Data.SummaryItemType.Count, "");
            // Fills the grid once as the window opens, passing null sender and arguments.
            Przycisk_Odswiez_ItemClick(null, null);
            Tools.ZapiszRozmiarKomorkiListy(WidokListy, "pozycje_magazynowe");
            Tools.OdczytajRozmiarKomorkiListy(WidokListy, "pozycje_magazynowe");
            Tools.ZapiszLokalizacjaOkna(this);
            Tools.OdczytajLokalizacjaOkna(this);
            Tools.ZapiszOstatniUzytyMenuEksportu(MenuEksportuj);
            Tools.OdczytajOstatniUzytyMenuEksportu(MenuEksportuj, bar1);
            }

        private void PozycjeMagazynowe_DataWytworzenia_Okno_FormClosing(object sender, FormClosingEventArgs e)
            {
            // Saves the same three layout settings that Load restores, using the same list key
            // "pozycje_magazynowe".
            Tools.ZapiszOstatniUzytyMenuEksportu(MenuEksportuj);
            Tools.ZapiszLokalizacjaOkna(this);
            Tools.ZapiszRozmiarKomorkiListy(WidokListy, "pozycje_magazynowe");
            }
        }
    }
