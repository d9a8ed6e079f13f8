/*
 * Persistent XPO row for a numbering series of correction documents, mapped to table
 * FVATKorektaSeria, plus static helpers built on it. GenerujNumer gives a correction its Lp and
 * Numer by incrementing the series counter in the database with an UPDATE and reading the value
 * back. When the document has no series, it falls back to the first series of Typ 310.
 * UtworzDomyslne seeds that Typ 310 series when the table is empty. The other helpers list series,
 * preselect one in a combo box, or return the one tied to the default accounting register.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace Allemex.Faktury
{
    [OptimisticLocking(true), Persistent("FVATKorektaSeria")]
    public class xFVATKorekta_SeriaDokumentow : XPLiteObject, IDisposable
    {
        #region Id
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        #endregion
        #region Seria
        string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }
        #endregion
        #region Typ
        int fTyp;
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }
        #endregion
        #region Nazwa
        string fNazwa;
        /// <summary>
        /// The property is named Nazwa, but its column is Opis.
        /// </summary>
        [Size(255), Persistent("Opis")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        #endregion
        #region KolejnyNumer
        /// <summary>
        /// Holds the number the next document will receive; GenerujNumer increments it in SQL and
        /// issues the new value minus one.
        /// </summary>
        int fKolejnyNumer;
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }
        #endregion
        #region KontoWN_Brutto
        string fKontoWN_Brutto;
        [Size(255)]
        public string KontoWN_Brutto
        {
            get { return fKontoWN_Brutto; }
            set { SetPropertyValue("KontoWN_Brutto", ref fKontoWN_Brutto, value); }
        }
        #endregion
        #region KontoMA_Netto
        string fKontoMA_Netto;
        [Size(255)]
        public string KontoMA_Netto
        {
            get { return fKontoMA_Netto; }
            set { SetPropertyValue("KontoMA_Netto", ref fKontoMA_Netto, value); }
        }
        #endregion
        #region KontoMA_VAT
        string fKontoMA_VAT;
        [Size(255)]
        public string KontoMA_VAT
        {
            get { return fKontoMA_VAT; }
            set { SetPropertyValue("KontoMA_VAT", ref fKontoMA_VAT, value); }
        }
        #endregion
        #region RejestrKsiegowy
        string fRejestrKsiegowy;
        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }
            set { SetPropertyValue("RejestrKsiegowy", ref fRejestrKsiegowy, value); }
        }
        #endregion

        // - Konstruktory - *******************************************************
        public xFVATKorekta_SeriaDokumentow(Session session) : base(session) { }
        public xFVATKorekta_SeriaDokumentow() : base() { }

        // - Metody - *************************************************************
        public override void AfterConstruction()
        { base.AfterConstruction(); }

        /// <summary>
        /// The series code is the display text, e.g. DKOR for the series UtworzDomyslne creates.
        /// </summary>
        public override string ToString()
        {
            return Seria;
        }

        /// <summary>Ends a <c>using</c> block around a new series; the object stays in its session.</summary>
        public void Dispose() { }

        /// <summary>
        /// Does nothing for a null document. Errors are shown as a warning box and not rethrown, so
        /// the caller cannot tell from the call alone whether Numer was set.
        /// </summary>
        public static void GenerujNumer(xFVATKorekta xDokument)
        {
            xFVATKorekta_SeriaDokumentow Seria;
            int iNumer;

            try
            {
                if (xDokument != null)
                {
                    if (xDokument.Seria != null)
                    {
                        Allemex.PanelStart.Metody.Sesja.OdswiezObiekt(xDokument.Seria);
                        // The increment runs in the database, not on the object; OdswiezObiekt is
                        // called before and after it, and the value read afterwards is taken as
                        // already incremented.
                        Allemex.PanelStart.Metody.Sesja.ExecuteNonQuery(@"UPDATE FVATKorektaSeria SET KolejnyNumer = KolejnyNumer + 1 WHERE Id = " + xDokument.Seria.Id);
                        Allemex.PanelStart.Metody.Sesja.OdswiezObiekt(xDokument.Seria);

                        // Example: KolejnyNumer 7 before the call becomes 8, so this document gets
                        // 7.
                        iNumer = xDokument.Seria.KolejnyNumer - 1;

                        xDokument.Lp = Convert.ToInt32(iNumer);
                        // Numer is number/month/year/series with a two-digit month, e.g.
                        // 7/03/yyyy/DKOR; the DateTime rebuilt from year, month and day drops the
                        // time of day.
                        xDokument.Numer = iNumer + @"/" + (new DateTime(xDokument.DataWystawienia.Year, xDokument.DataWystawienia.Month, xDokument.DataWystawienia.Day)).ToString("MM") + @"/" + (new DateTime(xDokument.DataWystawienia.Year, xDokument.DataWystawienia.Month, xDokument.DataWystawienia.Day)).ToString("yyyy") + @"/" + xDokument.Seria.Seria;
                    }
                    else
                    {
                        // Typ 310 matches the series UtworzDomyslne creates; the whole collection
                        // is loaded and searched in memory.
                        Seria = new XPCollection<xFVATKorekta_SeriaDokumentow>(Allemex.PanelStart.Metody.Sesja).FirstOrDefault(p => p.Typ == 310);

                        if (Seria != null)
                        {
                            Allemex.PanelStart.Metody.Sesja.OdswiezObiekt(Seria);
                            Allemex.PanelStart.Metody.Sesja.ExecuteNonQuery(@"UPDATE FVATKorektaSeria SET KolejnyNumer = KolejnyNumer + 1 WHERE Id = " + Seria.Id);
                            Allemex.PanelStart.Metody.Sesja.OdswiezObiekt(Seria);

                            iNumer = Seria.KolejnyNumer - 1;

                            // Once the series is assigned to the document, later calls for it take
                            // the first branch.
                            xDokument.Seria = Seria;
                            xDokument.Lp = Convert.ToInt32(iNumer);
                            xDokument.Numer = iNumer + @"/" + (new DateTime(xDokument.DataWystawienia.Year, xDokument.DataWystawienia.Month, xDokument.DataWystawienia.Day)).ToString("MM") + @"/" + (new DateTime(xDokument.DataWystawienia.Year, xDokument.DataWystawienia.Month, xDokument.DataWystawienia.Day)).ToString("yyyy") + @"/" + xDokument.Seria.Seria;
                        }
                        else
                        { XtraMessageBox.Show(@"Nie wybrano serii numerycznej.", @"Zapis dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                    }
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(@"Wystąpił nieoczekiwany błąd podczas generowania numeru dokumentu." + "\r\n" + "\r\n" + @"Szczegóły błędu:" + "\r\n" + ex.Message + " - " + ex.StackTrace, @"Zapis dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Uses the PanelStart.Baza session rather than Metody.Sesja. Any row with Id ≥ 0 counts as
        /// existing, so the default is added only when no such row is present.
        /// </summary>
        public static void UtworzDomyslne()
        {
            Session Sesja = Allemex.PanelStart.PanelStart.Baza;
            XPCollection<xFVATKorekta_SeriaDokumentow> Kolekcja = new XPCollection<xFVATKorekta_SeriaDokumentow>(Sesja);

            if (Kolekcja.Count(p => p.Id >= 0) == 0)
            {
                // The using block only calls the empty Dispose; Save is what stores the row
                // through Sesja.
                using (xFVATKorekta_SeriaDokumentow xSeria = new xFVATKorekta_SeriaDokumentow(Sesja))
                {
                    xSeria.Seria = "DKOR";
                    xSeria.Typ = 310;
                    xSeria.Nazwa = "Faktury VAT KOREKTA";
                    // Starts at 1, so the first number GenerujNumer issues from this series is 1.
                    xSeria.KolejnyNumer = 1;
                    xSeria.KontoWN_Brutto = "";
                    xSeria.KontoMA_Netto = "";
                    xSeria.KontoMA_VAT = "";
                    // Ties the series to the default register's name, which is the value
                    // PobierzDomyslna searches for.
                    xSeria.RejestrKsiegowy = Allemex.PanelStart.Metody.xRejestryKsiegowe.Domyslny.Nazwa;
                    xSeria.Save();
                }
            }
        }

        /// <summary>
        /// Returns every series in the given session, unfiltered and unsorted.
        /// </summary>
        public static XPCollection<xFVATKorekta_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            XPCollection<xFVATKorekta_SeriaDokumentow> xKolekcja = new XPCollection<xFVATKorekta_SeriaDokumentow>(Sesja);
            return xKolekcja;
        }

        /// <summary>
        /// Selects the given series, or, when it is null, the item whose series has the highest Id
        /// above 0. Any exception, such as an item whose Value is not a series, is swallowed and
        /// the selection left as it stood.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, xFVATKorekta_SeriaDokumentow Seria)
        {
            int iID;
            try
            {
                if (Seria != null)
                { Lista.SelectedItem = Seria; }
                else
                {
                    iID = 0;
                    foreach (DevExpress.XtraEditors.Controls.ComboBoxItem Item in Lista.Properties.Items)
                    {
                        // Example: items with Ids 2, 5 and 3 end with 5 selected; if every Id is
                        // 0, nothing is selected.
                        if (iID < ((xFVATKorekta_SeriaDokumentow)Item.Value).Id)
                        {
                            Lista.SelectedItem = Item;
                            iID = ((xFVATKorekta_SeriaDokumentow)Item.Value).Id;
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Filters in the query by register name, then First applies the same test again; it throws
        /// InvalidOperationException when no series matches.
        /// </summary>
        public static xFVATKorekta_SeriaDokumentow PobierzDomyslna(Session Sesja)
        {
            XPCollection<xFVATKorekta_SeriaDokumentow> Kolekcja = new XPCollection<xFVATKorekta_SeriaDokumentow>(Sesja, new OperandProperty("RejestrKsiegowy") == Allemex.PanelStart.Metody.xRejestryKsiegowe.Domyslny.Nazwa);
            return Kolekcja.First(p => p.RejestrKsiegowy == Allemex.PanelStart.Metody.xRejestryKsiegowe.Domyslny.Nazwa);
        }
    }
}
