/*
 * Defines numbering series for purchase invoices and the static helpers that use them. A series
 * row holds a display name, a prefix, the next number to issue, a numbering type and account
 * strings. GenerujListe loads all series and creates a default one if the table is empty, Wybierz
 * selects a series in a combo box by Id, and GenerujNumer builds an invoice number from the
 * document's series and date. KolejnyNumer is the state they share: each successful GenerujNumer
 * call uses it once and then raises it by one, so a series must exist before numbering.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Faktury
{
    /// <summary>
    /// A concurrent change to the same series row makes the later save fail instead of silently
    /// overwriting KolejnyNumer.
    /// </summary>
    [OptimisticLocking(true)]
    public class FakturaVATZakup_Seria : XPLiteObject
    {
        int fId;

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }


        string fNazwa;

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        string fSeria;

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>(nameof(Seria), ref fSeria, value); }
        }

        int fKolejnyNumer;

        /// <summary>
        /// This holds the next number to issue, not the last one issued: the default series starts
        /// at 1, and GenerujNumer uses the value before incrementing it.
        /// </summary>
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }

        int fTypNumeracji;

        /// <summary>
        /// This is only stored, because GenerujNumer always uses the same prefix/number/month/year
        /// format regardless of its value.
        /// </summary>
        public int TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue<int>(nameof(TypNumeracji), ref fTypNumeracji, value); }
        }

        string fKonto_MA;

        [Size(255)]
        public string Konto_MA
        {
            get { return fKonto_MA; }
            set { SetPropertyValue<string>(nameof(Konto_MA), ref fKonto_MA, value); }
        }

        string fKonto_WN;

        [Size(255)]
        public string Konto_WN
        {
            get { return fKonto_WN; }
            set { SetPropertyValue<string>(nameof(Konto_WN), ref fKonto_WN, value); }
        }

        string fKontoMA_VAT;

        [Size(255)]
        public string KontoMA_VAT
        {
            get { return fKontoMA_VAT; }
            set { SetPropertyValue<string>(nameof(KontoMA_VAT), ref fKontoMA_VAT, value); }
        }

        string fKontoWN_VAT;

        [Size(255)]
        public string KontoWN_VAT
        {
            get { return fKontoWN_VAT; }
            set { SetPropertyValue<string>(nameof(KontoWN_VAT), ref fKontoWN_VAT, value); }
        }

        string fKontoVAT_Stawki;

        [Size(255)]
        public string KontoVAT_Stawki
        {
            get { return fKontoVAT_Stawki; }
            set { SetPropertyValue<string>(nameof(KontoVAT_Stawki), ref fKontoVAT_Stawki, value); }
        }

        string fRejestrKsiegowy;

        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }
            set { SetPropertyValue<string>(nameof(RejestrKsiegowy), ref fRejestrKsiegowy, value); }
        }

        /// <summary>
        /// Combo boxes and grids show Nazwa, which is null for a series saved without a name.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        public FakturaVATZakup_Seria() : base() { }

        public FakturaVATZakup_Seria(Session Sesja) : base(Sesja) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        public static XPCollection<FakturaVATZakup_Seria> GenerujListe(Session Sesja)
        {
            // Reading Count loads the series available to Sesja.
            XPCollection<FakturaVATZakup_Seria> Lista = new XPCollection<FakturaVATZakup_Seria>(Sesja);
            if (Lista.Count == 0)
            {
                // The default is committed through a separate unit of work, so the first
                // collection, already loaded empty, would not contain it.
                UtworzDomyslne();
            }
            // A fresh collection queries again so the returned list includes a default series
            // created just before.
            Lista = new XPCollection<FakturaVATZakup_Seria>(Sesja);
            return Lista;
        }

        /// <summary>
        /// Each item must be an ImageComboBoxItem whose Value is a boxed int Id, and a null Seria
        /// or an Id with no match leaves the current selection unchanged.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, FakturaVATZakup_Seria Seria)
        {
            if (Seria != null)
            {
                for (int Idx = 0; Idx < Lista.Properties.Items.Count; Idx++)
                {
                    ImageComboBoxItem pozycja = Lista.Properties.Items[Idx] as ImageComboBoxItem;
                    if (Seria.Id == (int)pozycja.Value)
                    {
                        Lista.SelectedIndex = Idx;
                        break;
                    }
                }
            }
        }

        public static void UtworzDomyslne()
        {
            // The default series gets its own unit of work and is committed at once, independent
            // of any caller's session.
            UnitOfWork UoW = Dodatki.Stale.UstalSesje();
            FakturaVATZakup_Seria Seria = new FakturaVATZakup_Seria(UoW);
            Seria.Nazwa = "Faktura VAT";
            Seria.Seria = "FVAT";
            Seria.TypNumeracji = 0;
            // Starting the counter at 1 makes the first number from this series FVAT/1/ followed
            // by the month and year.
            Seria.KolejnyNumer = 1;
            Seria.Save();
            UoW.CommitChanges();

        }

        /// <summary>
        /// For series FVAT with KolejnyNumer 7 and a document dated in March, Numer becomes
        /// FVAT/7/3/ followed by the four-digit year, and the counter becomes 8. Month and year
        /// come from the document's DataWystawienia, and the month is not zero-padded. If the
        /// document, its series or the unit of work is null, nothing is changed.
        /// </summary>
        public static void GenerujNumer(FakturaVATZakup xDokument)
        {
            if (xDokument != null)
            {
                if (xDokument.Seria != null)
                {
                    UnitOfWork UoW = Dodatki.Stale.UstalSesje();
                    if (UoW != null)
                    {
                        xDokument.Numer = xDokument.Seria.Seria + "/" + xDokument.Seria.KolejnyNumer.ToString() + "/" + xDokument.DataWystawienia.Month.ToString() + "/" + xDokument.DataWystawienia.Year.ToString();
                        // The counter is raised only after Numer is built, and it is never reset
                        // when the month or year changes.
                        xDokument.Seria.KolejnyNumer = xDokument.Seria.KolejnyNumer + 1;
                        xDokument.Seria.Save();
                        UoW.FlushChanges();
                    }
                }
            }
        }
    }
}
