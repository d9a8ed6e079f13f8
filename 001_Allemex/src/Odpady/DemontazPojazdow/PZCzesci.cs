using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Allemex.Ustawienia;
using Allemex.Kontrahenci;
using Allemex.Dodatki.ViewModel;
using Allemex.DemontazPojazdow;


namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// A goods-received document. Optimistic locking stops two users from silently overwriting each
    /// other's edits of the same document.
    /// </summary>
    [OptimisticLocking(true)]
    public class PZCzesci : XPLiteObject
    {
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


        /// <summary>
        /// NonPersistent keeps this list out of the table. It only lives in memory, for the life of
        /// this object instance.
        /// </summary>
        [NonPersistent, Delayed]
        public List<int> DoUsuniecia
        {
            get { return default(List<int>); }
            set { }
        }

        /// <summary>
        /// Returns a Blad_ViewModel instead of throwing, so callers must check the result to learn
        /// whether the save succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Blad_ViewModel Zapisz()
        {
            return default(Blad_ViewModel);
        }

        /// <summary>
        /// Static, so it does not depend on any single document instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SprawdzWydruki()
        {
        }

        /// <summary>
        /// Podglad selects preview rather than direct printing. UUID identifies the print request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Drukuj(bool Podglad, string UUID)
        {
        }

        /// <summary>
        /// Database-generated key. A new document has no real Id until it is saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return 0; }
            set { }
        }

        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return default(DateTime); }
            set { }
        }

        [Size(255), DisplayName("Utworzył")]
        public string Utworzyl
        {
            get { return default; }
            set { }
        }

        public xPieczatka Firma
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// The numbering series is a separate object. Numer is stored as text next to it, so the
        /// two can be read independently.
        /// </summary>
        public PZCzesci_SeriaNumeracji Seria
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string Numer
        {
            get { return default; }
            set { }
        }

        [DisplayName("Data wystawienia")]
        public DateTime DataWystawienia
        {
            get { return default(DateTime); }
            set { }
        }

        public MagazynCzesci MagazynCzesci
        {
            get { return default; }
            set { }
        }

        [Size(255)]
        public string NumerFVAT
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// IloscSztuk, WartoscNetto and MasaCzesci are stored totals for the document. They are not
        /// computed from Pozycje here, so they must be kept in step with the line items when
        /// saving.
        /// </summary>
        [DisplayName("Ilość [szt.]")]
        public int IloscSztuk
        {
            get { return 0; }
            set { }
        }

        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return default; }
            set { }
        }

        [DisplayName("Masa części [kg]")]
        public decimal MasaCzesci
        {
            get { return default; }
            set { }
        }

        public xKontrahent Kontrahent
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// Aggregated makes the line items part of this document: deleting the document deletes its
        /// lines. The association name must match PZCzesci_Pozycja.Dokument.
        /// </summary>
        [Association("PZCzesci-PZCzesci_Pozycja"), Aggregated]
        public XPCollection<PZCzesci_Pozycja> Pozycje
        {
            get { return default; }
        }
    }
}
