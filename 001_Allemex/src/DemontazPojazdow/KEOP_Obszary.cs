/*
 * Holds report rows as plain in-memory objects and sorts them. KEOP_Zbieranie and KEOP_Odpady
 * carry the NonPersistent attribute, so XPO does not map them to a table. Callers fill their
 * settable properties, and the read-only properties recompute text and scaled masses from those
 * values on every read. Each _Mg property divides its paired mass by 1000, and the Opis and
 * NazwaMiesiaca properties format the stored dates. KEOP_SortowaniePozycji orders KEOP_Odpady rows
 * by their dot-separated Wytwarzanie_KodOdpadu, one segment at a time. The classes share no state,
 * and the only ordering rule is to set a value before reading anything derived from it.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Collections;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using DevExpress.Xpo;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Principal;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// NonPersistent tells XPO not to treat this as a stored object. Instances exist only while the
    /// caller holds them, and no session is needed to create one.
    /// </summary>
    [NonPersistent]
    public class KEOP_Zbieranie
    {
        /// <summary>
        /// The only source for NazwaMiesiaca, which uses just the month. An unset value is
        /// DateTime.MinValue, so it reads as January.
        /// </summary>
        public DateTime DataPozycji
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Gives the full month name from the Polish culture; for example, a DataPozycji in March
        /// gives "marzec". The day and year are dropped, and a new CultureInfo("pl") is built on
        /// every read.
        /// </summary>
        public string NazwaMiesiaca
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return DataPozycji.ToString("MMMM", new System.Globalization.CultureInfo("pl"));
            }
        }

        public decimal PunktZbierania_Masa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public int PunktZbierania_IloscSztuk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public string PunktZbierania_NumerKPO
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public string StacjaDemontazu_PunktZbierania_NumerKPO
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public decimal StacjaDemontazu_PunktZbierania_Masa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Recomputed on each read as StacjaDemontazu_PunktZbierania_Masa divided by 1000 in
        /// decimal arithmetic, so 2500 becomes 2.5. It has no setter, so change the source mass
        /// instead.
        /// </summary>
        public decimal StacjaDemontazu_PunktZbierania_Masa_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.StacjaDemontazu_PunktZbierania_Masa / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public int StacjaDemontazu_PunktZbierania_IloscSztuk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public decimal StacjaDemontazu_Wlasciciel_Masa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Same scaling as above, applied to StacjaDemontazu_Wlasciciel_Masa; for example, 750
        /// gives 0.75.
        /// </summary>
        public decimal StacjaDemontazu_Wlasciciel_Masa_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.StacjaDemontazu_Wlasciciel_Masa / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public int StacjaDemontazu_Wlasciciel_IloscSztuk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOP_Zbieranie()
        {
        }
    }

    /// <summary>
    /// Comparer for sorting KEOP_Odpady rows, for example with List.Sort. The segments of
    /// Wytwarzanie_KodOdpadu decide the order, so rows with equal codes compare as 0.
    /// </summary>
    public class KEOP_SortowaniePozycji : IComparer<KEOP_Odpady>
    {
        /// <summary>
        /// Splits both codes on "." and walks the first code's segments in order. porownanie starts
        /// at 0, and the first segment pair that differs fixes the result. For example, "16.01.03"
        /// against "16.01.04" gives 16=16, 01=01, then 03&lt;04, so the result is negative and the
        /// first row sorts earlier. Segments are compared as text rather than numbers, so "9" sorts
        /// after "10".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Compare(KEOP_Odpady pierwszy, KEOP_Odpady drugi)
        {
            int wynik;
            try
            {
                CaseInsensitiveComparer caseInsensitiveComparer = new CaseInsensitiveComparer();
                int porownanie = 0;
                String[] separator = { "." };
                // StringSplitOptions.None keeps empty segments. "16..03" yields three parts with
                // an empty middle one, and a trailing dot yields an empty last part that still
                // takes part in the walk.
                string[] czesciPierwszego = pierwszy.Wytwarzanie_KodOdpadu.Split(separator, StringSplitOptions.None);
                string[] czesciDrugiego = drugi.Wytwarzanie_KodOdpadu.Split(separator, StringSplitOptions.None);
                // The loop bound comes from the first code only. If the second code has more
                // segments, the extras are ignored, so "16.01" and "16.01.03" compare as 0. If the
                // second has fewer, czesciDrugiego[i] throws and the catch below decides.
                for (int i = 0; i <= czesciPierwszego.Length - 1; i++)
                {
                    // Switching on the running result means a segment is only compared while all
                    // earlier ones were equal. Once an earlier segment has produced a nonzero
                    // result, that value passes through the remaining iterations unchanged.
                    switch (porownanie)
                    {
                        case 0:
                            {
                                // A CaseInsensitiveComparer built with the default constructor
                                // uses the current culture for strings. "a" and "A" therefore tie,
                                // and the order of letters can vary with the thread's culture.
                                porownanie = caseInsensitiveComparer.Compare(czesciPierwszego[i], czesciDrugiego[i]);
                                break;
                            }
                        case 1:
                            {
                                break;
                            }
                        case 2:
                            {
                                if (porownanie != 0)
                                {
                                    break;
                                }
                                if (czesciPierwszego.Length <= 2 || czesciPierwszego[3] == "" || czesciDrugiego.Length <= 2 || czesciDrugiego[3] == "")
                                {
                                    if (czesciPierwszego.Length <= 2 || czesciPierwszego[2] == "" || czesciDrugiego.Length <= 2 || czesciDrugiego[2] == "")
                                    {
                                        porownanie = caseInsensitiveComparer.Compare(czesciPierwszego[1], czesciDrugiego[1]);
                                    }
                                    else
                                    {
                                        porownanie = caseInsensitiveComparer.Compare(czesciPierwszego[1], czesciDrugiego[1]);
                                    }
                                }
                                else
                                {
                                    porownanie = caseInsensitiveComparer.Compare(czesciPierwszego[3], czesciDrugiego[3]);
                                }
                                if (porownanie != 0)
                                {
                                    break;
                                }
                                porownanie = caseInsensitiveComparer.Compare(drugi.Wytwarzanie_Masa_Mg, pierwszy.Wytwarzanie_Masa_Mg);
                                break;
                            }
                    }
                }
                wynik = porownanie;
            }
            catch
            {
                // Any exception in the segment walk falls back to string.CompareTo on the whole
                // codes. That comparison is culture-sensitive and does not ignore case, so two
                // codes differing only in case can tie on the main path but not here.
                wynik = pierwszy.Wytwarzanie_KodOdpadu.CompareTo(drugi.Wytwarzanie_KodOdpadu);
            }
            return wynik;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOP_SortowaniePozycji()
        {
        }
    }

    /// <summary>
    /// Every mass here has a settable base property and a read-only _Mg twin that divides it by
    /// 1000 on each read. Binding both gives consistent figures without extra bookkeeping, as long
    /// as callers set only the base value.
    /// </summary>
    [NonPersistent]
    public class KEOP_Odpady
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KEOP_Odpady()
        {
        }

        public int PrecyzjaIlosci
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public DateTime DataPozycji
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Formats the month and year as two-digit month, slash, year; for example, 15 March 2023
        /// gives "03/2023". The year is not padded, so an unset date gives "01/1".
        /// </summary>
        public string DataPozycji_Opis
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return String.Concat(this.DataPozycji.Date.Month.ToString("00"), "/", this.DataPozycji.Date.Year.ToString());
            }
        }

        /// <summary>
        /// Polish month name of DataPozycji, built exactly as in KEOP_Zbieranie, with a fresh
        /// culture object per read.
        /// </summary>
        public string NazwaMiesiaca
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DataPozycji.ToString("MMMM", new System.Globalization.CultureInfo("pl"));
            }
        }

        /// <summary>
        /// Sort key for KEOP_SortowaniePozycji, which splits it on every "." and compares the parts
        /// in order. A value with fewer segments than the one it is compared to sends the comparer
        /// to its whole-string fallback.
        /// </summary>
        public string Wytwarzanie_KodOdpadu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public string Wytwarzanie_RodzajOdpadu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public decimal Wytwarzanie_Masa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Recomputed on each read as Wytwarzanie_Masa / 1000; for example, 1234.5 gives 1.2345.
        /// Decimal keeps these digits exactly, with no binary rounding.
        /// </summary>
        public decimal Wytwarzanie_Masa_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Wytwarzanie_Masa / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public decimal Gospodarowanie_Masa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Gospodarowanie_Masa divided by 1000 on every read; for example, 500 gives 0.5.
        /// </summary>
        public decimal Gospodarowanie_Masa_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Gospodarowanie_Masa / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public string Gospodarowanie_MetodaR
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public string Gospodarowanie_MetodaD
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public decimal Gospodarowanie_MasaCzesci
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Gospodarowanie_MasaCzesci divided by 1000; nothing is cached, so later changes to the
        /// source show up at once.
        /// </summary>
        public decimal Gospodarowanie_MasaCzesci_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Gospodarowanie_MasaCzesci / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public decimal Gospodarowanie_Recykling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Gospodarowanie_Recykling divided by 1000; a zero source gives zero.
        /// </summary>
        public decimal Gospodarowanie_Recykling_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Gospodarowanie_Recykling / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public decimal Gospodarowanie_OdzyskEnergii
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Gospodarowanie_OdzyskEnergii divided by 1000. Gospodarowanie_OdzyskEnergii_Mg_Format
        /// below is not derived from this value.
        /// </summary>
        public decimal Gospodarowanie_OdzyskEnergii_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Gospodarowanie_OdzyskEnergii / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        /// <summary>
        /// Plain settable text. Nothing in this class fills it from
        /// Gospodarowanie_OdzyskEnergii_Mg, so it stays null until a caller assigns it and does not
        /// follow later changes to the mass.
        /// </summary>
        public string Gospodarowanie_OdzyskEnergii_Mg_Format
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public decimal Gospodarowanie_Odzysk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Gospodarowanie_Odzysk divided by 1000; for example, 3000 gives 3.
        /// </summary>
        public decimal Gospodarowanie_Odzysk_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Gospodarowanie_Odzysk / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public DateTime Przekazanie_Data
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Joins day, month and year with dots; for example, 5 March 2023 gives "05.03.2023". Date
        /// drops the time of day first, and the year is left unpadded, so an unset date gives
        /// "01.01.1".
        /// </summary>
        public string Przekazanie_Data_Opis
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return String.Concat(this.Przekazanie_Data.Date.Day.ToString("00"), ".", this.Przekazanie_Data.Date.Month.ToString("00"), ".", this.Przekazanie_Data.Date.Year.ToString());
            }
        }

        public decimal Przekazanie_Masa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Przekazanie_Masa divided by 1000, recomputed on each read.
        /// </summary>
        public decimal Przekazanie_Masa_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Przekazanie_Masa / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public string Przekazanie_NumerKPO
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public string OsobaSporzadzajaca
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        public decimal Przekazanie_Kraj_Recykling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Przekazanie_Kraj_Recykling divided by 1000; for example, 120 gives 0.12.
        /// </summary>
        public decimal Przekazanie_Kraj_Recykling_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Przekazanie_Kraj_Recykling / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public decimal Przekazanie_Kraj_OdzyskEnergii
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Przekazanie_Kraj_OdzyskEnergii divided by 1000 on every read.
        /// </summary>
        public decimal Przekazanie_Kraj_OdzyskEnergii_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Przekazanie_Kraj_OdzyskEnergii / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public decimal Przekazanie_Kraj_Odzysk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Przekazanie_Kraj_Odzysk divided by 1000; a negative source gives a negative result,
        /// since no range is enforced.
        /// </summary>
        public decimal Przekazanie_Kraj_Odzysk_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Przekazanie_Kraj_Odzysk / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public decimal Przekazanie_Kraj_Strzepiarka
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Przekazanie_Kraj_Strzepiarka divided by 1000 on every read.
        /// </summary>
        public decimal Przekazanie_Kraj_Strzepiarka_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Przekazanie_Kraj_Strzepiarka / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public decimal Przekazanie_Kraj_Unieszkodliwianie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Przekazanie_Kraj_Unieszkodliwianie divided by 1000 on every read.
        /// </summary>
        public decimal Przekazanie_Kraj_Unieszkodliwianie_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Przekazanie_Kraj_Unieszkodliwianie / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        public decimal Przekazanie_Zagranica
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }

        /// <summary>
        /// Przekazanie_Zagranica divided by 1000; for example, 45 gives 0.045.
        /// </summary>
        public decimal Przekazanie_Zagranica_Mg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                decimal masaMg;
                try
                {
                    masaMg = this.Przekazanie_Zagranica / 1000M;
                }
                catch
                {
                    masaMg = 0;
                }
                return masaMg;
            }
        }

        /// <summary>
        /// Text set by callers next to Przekazanie_Kraj_Unieszkodliwianie. Nothing here checks it
        /// against that mass or against Przekazanie_NumerKPO.
        /// </summary>
        public string Przekazanie_Kraj_Unieszkodliwianie_NrKPO
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)] set;
        }
    }
}
