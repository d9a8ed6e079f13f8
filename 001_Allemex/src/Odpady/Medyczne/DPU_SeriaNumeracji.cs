/*
 * Stores numbering series as XPO records, each a named mask such as
 * "<DOKUMENT><SYMBOLDOKUMENTU>/<ROK>/<ID:1>", and turns a mask into a document number.
 * GenerujNumer takes the document's series, or the default from the main parameters, advances the
 * counter kept in the Numeracja record for the document type, and fills the mask's tokens. It
 * retries with higher counter values while another document in the same numbering scope holds that
 * number, then commits the counter and the document. GenerujListe loads series sorted by mask and
 * seeds defaults through UtworzDomyslne when there are none. UtworzDomyslne replaces every series
 * and deletes every Numeracja counter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using Allemex.Odpady.Medyczne;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using System.Net.Http;

namespace Allemex.Odpady.Medyczne
{
    /// <summary>
    /// With optimistic locking on, XPO refuses to save this record if another session changed it
    /// after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class DPU_SeriaNumeracji : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) makes XPO generate the Id on first save; Wybierz matches combo items on this
        /// value.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        int fTypNumeracji;
        public int TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue("TypNumeracji", ref fTypNumeracji, value); }
        }
        /// <summary>
        /// Seeded series start at 1, but GenerujNumer takes its counter from the Numeracja record
        /// for the document type, not from this field.
        /// </summary>
        int fKolejnyNumer;
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }
        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        /// <summary>
        /// Holds the numbering mask: literal text plus tokens in angle brackets, which GenerujNumer
        /// parses and fills.
        /// </summary>
        string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }
        /// <summary>
        /// Used to create records in a given session, as UtworzDomyslne does.
        /// </summary>
        public DPU_SeriaNumeracji(Session session) : base(session) { }
        public DPU_SeriaNumeracji() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Selects in the combo the item whose Id equals the given series' Id, falling back to the
        /// first item; an empty list leaves the editor null.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, DPU_SeriaNumeracji Seria)
        {
            Lista.EditValue = null;
            // Matching by Id rather than by reference lets a series object from another collection
            // select its matching item.
            Lista.EditValue = Lista.Properties.Items.OfType<DPU_SeriaNumeracji>().FirstOrDefault(p => p.Id == Seria.Id);
            if (Lista.EditValue == null && (Lista.Properties.Items.Count > 0))
            {
                Lista.EditValue = Lista.Properties.Items[0];
            }
        }
        /// <summary>Zwraca opis rekordu</summary>
        public override string ToString()
        {
            // For a record with Id 5 this gives "Seria [DPU_SeriaNumeracji], [5]"; GetType()
            // reports a subclass by its own name.
            return "Seria [" + GetType().Name + "], [" + Id + "]";
        }
        #region Obsługa
        /// <summary>
        /// Returns all series sorted by mask ascending, seeding the default set first when the
        /// table is empty.
        /// </summary>
        public static XPCollection<DPU_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            XPCollection<DPU_SeriaNumeracji> xLista = new XPCollection<DPU_SeriaNumeracji>(Sesja);
            xLista.Sorting.Add(new SortProperty("Seria", DevExpress.Xpo.DB.SortingDirection.Ascending));
            // Reading Count loads the collection; because the loaded collection is empty, a fresh
            // one is built after seeding so that it picks up the new records.
            if (xLista.Count == 0)
            {
                UtworzDomyslne();
                xLista = new XPCollection<DPU_SeriaNumeracji>(Sesja);
                xLista.Sorting.Add(new SortProperty("Seria", DevExpress.Xpo.DB.SortingDirection.Ascending));
            }
            return xLista;
        }
        /// <summary>
        /// Assigns the next number to a document and commits it, or shows a message and assigns
        /// nothing when the existing number belongs to another year.
        /// </summary>
        public static void GenerujNumer(DPU xDokument)
        {
            // A date left at DateTime.MinValue counts as unset, so the current year is used
            // instead.
            int xRokSprzedazy = (xDokument.DataWystawienia == DateTime.MinValue ? DateTime.Now : xDokument.DataWystawienia).Year;
            string xNumer = xDokument.Numer ?? "";
            short xRokNumeru;
            // The number is read as ending in a 3-digit field followed by 4 characters, so the
            // check takes the 3 characters starting 7 from the end. Example: "FV/2024/001" gives
            // "024", which parses as 24 and is compared with the last three digits of the sale
            // year, so a number from another year stops numbering.
            if (xNumer.Length >= 7 && short.TryParse(xNumer.Substring(xNumer.Length - 7, 3), out xRokNumeru) && xRokSprzedazy % 1000 != xRokNumeru)
                MessageBox.Show("Ostatni dokument dotyczy roku " + Convert.ToString(xRokSprzedazy) + ". Proszę skorygować datę dokumentu!");
            else
            {
                using (DokumentyModule DM = new DokumentyModule())
                {
                    DocumentPropertyManager xDPM = new DocumentPropertyManager(xDokument);
                    DPU_SeriaNumeracji xSeriaNumeracji = (DPU_SeriaNumeracji)xDPM.Seria.Value;
                    // A document with no series of its own is numbered with the default series
                    // from the main parameters; with neither, nothing is generated.
                    if (xSeriaNumeracji == null) xSeriaNumeracji = DM.GlowneParametry.SeriaDefault;
                    if (xSeriaNumeracji != null)
                    {
                        // For VT documents an unset series property is also filled with the
                        // default, so the choice is recorded on the document.
                        if (xDPM.TypDokumentu.Value == EDokumenty.VT)
                        {
                            if (xDPM.Seria.Value == null)
                                xDPM.Seria.Value = DM.GlowneParametry.SeriaDefault;
                        }
                        // The counter is looked up by matching the Numeracja Id to the numeric
                        // document type, so each document type has one counter shared by all
                        // series.
                        int xTyp = (int)xDokument.TypDokumentu;
                        Numeracja xN = null;
                        foreach (Numeracja xPozycja in DM.Numeracje)
                            if (xPozycja.Id == xTyp) { xN = xPozycja; break; }
                        // A missing counter is created and the list rescanned; if it still cannot
                        // be found, no number is generated.
                        if (xN == null)
                        {
                            DM.Numeracje.Create_Numeracja(xTyp);
                            foreach (Numeracja xPozycja in DM.Numeracje)
                                if (xPozycja.Id == xTyp) { xN = xPozycja; break; }
                        }
                        if (xN != null)
                        {
                            #region Generuj kolejny numer
                            // Reloading reads the stored counter before incrementing, so a value
                            // committed since it was loaded is not overwritten with a stale one.
                            xN.Reload();
                            xN.KolejnyNumer = xN.KolejnyNumer + 1;
                            #region [xMascara]
                            string xMascara = xSeriaNumeracji.Seria ?? "";
                            List<string> URK = new List<string>();
                            List<string> xTokenyId = new List<string>();
                            // Collects the text between each "<" and the next ">"; a "<" with no
                            // closing ">" ends the scan. Example: "<ROK>/<ID:4>" yields "ROK" and
                            // "ID:4".
                            int idx = xMascara.IndexOf("<");
                            while (idx >= 0)
                            {
                                int xn1 = xMascara.IndexOf(">", idx + 1);
                                if (xn1 < 0) break;
                                URK.Add(xMascara.Substring(idx + 1, xn1 - idx - 1));
                                idx = xMascara.IndexOf("<", xn1 + 1);
                            }
                            foreach (string xRK in URK)
                            {
                                // Tokens containing '#' split into several parts and stay in the
                                // text unchanged, as do single names not listed below; names are
                                // compared case-insensitively.
                                string[] xaCS = xRK.Split(new Char[] { '#' });
                                if (xaCS.Length == 1)
                                {
                                    if (xaCS[0].ToUpper() == "DOKUMENT")
                                    {
                                        // DOKUMENT and GRUPAKOLORU both become the document
                                        // group's name, or empty text when the document has no
                                        // group.
                                        xMascara = xMascara.Replace("<" + xRK + ">", xDokument.Grupa?.Nazwa ?? "");
                                    }
                                    else if (xaCS[0].ToUpper() == "GRUPAKOLORU")
                                    {
                                        xMascara = xMascara.Replace("<" + xRK + ">", xDokument.Grupa?.Nazwa ?? "");
                                    }
                                    else if (xaCS[0].ToUpper() == "SYMBOLDOKUMENTU")
                                    {
                                        xMascara = xMascara.Replace("<" + xRK + ">", xDokument.DokumentSymbol?.Symbol ?? "");
                                    }
                                    else if (xaCS[0].ToUpper() == "SYMBOLRODZAJUDOKUMENTU")
                                    {
                                        xMascara = xMascara.Replace("<" + xRK + ">", xDokument.RodzajDokumentu?.Symbol ?? "");
                                    }
                                    else if (xaCS[0].ToUpper() == "PARAGON")
                                    {
                                        string xParagon = "";
                                        // Uses the number of the first linked document whose
                                        // symbol is "PARAGON", or empty text when there is none.
                                        foreach (DPU xPowiazany in xDokument.DokumentyPowiazane)
                                            if (xPowiazany.DokumentSymbol?.Symbol == "PARAGON") { xParagon = xPowiazany.Numer ?? ""; break; }
                                        xMascara = xMascara.Replace("<" + xRK + ">", xParagon);
                                    }
                                    else if (xaCS[0].ToUpper() == "ROK")
                                    {
                                        // ROK is the full sale year, e.g. "2024", unlike the
                                        // three-digit comparison made earlier.
                                        xMascara = xMascara.Replace("<" + xRK + ">", xRokSprzedazy.ToString());
                                    }
                                    else if (xaCS[0].ToUpper().StartsWith("ID"))
                                    {
                                        // Tokens starting with ID are only noted here because they
                                        // depend on the counter and must be filled again on every
                                        // retry.
                                        xTokenyId.Add(xRK);
                                    }
                                }
                            }
                            // Keeps the mask with everything but the ID tokens filled, as the
                            // template for each retry.
                            string xWzor = xMascara;
                            foreach (string xId in xTokenyId)
                            {
                                int xSzerokosc;
                                // The width is the text after ':'; "ID:4" with counter 7 gives
                                // "0007". With no ':' the whole token fails to parse, the width is
                                // 0 and no padding is added.
                                int.TryParse(xId.Substring(xId.IndexOf(':') + 1), out xSzerokosc);
                                xMascara = xMascara.Replace("<" + xId + ">", xN.KolejnyNumer.ToString().PadLeft(xSzerokosc, '0'));
                            }
                            #endregion [xMascara]
                            // An empty result saves nothing, so neither the counter increment nor
                            // a number is stored.
                            if (xMascara.Length > 0)
                            {
                                // Probes for an existing document with the same number in the same
                                // numbering scope, excluding this document itself, and bumps the
                                // counter until the number is free. With no ID token the text
                                // never changes, so a taken number throws at once.
                                while (DM.Session.FindObject(xDokument.ClassInfo, CriteriaOperator.And(CriteriaOperator.Parse("Numer=?", xMascara), xDokument.GetKryteriumWspolnotyNumeratora(), new BinaryOperator("Id", xDokument.Id, BinaryOperatorType.NotEqual))) != null)
                                {
                                    if (xTokenyId.Count == 0)
                                        throw new Exception("Numer " + xMascara + " jest już użyty.");
                                    // KolejnyNumer is an int, so this stops the increment below
                                    // from overflowing past Int32.MaxValue.
                                    if (xN.KolejnyNumer >= Int32.MaxValue)
                                        throw new Exception("Bardzo duża wartość kolejnego numeru.\nObecna wartość NR_KOLEJNY= " + xN.KolejnyNumer.ToString());
                                    xN.KolejnyNumer = xN.KolejnyNumer + 1;
                                    // Starts again from the template because the previous Replace
                                    // calls removed the ID tokens from xMascara.
                                    xMascara = xWzor;
                                    foreach (string xId in xTokenyId)
                                    {
                                        int xSzerokosc;
                                        int.TryParse(xId.Substring(xId.IndexOf(':') + 1), out xSzerokosc);
                                        xMascara = xMascara.Replace("<" + xId + ">", xN.KolejnyNumer.ToString().PadLeft(xSzerokosc, '0'));
                                    }
                                }
                                // The counter is saved and committed before the number is written
                                // to the document and its session committed.
                                xN.Save();
                                xN.Session.CommitTransaction();
                                xDokument.Numer = xMascara;
                                xDokument.Save();
                                xDokument.Session.CommitTransaction();
                            }
                            #endregion
                        }
                    }
                }
            }
            // Runs on both paths, collecting up to the generation the document currently sits in.
            GC.Collect(GC.GetGeneration(xDokument));
        }
        /// <summary>
        /// Deletes all existing series, creates six default ones with the same mask and counter 1,
        /// makes the last one the default and deletes all Numeracja counters.
        /// </summary>
        public static void UtworzDomyslne()
        {
            DPU_SeriaNumeracji xNumeracja;
            using (DokumentyModule DM = new DokumentyModule(false))
            {
                // All series are deleted and committed between BeginInit and EndInit on
                // IS_userIsManager, before any new series is created.
                DM.IS_userIsManager.BeginInit();
                DM.UM.DPU_Seria.DeleteObjects(DM.UM.DPU_Seria);
                DM.UM.DPU_Seria.Clear();
                DM.UM.DPU_Seria.Reload();
                DM.UM.DPU_Seria.Session.CommitTransaction();
                DM.IS_userIsManager.EndInit();
            }
            using (DokumentyModule DM = new DokumentyModule())
            {
                // Series for B2C sales, B2B sales and purchases get type 4, customer orders 7,
                // supplier orders 10 and warehouses 3.
                xNumeracja = new DPU_SeriaNumeracji(DM.Session);
                xNumeracja.Nazwa = "Sprzedaż B2C";
                xNumeracja.TypNumeracji = 4;
                xNumeracja.KolejnyNumer = 1;
                xNumeracja.Seria = "<DOKUMENT><SYMBOLDOKUMENTU>/<ROK>/<ID:1>";
                xNumeracja.Save();
                xNumeracja = new DPU_SeriaNumeracji(DM.Session);
                xNumeracja.Nazwa = "Sprzedaż B2B";
                xNumeracja.TypNumeracji = 4;
                xNumeracja.KolejnyNumer = 1;
                xNumeracja.Seria = "<DOKUMENT><SYMBOLDOKUMENTU>/<ROK>/<ID:1>";
                xNumeracja.Save();
                xNumeracja = new DPU_SeriaNumeracji(DM.Session);
                xNumeracja.Nazwa = "Zakupy";
                xNumeracja.TypNumeracji = 4;
                xNumeracja.KolejnyNumer = 1;
                xNumeracja.Seria = "<DOKUMENT><SYMBOLDOKUMENTU>/<ROK>/<ID:1>";
                xNumeracja.Save();
                xNumeracja = new DPU_SeriaNumeracji(DM.Session);
                xNumeracja.Nazwa = "Zamówienia Klienta";
                xNumeracja.TypNumeracji = 7;
                xNumeracja.KolejnyNumer = 1;
                xNumeracja.Seria = "<DOKUMENT><SYMBOLDOKUMENTU>/<ROK>/<ID:1>";
                xNumeracja.Save();
                xNumeracja = new DPU_SeriaNumeracji(DM.Session);
                xNumeracja.Nazwa = "Zamówienia Dostawcy";
                xNumeracja.TypNumeracji = 10;
                xNumeracja.KolejnyNumer = 1;
                xNumeracja.Seria = "<DOKUMENT><SYMBOLDOKUMENTU>/<ROK>/<ID:1>";
                xNumeracja.Save();
                xNumeracja = new DPU_SeriaNumeracji(DM.Session);
                xNumeracja.Nazwa = "Magazyny";
                xNumeracja.TypNumeracji = 3;
                xNumeracja.KolejnyNumer = 1;
                xNumeracja.Seria = "<DOKUMENT><SYMBOLDOKUMENTU>/<ROK>/<ID:1>";
                xNumeracja.Save();
                // xNumeracja still refers to the last series created, "Magazyny", so that one
                // becomes the default series.
                DM.UM.XP_DPU_GlowneParametry.Reload();
                DM.GlowneParametry.SeriaDefault = xNumeracja;
                DM.UM.XP_DPU_GlowneParametry.Save();
                DM.UM.XP_DPU_GlowneParametry.Session.CommitTransaction();
                // Deleting the counters means GenerujNumer recreates each one through
                // Create_Numeracja the first time its document type is numbered.
                DM.UM.DX_MD_Numeracja.DeleteObjects(DM.UM.DX_MD_Numeracja);
                DM.UM.DX_MD_Numeracja.Clear();
                DM.UM.DX_MD_Numeracja.Reload();
                DM.UM.DX_MD_Numeracja.Session.CommitTransaction();

            }
        }
        #endregion
    }
}
