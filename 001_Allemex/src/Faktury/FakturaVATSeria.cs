/*
 * Stores sales invoice number series as XPO objects and turns a series pattern into a document
 * number. GenerujNumer picks the series of a FakturaVAT and advances its KolejnyNumer counter when
 * auto numbering is on. It then hands the pattern to ParsujNumer, which replaces placeholder
 * tokens with the number, DocSession's year and month, the company and counterparty short names,
 * the amounts and payment data. Kolekcje keeps one cached list of series loaded from the default
 * session. The Wybierz overloads and GenerujNumer read that list, and a series created on the fly
 * is added to it so later look-ups find it.
 */
using System;
using DevExpress.Xpo;
using System.Linq;
using DevExpress.XtraEditors;

namespace Allemex.Faktury
{
    /// <summary>
    /// With optimistic locking, a save of a row that another session changed since loading fails
    /// instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_faktura_vat_ustawienia")]
    public class FakturaVATSeria : XPLiteObject
    {
        /// <summary>
        /// Mirrors the table name in the Persistent attribute above, so the two must be changed
        /// together.
        /// </summary>
        [NonPersistent]
        public static string Tabela = "dokumenty_faktura_vat_ustawienia";

        private int id;
        /// <summary>
        /// Key(true) lets the database generate the id, so a new series has Id 0 until it is saved.
        /// </summary>
        [Key(true)]
        [Persistent("id")]
        public int Id
        {
            get { return id; }
            set { SetPropertyValue(nameof(Id), ref id, value); }
        }

        private string seria;
        [Persistent("seria")]
        [Size(255)]
        public string Seria
        {
            get { return seria; }
            set { SetPropertyValue(nameof(Seria), ref seria, value); }
        }

        private string opis;
        [Persistent("opis")]
        [Size(255)]
        public string Opis
        {
            get { return opis; }
            set { SetPropertyValue(nameof(Opis), ref opis, value); }
        }

        /// <summary>
        /// Holds the last number handed out, not the next one. With auto numbering, GenerujNumer
        /// adds 1 before use: a stored 41 gives number 42 and leaves 42 stored.
        /// </summary>
        private int kolejny_numer;
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return kolejny_numer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref kolejny_numer, value); }
        }

        private int typ_dokumentu;
        [Persistent("typ_dokumentu")]
        public int TypDokumentu
        {
            get { return typ_dokumentu; }
            set { SetPropertyValue(nameof(TypDokumentu), ref typ_dokumentu, value); }
        }

        private string tytul_dokumentu;
        [Persistent("tytul_dokumentu")]
        [Size(255)]
        public string TytulDokumentu
        {
            get { return tytul_dokumentu; }
            set { SetPropertyValue(nameof(TytulDokumentu), ref tytul_dokumentu, value); }
        }

        /// <summary>
        /// This and the account and register fields below carry no Persistent attribute, so XPO
        /// maps them under their property names.
        /// </summary>
        private int fTypNumeracji;
        public int TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue(nameof(TypNumeracji), ref fTypNumeracji, value); }
        }

        private string fKontoWN_Brutto;
        [Size(255)]
        public string KontoWN_Brutto
        {
            get { return fKontoWN_Brutto; }
            set { SetPropertyValue(nameof(KontoWN_Brutto), ref fKontoWN_Brutto, value); }
        }

        private string fKontoMA_Netto;
        [Size(255)]
        public string KontoMA_Netto
        {
            get { return fKontoMA_Netto; }
            set { SetPropertyValue(nameof(KontoMA_Netto), ref fKontoMA_Netto, value); }
        }

        private string fKontoMA_VAT;
        [Size(255)]
        public string KontoMA_VAT
        {
            get { return fKontoMA_VAT; }
            set { SetPropertyValue(nameof(KontoMA_VAT), ref fKontoMA_VAT, value); }
        }

        private string fRejestrKsiegowy;
        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }
            set { SetPropertyValue(nameof(RejestrKsiegowy), ref fRejestrKsiegowy, value); }
        }

        private string fRejestrVAT;
        [Size(255)]
        public string RejestrVAT
        {
            get { return fRejestrVAT; }
            set { SetPropertyValue(nameof(RejestrVAT), ref fRejestrVAT, value); }
        }

        /// <summary>
        /// Enum.GetName returns null when fTypNumeracji matches no member of the enum.
        /// </summary>
        [NonPersistent]
        public string TypNumeracji_Opis { get { return Enum.GetName(typeof(Allemex.Dodatki.TypNumeracji), fTypNumeracji); } }

        public override void AfterConstruction()
        {

        }

        public override string ToString()
        {
            return Seria + " " + Opis;
        }

        public FakturaVATSeria() { }
        public FakturaVATSeria(Session session) : base(session) { }

        /// <summary>The class the series lists are built of.</summary>
        public static Type GeneratorObiektu()
        {
            return typeof(FakturaVATSeria);
        }

        /// <summary>The folder the e-invoices are written to: setting FVAT_Folder_EFaktura, else e-Faktury in the user's documents.</summary>
        public static string KatalogEFaktura()
        {
            return Parametr.Pobierz("FVAT_Folder_EFaktura", System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "e-Faktury"));
        }

        /// <summary>
        /// With loading disabled, the collection is not filled from the database and holds only
        /// objects added to it.
        /// </summary>
        public static XPCollection<FakturaVATSeria> GenerujListe(Session Sesja)
        {
            return new XPCollection<FakturaVATSeria>(Sesja, false);
        }

        /// <summary>
        /// Wybiera na liście konkretną serię
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, int Seria)
        {
            // -1 means no series and clears the selection. An Id that is not in the cached list
            // leaves the combo as it was.
            if (Seria == -1)
            {
                Lista.SelectedIndex = -1;
                return;
            }
            FakturaVATSeria Rej = Kolekcje.fv_Ustawienia.FirstOrDefault(p => p.Id == Seria);
            if (Rej == null)
                return;
            // Selection goes through the combo's text, which is set to the series string.
            Lista.Text = Rej.Seria;
        }

        public static void Wybierz(ComboBoxEdit Lista, FakturaVATSeria Seria)
        {
            if (Seria == null)
            {
                Lista.SelectedIndex = -1;
                return;
            }
            // Matching uses the Seria text, not the Id, so a series object from another session
            // still finds its cached entry.
            FakturaVATSeria Rej = Kolekcje.fv_Ustawienia.FirstOrDefault(p => p.Seria == Seria.Seria);
            if (Rej == null)
                return;
            Lista.Text = Rej.Seria;
        }

        public static FakturaVATSeria PobierzDomyslna(Session sesja)
        {
            // Loads every series from the given session and returns the first one the collection
            // yields, or null when the table is empty.
            XPCollection<FakturaVATSeria> Seria = new XPCollection<FakturaVATSeria>(sesja);
            if (Seria.Count > 0)
                return Seria.FirstOrDefault(p => true);
            return null;
        }

        public static string ParsujNumer(string Seria, FakturaVAT xDokument, int OstatniNumer)
        {
            bool IlePlatnosci = false;
            decimal Zaplacono = 0;
            decimal Pozostalo = 0;

            if (xDokument != null)
            {
                // pos counts settlement rows. Zaplacono keeps the first row's Kwota, and Pozostalo
                // ends as the last row's PozostalaKwota. Example: rows (100, remaining 50) and
                // (30, remaining 20) give Zaplacono 100 and Pozostalo 20.
                int pos = 0;
                foreach (FakturaVATRozliczenie row in xDokument.Faktura_Rozliczenia)
                {
                    if (pos == 0)
                    {
                        Zaplacono = row.Kwota;
                    }
                    Pozostalo = row.PozostalaKwota;
                    pos++;
                }

                // A transaction kind (an enum here) defines one payment, due on TerminPlatnosci.
                int plat = (xDokument.RodzajTransakcji != null) ? 1 : 0;
                // Because plat is 1 only when a transaction kind is set, IlePlatnosci is true just
                // when a kind is set and the document has no settlement rows yet.
                if (xDokument.RodzajTransakcji != null && pos < plat)
                {
                    IlePlatnosci = true;
                }
            }

            // Each token is a plain text replacement, applied in this order. Numbers are not
            // padded: pattern "FV/{Nr}/{Miesiac}" with OstatniNumer 7 in month 3 gives "FV/7/3".
            // Without a document, the document tokens become empty, {Zaplacono} and {Pozostalo}
            // become "0" and {IlePlatnosci} becomes "False". Kolekcje.dsi_Powiazany is read on
            // every call, so it must be set even when the pattern has no {Firma}.
            return Seria.Replace("{Rok}", DocSession.BiezacyRok.ToString())
                  .Replace("{Miesiac}", DocSession.BiezacyMiesiac.ToString())
                  .Replace("{Nr}", OstatniNumer.ToString())
                  .Replace("{Firma}", Kolekcje.dsi_Powiazany.Skrot)
                  .Replace("{Kontrahent}", (xDokument != null && xDokument.Kontrahent != null) ? xDokument.Kontrahent.Skrot : "")
                  .Replace("{WartoscBrutto}", (xDokument != null) ? xDokument.StrWartoscBrutto : "")
                  .Replace("{WartoscNetto}", (xDokument != null) ? xDokument.StrWartoscNetto : "")
                  .Replace("{WartoscVAT}", (xDokument != null) ? xDokument.StrWartoscVAT : "")
                  .Replace("{Zaplacono}", Zaplacono.ToString())
                  .Replace("{Pozostalo}", Pozostalo.ToString())
                  .Replace("{NrWeWn}", (xDokument != null && xDokument.Numer_WewnetrznyZakupu != "") ? xDokument.Numer_WewnetrznyZakupu : "")
                  .Replace("{IlePlatnosci}", IlePlatnosci.ToString());
        }

        public static void GenerujNumer(FakturaVAT xDokument)
        {
            if (xDokument.Seria == null && xDokument.UzyjAutoNumer)
                xDokument.Numer = "";
            int OstatniNumer = 0;
            string f = "";

            if (xDokument.Seria != null)
            {
                // Without auto numbering the stored counter is reused unchanged, so generating
                // again gives the same number.
                OstatniNumer = xDokument.Seria.KolejnyNumer + (xDokument.UzyjAutoNumer ? 1 : 0);
                f = xDokument.Seria.Seria;
                if (xDokument.UzyjAutoNumer)
                    xDokument.Seria.KolejnyNumer += 1;
            }
            else
            {
                // When the document has no series, a series "1" is created and saved, then added
                // to the cached list so later look-ups find it and given to the document; this
                // first number is "1".
                FakturaVATSeria Serie = new FakturaVATSeria();
                Serie.Seria = "1";
                Serie.Opis = "Automatyczna seria";
                Serie.KolejnyNumer = 1;
                Serie.TypDokumentu = 1;
                Serie.Save();
                Kolekcje.fv_Ustawienia.AddObject(Serie);
                xDokument.Seria = Serie;

                // The counter is stored as 1 and this number is 1, so the next auto number from
                // this series is 2.
                OstatniNumer = 1;
                f = "1";
            }

            // Numer is built from the series pattern and this document, then the document is
            // saved.
            xDokument.Numer = ParsujNumer(f, xDokument, OstatniNumer);
            xDokument.Save();
        }
    }

    /// <summary>
    /// Lists the invoice windows keep loaded: the sales invoice series, and the company whose
    /// short name fills {Firma} of a number pattern.
    /// </summary>
    public static class Kolekcje
    {
        /// <summary>
        /// Backing field for fv_Ustawienia; null until the first read.
        /// </summary>
        static ListaSerii serie;

        /// <summary>The sales invoice series, read on first use.</summary>
        public static ListaSerii fv_Ustawienia => serie ?? (serie = new ListaSerii(new XPCollection<FakturaVATSeria>(Session.DefaultSession)));

        public static Allemex.Kontrahenci.xKontrahent dsi_Powiazany { get; set; }

        /// <summary>
        /// The constructor copies the loaded series into a plain list, so the list is a snapshot.
        /// Series saved elsewhere appear in it only if passed to AddObject.
        /// </summary>
        public class ListaSerii : System.Collections.Generic.List<FakturaVATSeria>
        {
            public ListaSerii(System.Collections.Generic.IEnumerable<FakturaVATSeria> serie) : base(serie) { }

            public void AddObject(FakturaVATSeria seria) => Add(seria);
        }
    }
}
