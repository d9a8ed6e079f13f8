/*
 * Holds the header of a parts receipt document (PZ): numbering series and number, dates, company,
 * supplier, parts warehouse, invoice number and totals, with its lines in Pozycje. Editing code
 * puts line ids into DoUsuniecia and then calls Zapisz. Zapisz deletes those lines, rebuilds the
 * piece count, net value and mass totals from the remaining lines and saves the header. It reports
 * failure through the returned Blad_ViewModel instead of throwing. Data and Oid present the issue
 * date and the key in the form a numbering series reads them.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Allemex.Ustawienia;
using Allemex.Kontrahenci;
using Allemex.Dodatki.ViewModel;
using Allemex.DemontazPojazdow;


namespace Allemex.Odpady.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public class PZCzesci : XPLiteObject
    {
        /// <summary>
        /// The name its numbering series carry (PZCzesci_SeriaNumeracji.Nazwa): only those series are
        /// offered for these documents.
        /// </summary>
        public static string Tabela = "pz";
        /// <summary>
        /// Holds the ids of lines to delete on the next Zapisz; this list is kept in memory only
        /// and is never stored.
        /// </summary>
        List<int> doUsuniecia;
        int fId;
        DateTime fDataUtworzenia;
        string fUtworzyl;
        xPieczatka fFirma;
        PZCzesci_SeriaNumeracji fSeria;
        string fNumer;
        DateTime fDataWystawienia;
        MagazynCzesci fMagazynCzesci;
        string fNumerFVAT;
        int fIloscSztuk;
        decimal fWartoscNetto;
        decimal fMasaCzesci;
        xKontrahent fKontrahent;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PZCzesci(DevExpress.Xpo.Session session) : base(session) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PZCzesci() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }


        [NonPersistent, Delayed]
        public List<int> DoUsuniecia
        {
            // The list is created on first read, so the getter never returns null, even after null
            // has been assigned.
            get { return doUsuniecia ?? (doUsuniecia = new List<int>()); }
            set { doUsuniecia = value; }
        }

        /// <summary>
        /// Any exception's message goes into Wiadomosc with Blad set, so callers must check the
        /// result rather than catch. Example: if lines of 2 and 3 pieces with net values 100.00 and
        /// 50.50 are left after removal, the header gets IloscSztuk 5 and WartoscNetto 150.50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Blad_ViewModel Zapisz()
        {
            var xBlad = new Blad_ViewModel();
            // The marked lines are copied to a list before deleting, so the Pozycje collection is
            // not being enumerated while it changes.
            try
            {
                // Lines marked for removal go first, then the stored totals follow the lines left.
                foreach (var xPozycja in Pozycje.Where(p => DoUsuniecia.Contains(p.Id)).ToList())
                    xPozycja.Delete();
                // Cleared so that a later Zapisz starts with no pending removals.
                DoUsuniecia.Clear();
                // Totals are recalculated from the lines rather than adjusted, so any earlier
                // stored totals are discarded.
                IloscSztuk = Pozycje.Sum(p => p.IloscSztuk);
                WartoscNetto = Pozycje.Sum(p => p.WartoscNetto);
                MasaCzesci = Pozycje.Sum(p => p.MasaRazem);
                Save();
            }
            catch (Exception ex)
            {
                xBlad.Blad = true;
                xBlad.Wiadomosc = ex.Message;
            }
            return xBlad;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SprawdzWydruki()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Drukuj(bool Podglad, string UUID)
        {
        }

        /// <summary>
        /// Generated by XPO on save.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue(nameof(DataUtworzenia), ref fDataUtworzenia, value); }
        }

        [Size(255), DisplayName("Utworzył")]
        public string Utworzyl
        {
            get { return fUtworzyl; }
            set { SetPropertyValue(nameof(Utworzyl), ref fUtworzyl, value); }
        }

        public xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue(nameof(Firma), ref fFirma, value); }
        }

        public PZCzesci_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        [DisplayName("Data wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        public MagazynCzesci MagazynCzesci
        {
            get { return fMagazynCzesci; }
            set { SetPropertyValue(nameof(MagazynCzesci), ref fMagazynCzesci, value); }
        }

        [Size(255)]
        public string NumerFVAT
        {
            get { return fNumerFVAT; }
            set { SetPropertyValue(nameof(NumerFVAT), ref fNumerFVAT, value); }
        }

        /// <summary>
        /// Sum of the lines' IloscSztuk, set by Zapisz; an edit made here is overwritten on the
        /// next Zapisz.
        /// </summary>
        [DisplayName("Ilość [szt.]")]
        public int IloscSztuk
        {
            get { return fIloscSztuk; }
            set { SetPropertyValue(nameof(IloscSztuk), ref fIloscSztuk, value); }
        }

        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        /// <summary>
        /// Sum of the lines' MasaRazem, not of MasaSztuki, set by Zapisz.
        /// </summary>
        [DisplayName("Masa części [kg]")]
        public decimal MasaCzesci
        {
            get { return fMasaCzesci; }
            set { SetPropertyValue(nameof(MasaCzesci), ref fMasaCzesci, value); }
        }

        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }

        /// <summary>
        /// Aggregated makes XPO delete the lines together with the document. The association name
        /// pairs this collection with PZCzesci_Pozycja.Dokument.
        /// </summary>
        [Association("PZCzesci-PZCzesci_Pozycja"), Aggregated]
        public XPCollection<PZCzesci_Pozycja> Pozycje
        {
            get { return GetCollection<PZCzesci_Pozycja>(nameof(Pozycje)); }
        }

        /// <summary>
        /// The document's date as its numbering series reads it: the issue date.
        /// </summary>
        [NonPersistent]
        public DateTime Data
        {
            // Writing Data writes DataWystawienia, so a numbering series that sets Data changes
            // the stored issue date.
            get { return DataWystawienia; }
            set { DataWystawienia = value; }
        }

        /// <summary>
        /// The key as the numbering series reads it: -1 while the document is not yet saved.
        /// </summary>
        [NonPersistent]
        public int Oid => Session.IsNewObject(this) ? -1 : Id;
    }
}
