/*
 * Defines a non-persistent XPO row object for the KEZSEiE report, holding for one dated position
 * the receipt from a collector, the receipt from a user, the transfer and the processing. Each
 * flow keeps its mass, a Mg value computed from that mass, and a separately set display string;
 * all flows but processing also carry a KPO number. Because the class is NonPersistent, XPO maps
 * no table for it and the values live only in memory. Two comparers for KEZSEiE_Odpady and
 * KEZSEiE_Przyjecia rows report every pair as equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    #region Definicje obiektów bazy danych
    [NonPersistent]
    public partial class KEZSEiE_Przyjecia : XPLiteObject
    {
        /// <summary>
        /// Marks a row that carries the opening balance instead of a dated movement.
        /// </summary>
        bool fBilansOtwarcia;
        public bool BilansOtwarcia
        {
            get { return fBilansOtwarcia; }
            set { SetPropertyValue<bool>(nameof(BilansOtwarcia), ref fBilansOtwarcia, value); }
        }

        DateTime fDataPozycji;
        public DateTime DataPozycji
        {
            get => fDataPozycji;
            set { SetPropertyValue<DateTime>(nameof(DataPozycji), ref fDataPozycji, value); }
        }

        /// <summary>
        /// Set independently of DataPozycji; nothing here derives the month name from the date.
        /// </summary>
        string fNazwaMiesiaca;
        public string NazwaMiesiaca
        {
            get { return fNazwaMiesiaca; }
            set { SetPropertyValue<string>(nameof(NazwaMiesiaca), ref fNazwaMiesiaca, value); }
        }

        string fPrzyjecie_Zbierajacy_NumerKPO;
        public string Przyjecie_Zbierajacy_NumerKPO
        {
            get { return fPrzyjecie_Zbierajacy_NumerKPO; }
            set { SetPropertyValue<string>(nameof(Przyjecie_Zbierajacy_NumerKPO), ref fPrzyjecie_Zbierajacy_NumerKPO, value); }
        }

        decimal fPrzyjecie_Zbierajacy_Masa;
        public decimal Przyjecie_Zbierajacy_Masa
        {
            get => fPrzyjecie_Zbierajacy_Masa;
            set { SetPropertyValue<decimal>(nameof(Przyjecie_Zbierajacy_Masa), ref fPrzyjecie_Zbierajacy_Masa, value); }
        }

        /// <summary>
        /// Recomputed on every read by dividing the stored mass by 1000, e.g. 2500 gives 2.5; it
        /// raises no change notification of its own, so bound views refresh only when the mass
        /// property notifies.
        /// </summary>
        public decimal Przyjecie_Zbierajacy_Masa_Mg { get => Przyjecie_Zbierajacy_Masa / (decimal)1000.0; }

        /// <summary>
        /// The display string is not produced from the mass; whoever fills the row must set it
        /// whenever the mass changes, or the two disagree.
        /// </summary>
        string fPrzyjecie_Zbierajacy_Masa_Mg_Format;
        public string Przyjecie_Zbierajacy_Masa_Mg_Format
        {
            get { return fPrzyjecie_Zbierajacy_Masa_Mg_Format; }
            set { SetPropertyValue<string>(nameof(Przyjecie_Zbierajacy_Masa_Mg_Format), ref fPrzyjecie_Zbierajacy_Masa_Mg_Format, value); }
        }

        string fPrzyjecie_Uzytkownik_NumerKPO;
		public string Przyjecie_Uzytkownik_NumerKPO
        {
            get { return fPrzyjecie_Uzytkownik_NumerKPO; }
            set { SetPropertyValue<string>(nameof(Przyjecie_Uzytkownik_NumerKPO), ref fPrzyjecie_Uzytkownik_NumerKPO, value); }
        }

        decimal fPrzyjecie_Uzytkownik_Masa;
        public decimal Przyjecie_Uzytkownik_Masa
        {
            get => fPrzyjecie_Uzytkownik_Masa;
            set { SetPropertyValue<decimal>(nameof(Przyjecie_Uzytkownik_Masa), ref fPrzyjecie_Uzytkownik_Masa, value); }
        }

        /// <summary>
        /// Same division by 1000 as for the collector receipt.
        /// </summary>
        public decimal Przyjecie_Uzytkownik_Masa_Mg { get => Przyjecie_Uzytkownik_Masa / (decimal)1000.0; }

        string fPrzyjecie_Uzytkownik_Masa_Mg_Format;
        public string Przyjecie_Uzytkownik_Masa_Mg_Format
        {
            get { return fPrzyjecie_Uzytkownik_Masa_Mg_Format; }
            set { SetPropertyValue<string>(nameof(Przyjecie_Uzytkownik_Masa_Mg_Format), ref fPrzyjecie_Uzytkownik_Masa_Mg_Format, value); }
        }

        string fPrzekazanie_NumerKPO;
        public string Przekazanie_NumerKPO
        {
            get { return fPrzekazanie_NumerKPO; }
            set { SetPropertyValue<string>(nameof(Przekazanie_NumerKPO), ref fPrzekazanie_NumerKPO, value); }
        }

        decimal fPrzekazanie_Masa;
        public decimal Przekazanie_Masa
        {
            get => fPrzekazanie_Masa;
            set { SetPropertyValue<decimal>(nameof(Przekazanie_Masa), ref fPrzekazanie_Masa, value); }
        }

        /// <summary>
        /// Same division by 1000; 0 mass gives 0.
        /// </summary>
        public decimal Przekazanie_Masa_Mg { get => Przekazanie_Masa / (decimal)1000.0; }

        string fPrzekazanie_Masa_Mg_Format;
        public string Przekazanie_Masa_Mg_Format
        {
            get { return fPrzekazanie_Masa_Mg_Format; }
            set { SetPropertyValue<string>(nameof(Przekazanie_Masa_Mg_Format), ref fPrzekazanie_Masa_Mg_Format, value); }
        }

        /// <summary>
        /// Processing is the only flow without a KPO number field.
        /// </summary>
        decimal fPrzetwarzanie_Masa;
        public decimal Przetwarzanie_Masa
        {
            get => fPrzetwarzanie_Masa;
            set { SetPropertyValue<decimal>(nameof(Przetwarzanie_Masa), ref fPrzetwarzanie_Masa, value); }
        }

        public decimal Przetwarzanie_Masa_Mg { get => Przetwarzanie_Masa / (decimal)1000.0; }

        string fPrzetwarzanie_Masa_Mg_Format;
        public string Przetwarzanie_Masa_Mg_Format
        {
            get { return fPrzetwarzanie_Masa_Mg_Format; }
            set { SetPropertyValue<string>(nameof(Przetwarzanie_Masa_Mg_Format), ref fPrzetwarzanie_Masa_Mg_Format, value); }
        }
    }

    /// <summary>
    /// Returns 0 for every pair, so all rows compare equal; because List&lt;T&gt;.Sort is unstable,
    /// sorting with it does not guarantee the input order is kept.
    /// </summary>
    public class KEZSEiE_SortowaniePozycji : IComparer<KEZSEiE_Odpady>
    {
        public int Compare(KEZSEiE_Odpady pierwszy, KEZSEiE_Odpady drugi)
        {
            return 0;
        }
    }

    /// <summary>
    /// Also treats every pair of receipt rows as equal, with the same effect on sort order.
    /// </summary>
    public class KEZSEiE_SortowaniePozycji_Sprzet : IComparer<KEZSEiE_Przyjecia>
    {
        public int Compare(KEZSEiE_Przyjecia pierwszy, KEZSEiE_Przyjecia drugi)
        {
            return 0;
        }
    }
    #endregion
}
