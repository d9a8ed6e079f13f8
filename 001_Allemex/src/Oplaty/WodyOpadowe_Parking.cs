/*
 * Persistent XPO object for a parking area that discharges rainwater (place, receiver, surface and
 * permit data), plus a report builder that totals a yearly amount and charge per gmina.
 * GenerujTabele first collects one Tabela_A_Gmina per gmina name found among the given parkings,
 * adding a "Nieznana" entry when a parking's place has no gmina. It then re-queries the parkings
 * once per entry and adds each matching active parking's amount and charge to it. It returns four
 * header rows followed by one XRTableRow per entry, and passes the entries and the grand total out
 * through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

namespace Allemex.Oplaty
{
    [OptimisticLocking(true)]
    public class WodyOpadowe_Parking : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        /// <summary>
        /// Only active parkings contribute an amount and charge in GenerujTabele; inactive ones
        /// still match their gmina but add 0.
        /// </summary>
        private bool fAktywny;
        public bool Aktywny
        {
            get => fAktywny;
            set => SetPropertyValue(nameof(Aktywny), ref fAktywny, value);
        }
        /// <summary>
        /// Display text for Aktywny: "Tak" when true, "Nie" when false.
        /// </summary>
        [NonPersistent]
        public string Aktywny_Opis
        {
            get => Aktywny ? "Tak" : "Nie";
        }

        /// <summary>
        /// GenerujTabele takes the gmina from Miejsce.Ulica_Gmina and uses Miejsce's rate when no
        /// Odbiornik is set.
        /// </summary>
        private MiejsceKorzystania fMiejsce;
        public MiejsceKorzystania Miejsce
        {
            get => fMiejsce;
            set => SetPropertyValue(nameof(Miejsce), ref fMiejsce, value);
        }

        /// <summary>
        /// When set, this receiver's rate is used instead of the place's rate.
        /// </summary>
        private Scieki_Odbiornik fOdbiornik;
        public Scieki_Odbiornik Odbiornik
        {
            get => fOdbiornik;
            set => SetPropertyValue(nameof(Odbiornik), ref fOdbiornik, value);
        }

        private string fNazwa;
        [Size(512)]
        public string Nazwa
        {
            get => fNazwa;
            set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
        }

        /// <summary>
        /// Only the exact text "Szczelny" counts the full area in GenerujTabele; any other value
        /// counts half.
        /// </summary>
        private string fRodzajTerenu;
        [Size(512)]
        public string RodzajTerenu
        {
            get => fRodzajTerenu;
            set => SetPropertyValue(nameof(RodzajTerenu), ref fRodzajTerenu, value);
        }

        private decimal fPowierzchnia;
        public decimal Powierzchnia
        {
            get => fPowierzchnia;
            set => SetPropertyValue(nameof(Powierzchnia), ref fPowierzchnia, value);
        }

        private int fPozwolenie;
        public int Pozwolenie
        {
            get => fPozwolenie;
            set => SetPropertyValue(nameof(Pozwolenie), ref fPozwolenie, value);
        }

        private string fPozwolenie_Numer;
        [Size(255)]
        public string Pozwolenie_Numer
        {
            get => fPozwolenie_Numer;
            set => SetPropertyValue(nameof(Pozwolenie_Numer), ref fPozwolenie_Numer, value);
        }

        private DateTime fPozwolenie_DataWydania;
        public DateTime Pozwolenie_DataWydania
        {
            get => fPozwolenie_DataWydania;
            set => SetPropertyValue(nameof(Pozwolenie_DataWydania), ref fPozwolenie_DataWydania, value);
        }

        private string fPozwolenie_OrganWydajacy;
        [Size(512)]
        public string Pozwolenie_OrganWydajacy
        {
            get => fPozwolenie_OrganWydajacy;
            set => SetPropertyValue(nameof(Pozwolenie_OrganWydajacy), ref fPozwolenie_OrganWydajacy, value);
        }

        private DateTime fPozwolenie_TerminObowiazywania;
        public DateTime Pozwolenie_TerminObowiazywania
        {
            get => fPozwolenie_TerminObowiazywania;
            set => SetPropertyValue(nameof(Pozwolenie_TerminObowiazywania), ref fPozwolenie_TerminObowiazywania, value);
        }
        public WodyOpadowe_Parking(Session session)
            : base(session)
        { }
        public WodyOpadowe_Parking() : base()
        { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// When Parkingi is null, returns an empty array with an empty Gminy and a zero total.
        /// Otherwise the input collection's own sort is replaced, so the caller's Parkingi comes
        /// back sorted by Nazwa.
        /// </summary>
        public static XRTableRow[] GenerujTabele(DevExpress.Xpo.XPCollection<WodyOpadowe_Parking> Parkingi, int Typ, int Rok, out List<Tabela_A_Gmina> Gminy, out decimal WartoscRazem)
        {
            WartoscRazem = 0;
            Gminy = new List<Tabela_A_Gmina>();
            if (Parkingi == null)
                return new XRTableRow[0];

            DevExpress.Xpo.XPCollection<WodyOpadowe_Parking> SpisWG = Parkingi;
            SpisWG.Sorting.Clear();
            // nameof yields just "Nazwa", so the parkings are sorted by their own Nazwa, and gminy
            // are added in the order their first parking appears in that sort.
            SpisWG.Sorting.Add(new SortProperty(nameof(Tabela_A_Gmina.Nazwa), DevExpress.Xpo.DB.SortingDirection.Ascending));

            bool DodajTabele = false;

            foreach (WodyOpadowe_Parking parking in SpisWG)
            {
                // Parkings whose place has no gmina are only flagged here; one shared "Nieznana"
                // entry is appended after the loop, so it comes after all named gminy.
                if (parking.Miejsce.Ulica_Gmina == null)
                {
                    DodajTabele = true;
                    continue;
                }

                Tabela_A_Gmina Gmina = Gminy.Find(p => p.Nazwa == parking.Miejsce.Ulica_Gmina.Nazwa);
                // A gmina name not yet in Gminy is added here, as long as no entry named
                // "Nieznana" is present.
                if (Gmina == null)
                {
                    Gmina = Gminy.Find(p => p.Nazwa == "Nieznana");
                    if (Gmina == null)
                        Gminy.Add(new Tabela_A_Gmina(parking.Miejsce.Ulica_Gmina.Nazwa));
                    else
                        Gminy.Remove(Gmina);
                }
            }

            if (DodajTabele)
            {
                {
                    Tabela_A_Gmina Gmina = new Tabela_A_Gmina("Nieznana");
                    Gminy.Add(Gmina);
                }
            }

            {
                foreach (Tabela_A_Gmina Gmina in Gminy)
                {
                    {
                        // Each entry re-reads the parkings with the same session and criteria as
                        // Parkingi, so every parking is checked once for every entry.
                        DevExpress.Xpo.XPCollection<WodyOpadowe_Parking> WyborMiejsc = new DevExpress.Xpo.XPCollection<WodyOpadowe_Parking>(Parkingi.Session, Parkingi.Criteria, new SortProperty[] { new SortProperty(nameof(Tabela_A_Gmina.Nazwa), DevExpress.Xpo.DB.SortingDirection.Ascending) });
                        {
                            foreach (WodyOpadowe_Parking Parking in WyborMiejsc)
                            {
                                {
                                    {
                                        // A parking belongs to the current entry when its gmina
                                        // name equals the entry's name; a place without a gmina
                                        // counts as "Nieznana".
                                        if (Gmina.Nazwa == (Parking.Miejsce.Ulica_Gmina != null ? Parking.Miejsce.Ulica_Gmina.Nazwa : "Nieznana"))
                                        {
                                            {
                                                // The rate for year Rok comes from the receiver's
                                                // StawkaOplat when the parking has a receiver,
                                                // otherwise from the place's; only its WodyOpadowe
                                                // part is used.
                                                decimal NormaJakosci = Parking.Odbiornik != null ? Parking.Odbiornik.StawkaOplat.Rok(Rok).WodyOpadowe : Parking.Miejsce.StawkaOplat.Rok(Rok).WodyOpadowe;
                                                decimal Wartosc = 0;

                                                if (Parking.Aktywny)
                                                {
                                                    // Typ 0, 2 and 4 compute an amount; 1, 3, 5 and any
                                                    // other value leave Wartosc at 0 and add nothing to
                                                    // Ilosc.
                                                    switch (Typ)
                                                    {
                                                        case 0:
                                                        case 2:
                                                        case 4:
                                                            {
                                                                // Sealed ("Szczelny") area counts in full and any
                                                                // other kind at half: 200 m² sealed stays 200, while
                                                                // 200 m² of another kind becomes 100.
                                                                decimal Powierzchnia = Parking.Powierzchnia * (Parking.RodzajTerenu == "Szczelny" ? 1 : 0.5M);
                                                                decimal Wielkosc = 1;
                                                                // One over 86400 times the seconds in 365 days,
                                                                // which works out to about 365.
                                                                decimal Roczna = (decimal)Math.Pow(86400, -1) * ((decimal)new TimeSpan(0, 0, 31536000).TotalSeconds);
                                                                // Ilosc is area × 1 × about 365, so the 200 sealed
                                                                // m² give about 73,000 and the 100 give about
                                                                // 36,500; Wartosc is that amount times the rate.
                                                                decimal Ilosc = Powierzchnia * Wielkosc * Roczna;

                                                                Gmina.Ilosc += Ilosc;
                                                                Wartosc = NormaJakosci * Ilosc;
                                                            }
                                                            break;
                                                        case 1:
                                                        case 3:
                                                        case 5:
                                                            { }
                                                            break;
                                                    }
                                                }

                                                // Inactive parkings and the non-computing Typ values
                                                // still reach this point with Wartosc 0, leaving the
                                                // totals unchanged.
                                                Gmina.Wartosc += Wartosc;
                                                WartoscRazem += Wartosc;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Four header rows come first, then one row per entry: with 2 gminy the array has 6
            // rows, and Gminy[0] lands at index 4.
            XRTableRow[] Zwroc = new XRTableRow[Gminy.Count + 4];

            // Header rows carry only text and sizes, no cells; the three 7-point headers use the
            // same widths as the name, amount and value cells below them.
            XRTableRow Naglowek1 = new XRTableRow();
            Naglowek1.Text = "Wyszczególnienie ścieków ";
            Naglowek1.StylePriority.UseTextAlignment = false;
            Naglowek1.StylePriority.UseBorders = false;
            Naglowek1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Naglowek1.BorderWidth = 0;
            Naglowek1.TopF = 0;
            Naglowek1.HeightF = 27.667F;
            Naglowek1.WidthF = 242.6F;
            Zwroc[0] = Naglowek1;

            XRTableRow Naglowek2 = new XRTableRow();
            Naglowek2.Text = "Gmina (tryb pisemny z podaniem nazwy gminy dla każdej z nich)";
            Naglowek2.StylePriority.UseTextAlignment = false;
            Naglowek2.StylePriority.UseBorders = false;
            Naglowek2.StylePriority.UseFont = false;
            Naglowek2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Naglowek2.BorderWidth = 0;
            Naglowek2.Font = new Font("Times New Roman", 7F);
            Naglowek2.TopF = 0;
            Naglowek2.HeightF = 27.667F;
            Naglowek2.WidthF = 72.27215F;
            Zwroc[1] = Naglowek2;

            XRTableRow Naglowek3 = new XRTableRow();
            Naglowek3.Text = "Ilość (m³) ścieków odprowadzonych w roku " + Rok;
            Naglowek3.StylePriority.UseTextAlignment = false;
            Naglowek3.StylePriority.UseBorders = false;
            Naglowek3.StylePriority.UseFont = false;
            Naglowek3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Naglowek3.BorderWidth = 0;
            Naglowek3.Font = new Font("Times New Roman", 7F);
            Naglowek3.TopF = 0;
            Naglowek3.HeightF = 27.667F;
            Naglowek3.WidthF = 72.27014F;
            Zwroc[2] = Naglowek3;

            XRTableRow Naglowek4 = new XRTableRow();
            Naglowek4.Text = "Wartość (rubryka 4 x rubryka 7)";
            Naglowek4.StylePriority.UseTextAlignment = false;
            Naglowek4.StylePriority.UseBorders = false;
            Naglowek4.StylePriority.UseFont = false;
            Naglowek4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Naglowek4.BorderWidth = 0;
            Naglowek4.Font = new Font("Times New Roman", 7F);
            Naglowek4.TopF = 0;
            Naglowek4.HeightF = 27.667F;
            Naglowek4.WidthF = 68.0077F;
            Zwroc[3] = Naglowek4;

            // Each data row gets three cells, in the order name, amount, value.
            for (int Nr = 4; Nr < Zwroc.Length; Nr += 1)
            {
                Tabela_A_Gmina Gmina = Gminy[Nr - 4];

                XRTableRow TabelaW = new XRTableRow();
                TabelaW.StylePriority.UseTextAlignment = false;
                TabelaW.StylePriority.UseBorders = false;
                TabelaW.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                TabelaW.BorderWidth = 0;
                TabelaW.TopF = 0;
                TabelaW.HeightF = 27.667F;
                TabelaW.WidthF = 242.6F;
                Zwroc[Nr] = TabelaW;

                XRTableCell Komorka1 = new XRTableCell();
                Komorka1.StylePriority.UseFont = false;
                Komorka1.Font = new Font("Times New Roman", 8F);
                Komorka1.Text = Gmina.Nazwa;
                Komorka1.WidthF = 72.27215F;
                Zwroc[Nr].Cells.Add(Komorka1);

                XRTableCell Komorka2 = new XRTableCell();
                Komorka2.StylePriority.UseFont = false;
                Komorka2.StylePriority.UseTextAlignment = false;
                Komorka2.Font = new Font("Times New Roman", 8F);
                Komorka2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                // A zero amount prints as an empty cell rather than a zero figure; non-zero
                // amounts use N2, with two decimals and the m³ suffix.
                if (Gmina.Ilosc == 0)
                    Komorka2.Text = "";
                else
                    Komorka2.Text = Gmina.Ilosc.ToString("N2") + " m³";
                Komorka2.WidthF = 72.27014F;
                Zwroc[Nr].Cells.Add(Komorka2);

                XRTableCell Komorka3 = new XRTableCell();
                Komorka3.StylePriority.UseFont = false;
                Komorka3.StylePriority.UseTextAlignment = false;
                Komorka3.Font = new Font("Times New Roman", 8F);
                Komorka3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                // Same rule for the value, with the zł suffix.
                if (Gmina.Wartosc == 0)
                    Komorka3.Text = "";
                else
                    Komorka3.Text = Gmina.Wartosc.ToString("N2") + " zł";
                Komorka3.WidthF = 68.0077F;
                Zwroc[Nr].Cells.Add(Komorka3);
            }

            return Zwroc;
        }
    }
}
