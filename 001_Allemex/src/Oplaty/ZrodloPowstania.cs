/*
 * Stores one emission source, tied to its place of use, with installation, fuel and permit data
 * and two owned child collections. It also computes a yearly fee for a set of sources.
 * GenerujTabele takes the Tabela_A_Gmina rows of one type and zeroes their column for the year.
 * For each source, it finds the substances whose Id matches each row's IdSubstancji and adds the
 * year's positions, weighted by the row's rate and Pole14, into that column and into a total.
 * Results reach the caller only through the out parameters.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using Allemex.Oplaty;

namespace Allemex.Oplaty
{
    /// <summary>
    /// Optimistic locking makes XPO refuse a save when the stored record changed after this object
    /// was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class ZrodloPowstania : XPLiteObject
    {
        private int fId;
        private MiejsceKorzystania fMiejsceKorzystania;
        private string fRodzajInstalacji;
        private bool fInstalacjaEnergetyczna;
        private string fRodzajPaliwa;
        private decimal fWartoscOpalowa;
        private decimal fZawartoscPopiolu;
        private decimal fZawartoscSiarki;
        private decimal fMocCieplna;
        private string fRodzajUrzadzenia;
        private string fNumerPozwolenia;
        private DateTime fTerminObowiazywania;
        private string fZuzycieSurowcow;
        private bool fPosiadaPozwolenie;

        /// <summary>
        /// Key(true) has the key generated on save instead of being assigned by this code.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        public MiejsceKorzystania MiejsceKorzystania
        {
            get { return fMiejsceKorzystania; }
            set { SetPropertyValue(nameof(MiejsceKorzystania), ref fMiejsceKorzystania, value); }
        }
        [Size(255)]
        public string RodzajInstalacji
        {
            get { return fRodzajInstalacji; }
            set { SetPropertyValue(nameof(RodzajInstalacji), ref fRodzajInstalacji, value); }
        }
        public bool InstalacjaEnergetyczna
        {
            get { return fInstalacjaEnergetyczna; }
            set { SetPropertyValue(nameof(InstalacjaEnergetyczna), ref fInstalacjaEnergetyczna, value); }
        }
        [Size(255)]
        public string RodzajPaliwa
        {
            get { return fRodzajPaliwa; }
            set { SetPropertyValue(nameof(RodzajPaliwa), ref fRodzajPaliwa, value); }
        }
        public decimal WartoscOpalowa
        {
            get { return fWartoscOpalowa; }
            set { SetPropertyValue(nameof(WartoscOpalowa), ref fWartoscOpalowa, value); }
        }
        public decimal ZawartoscPopiolu
        {
            get { return fZawartoscPopiolu; }
            set { SetPropertyValue(nameof(ZawartoscPopiolu), ref fZawartoscPopiolu, value); }
        }
        public decimal ZawartoscSiarki
        {
            get { return fZawartoscSiarki; }
            set { SetPropertyValue(nameof(ZawartoscSiarki), ref fZawartoscSiarki, value); }
        }
        public decimal MocCieplna
        {
            get { return fMocCieplna; }
            set { SetPropertyValue(nameof(MocCieplna), ref fMocCieplna, value); }
        }
        [Size(255)]
        public string RodzajUrzadzenia
        {
            get { return fRodzajUrzadzenia; }
            set { SetPropertyValue(nameof(RodzajUrzadzenia), ref fRodzajUrzadzenia, value); }
        }
        [Size(255)]
        public string NumerPozwolenia
        {
            get { return fNumerPozwolenia; }
            set { SetPropertyValue(nameof(NumerPozwolenia), ref fNumerPozwolenia, value); }
        }
        public DateTime TerminObowiazywania
        {
            get { return fTerminObowiazywania; }
            set { SetPropertyValue(nameof(TerminObowiazywania), ref fTerminObowiazywania, value); }
        }
        [Size(255)]
        public string ZuzycieSurowcow
        {
            get { return fZuzycieSurowcow; }
            set { SetPropertyValue(nameof(ZuzycieSurowcow), ref fZuzycieSurowcow, value); }
        }
        public bool PosiadaPozwolenie
        {
            get { return fPosiadaPozwolenie; }
            set { SetPropertyValue(nameof(PosiadaPozwolenie), ref fPosiadaPozwolenie, value); }
        }
        /// <summary>
        /// Aggregated makes the substance entries part of this source, so they are deleted with it;
        /// the association name must match the one on ZrodloPowstania_Substancja.Dokument.
        /// </summary>
        [Aggregated, Association("ZrodloPowstania-ZrodloPowstania_Substancja")]
        public XPCollection<ZrodloPowstania_Substancja> Pozycje
        {
            get { return GetCollection<ZrodloPowstania_Substancja>(nameof(Pozycje)); }
        }

        /// <summary>
        /// Fuel usage entries, owned the same way; GenerujTabele reads an amount from here for each
        /// entry whose Paliwo contains the row's Pole3.
        /// </summary>
        [Aggregated, Association("ZrodloPowstania-ZrodloPowstania_Zuzycie")]
        public XPCollection<ZrodloPowstania_Zuzycie> PozycjePaliwa
        {
            get { return GetCollection<ZrodloPowstania_Zuzycie>(nameof(PozycjePaliwa)); }
        }

        /// <summary>The list shows the source by its place: name, address and permit number.</summary>
        [NonPersistent]
        public string Nazwa => MiejsceKorzystania?.Nazwa;
        [NonPersistent]
        public string Adres => MiejsceKorzystania?.Adres;
        /// <summary>
        /// Gives an empty string when PosiadaPozwolenie is false, even if a number is still stored.
        /// </summary>
        [NonPersistent]
        public string Pozwolenie => PosiadaPozwolenie ? NumerPozwolenia : "";

        public ZrodloPowstania()
        {
            
        }
        public ZrodloPowstania(Session session) : base(session) { }
        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database.
        /// </summary>
        public override void AfterConstruction()
        {

            base.AfterConstruction();
        }


        /// <summary>
        /// rok picks the columns: the rate is in Pole2 and the result in Pole17 for 2021, each
        /// moving one column per later year, so 2023 reads Pole4 and writes Pole19.
        /// </summary>
        static public DevExpress.XtraReports.UI.XRTableRow[] GenerujTabele(XPCollection<ZrodloPowstania> Zrodla, int typ, int rok, out List<Tabela_A_Gmina> Gminy, out decimal WartoscRazem)
        {
            Gminy = new List<Tabela_A_Gmina>();
            WartoscRazem = 0;
            Gminy = Oplaty.Tabela_A_Gmina.Where(p => p.Typ == typ).ToList();
            // The year's result column. GetProperty returns null rather than throwing for a year
            // with no such column, so the first SetValue below throws, as before, only when there
            // is a row.
            var kolumna = typeof(Tabela_A_Gmina).GetProperty($"Pole{17 + rok - 2021}");
            // Zeroing first means each row holds only this call's sums, even if the same row
            // objects kept values from an earlier run.
            foreach (var w in Gminy)
                kolumna.SetValue(w, 0m);

            foreach (var zrodlo in Zrodla)
            {
                // zr is the first source in Zrodla with this Id, normally zrodlo itself, and its
                // Pozycje supply the substances.
                ZrodloPowstania zr = Zrodla.Where(p => p.Id == zrodlo.Id).Select(p => p).FirstOrDefault();
                // Iterates over a copy because the else branch removes rows from Gminy, which
                // would break enumeration of the list itself; the copy is retaken per source, so a
                // removed row is skipped for later sources.
                foreach (var wiersz in Gminy.ToList())
                {
                    var p = wiersz;
                    decimal pp = zrodlo.PozycjePaliwa.Where(p2 => p2.Paliwo.Contains(wiersz.Pole3)).Select(p3 => p3.Ilosc).FirstOrDefault();
                    foreach (var substancja in zr.Pozycje.Where(p3 => p3.Id == wiersz.IdSubstancji))
                    {

                        
                        // A row with Pole6 equal to 1 is not priced; it is removed only when a
                        // source has a matching substance, otherwise it stays with its column at
                        // 0.
                        if (p.Pole6 != 1)
                        {
                            // The casts need these properties to hold decimals; any other type
                            // throws on unboxing.
                            decimal WartoscJednostkowa = (decimal)typeof(Tabela_A_Gmina).GetProperty($"Pole{2 + rok - 2021}").GetValue(wiersz);
                            decimal wsp = (decimal)typeof(Tabela_A_Gmina).GetProperty("Pole14").GetValue(wiersz);
                            decimal sum = 0;

                            foreach (var pozycja in substancja.PozycjeSubstancji.Where(p=> p.RokRaportowania==rok))
                            {
                                
                                // Only positions for the requested year count; Ilosc 0.5,
                                // IloscUsunieta 0.1, rate 2 and Pole14 1.5 give 0.4 × 1000 × 2 ×
                                // 1.5 = 1200.
                                sum += (pozycja.Ilosc - pozycja.IloscUsunieta) * 1000 * WartoscJednostkowa * wsp;
                            }
                            // The result column is offset by the same year rule, starting at
                            // Pole17 for 2021. The sum is divided by 12, so 1200 becomes 100. If
                            // several sources match the same row, each match is added to the row
                            // value, as it is to the total.
                            kolumna.SetValue(wiersz, (decimal)kolumna.GetValue(wiersz) + sum / 12);
                            WartoscRazem += sum / 12;
                        }
                        else
                        {
                            Gminy.Remove(wiersz);

                        }


                    }
                }
            }
            // The returned array holds one null row; the computed values come back in Gminy and
            // WartoscRazem.
            return new DevExpress.XtraReports.UI.XRTableRow[1];
        }


    }
}
