/*
 * Records the scrapping of a dismantled part as an XPO persistent document. The document holds a
 * numbered header with a series, date, branch and waste warehouse, the part with its quantity,
 * mass and values, and an aggregated collection of waste items. Przelicz sets MasaOdpadow to the
 * sum of the waste quantities. ZapiszMagazyn deletes the document's earlier stock entry and builds
 * a new MagazynCzesci_Zapis from the part, tagged with source 14 and the document Id so the next
 * call can find it. Drukuj prints or previews the document. The BDO methods hand the document to
 * the branch, cast to Odpady_Plus.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>
    /// Optimistic locking makes saving fail when another session has changed the row since it was
    /// loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class ZlomowanieCzesci : XPLiteObject
    {
        private int fId;
        private int fFlaga;
        private ZlomowanieCzesci_SeriaDokumentow fSeria;
        private DateTime fDataWystawienia;
        private string fNumer;
        private bool fBDO_Przeslij;
        private Kontrahenci.DefinicjaOddzialu fOddzial;
        private Magazyn fMagazynOdpadow;

        /// <summary>
        /// This is the stock entry that ZapiszMagazyn last created or found. It is kept only in
        /// this instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MagazynCzesci_Zapis fMagazyn;

        private MagazynPojazdy_Czesci fCzesc;
        private int fIloscCzesci;
        private decimal fMasaCzesci;
        private int fTypZlomowania;
        private decimal fWartoscNetto;
        private decimal fKosztMagazynowy;
        private decimal fMasaOdpadow;

        /// <summary>
        /// This is the backing list for DoUsuniecia.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> fExtractedFromZlomowanieCzesci_Odpady;

        /// <summary>
        /// The database generates this key, so a document that was never saved has Id 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue<int>(nameof(Id), ref fId, value);
            }
        }
        public int Flaga
        {
            get
            {
                return fFlaga;
            }
            set
            {
                SetPropertyValue<int>(nameof(Flaga), ref fFlaga, value);
            }
        }
        public ZlomowanieCzesci_SeriaDokumentow Seria
        {
            get
            {
                return fSeria;
            }
            set
            {
                SetPropertyValue<ZlomowanieCzesci_SeriaDokumentow>(nameof(Seria), ref fSeria, value);
            }
        }
        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set
            {
                SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
            }
        }
        [Size(255)]
        public string Numer
        {
            get
            {
                return fNumer;
            }
            set
            {
                SetPropertyValue<string>(nameof(Numer), ref fNumer, value);
            }
        }
        [DisplayName("BDO (prześlij)")]
        public bool BDO_Przeslij
        {
            get
            {
                return fBDO_Przeslij;
            }
            set
            {
                SetPropertyValue<bool>(nameof(BDO_Przeslij), ref fBDO_Przeslij, value);
            }
        }
        [DisplayName("Oddział")]
        public Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get
            {
                return fOddzial;
            }
            set
            {
                SetPropertyValue<Kontrahenci.DefinicjaOddzialu>(nameof(Oddzial), ref fOddzial, value);
            }
        }
        public Magazyn MagazynOdpadow
        {
            get
            {
                return fMagazynOdpadow;
            }
            set
            {
                SetPropertyValue<Magazyn>(nameof(MagazynOdpadow), ref fMagazynOdpadow, value);
            }
        }
        /// <summary>
        /// Reads and writes the same field as MagazynOdpadow. Setting it changes the persistent
        /// warehouse too, but the change is announced under this property's name.
        /// </summary>
        [NonPersistent]
        public Magazyn MagazynOdpadow_Otworz
        {
            get
            {
                return fMagazynOdpadow;
            }
            set
            {
                SetPropertyValue<Magazyn>(nameof(MagazynOdpadow_Otworz), ref fMagazynOdpadow, value);
            }
        }
        public MagazynPojazdy_Czesci Czesc
        {
            get
            {
                return fCzesc;
            }
            set
            {
                SetPropertyValue<MagazynPojazdy_Czesci>(nameof(Czesc), ref fCzesc, value);
            }
        }
        public int IloscCzesci
        {
            get
            {
                return fIloscCzesci;
            }
            set
            {
                SetPropertyValue<int>(nameof(IloscCzesci), ref fIloscCzesci, value);
            }
        }
        public decimal MasaCzesci
        {
            get => fMasaCzesci;
            set
            {
                SetPropertyValue(nameof(MasaCzesci), ref fMasaCzesci, value);
            }
        }
        public int TypZlomowania
        {
            get
            {
                return fTypZlomowania;
            }
            set
            {
                SetPropertyValue<int>(nameof(TypZlomowania), ref fTypZlomowania, value);
            }
        }
        public decimal WartoscNetto
        {
            get => fWartoscNetto;
            set
            {
                SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value);
            }
        }
        public decimal KosztMagazynowy
        {
            get => fKosztMagazynowy;
            set
            {
                SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value);
            }
        }
        public decimal MasaOdpadow
        {
            get => fMasaOdpadow;
            set
            {
                SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value);
            }
        }
        /// <summary>
        /// Aggregated makes the waste items belong to this document, so XPO deletes them along with
        /// it.
        /// </summary>
        [Association("ZlomowanieCzesci-ZlomowanieCzesci_Odpad")]
        [Aggregated]
        public XPCollection<ZlomowanieCzesci_Odpad> Odpady
        {
            get
            {
                return GetCollection<ZlomowanieCzesci_Odpad>(nameof(Odpady));
            }
        }
        /// <summary>
        /// Without a session argument the document is created in XPO's default session.
        /// </summary>
        public ZlomowanieCzesci()
          : base()
        {
        }
        public ZlomowanieCzesci(Session session)
          : base(session)
        {
        }
        public override void AfterConstruction()
        {
            // XPO calls AfterConstruction only for new objects, not for loaded ones, so the issue
            // date defaults to now only on creation.
            fDataWystawienia = DateTime.Now;

            base.AfterConstruction();
        }


        [NonPersistent]
        public List<int> DoUsuniecia
        {
            get
            {
                // The list is created lazily, so the getter never returns null, even after a null
                // has been assigned.
                if (fExtractedFromZlomowanieCzesci_Odpady == null)
                    fExtractedFromZlomowanieCzesci_Odpady = new List<int>();

                return fExtractedFromZlomowanieCzesci_Odpady;
            }

            set
            {
                fExtractedFromZlomowanieCzesci_Odpady = value;
            }
        }
        public void Przelicz()
        {
            // An empty collection gives 0. For example, items of 1.5 and 2.25 give 3.75. The field
            // is assigned directly, so no change notification is raised.
            fMasaOdpadow = this.Odpady.Sum(p => p.IloscTowaru);
        }

        public bool ZapiszMagazyn()
        {
            try
            {
                //1. KOREKTA MAGAZYNU
                // A document read again finds its earlier entry by its source type and Id.
                if (fMagazyn == null && fId != 0)
                    fMagazyn = Session.FindObject<MagazynCzesci_Zapis>(DevExpress.Data.Filtering.CriteriaOperator.Parse("ZrodloDokumentu = 14 And ZrodloDokumentu_Id = ?", fId));
                // The earlier entry is deleted first, so each call leaves one entry for the
                // document.
                if (fMagazyn != null)
                {
                    fMagazyn.Delete();
                    fMagazyn = null;
                }

                //2. DODANIE DO MAGAZYNU - MAGAZYN
                fMagazyn = new MagazynCzesci_Zapis(fCzesc.Session);
                // The entry counts pieces of the part, which is why the unit is "szt.". The other
                // descriptive fields are copied from the part.
                fMagazyn.IloscNaMagazynie = fIloscCzesci;
                fMagazyn.FlagaMagazyn = fCzesc.Flaga;
                fMagazyn.Numer = fCzesc.Identyfikator;
                fMagazyn.Index = fCzesc.KodKreskowy;
                fMagazyn.Nazwa = fCzesc.NazwaCzesci;
                fMagazyn.Miara = "szt.";
                fMagazyn.VAT = fCzesc.VAT;
                fMagazyn.CzyGrupa = false;
                fMagazyn.PelnyOpis = fCzesc.Uwagi;
                fMagazyn.Dostawca = null;
                fMagazyn.Nabywca = null;
                fMagazyn.PZWyszczegolniony = false;
                fMagazyn.PrzyczynaKorekty = 3;
                fMagazyn.CzyAnulowany = false;
                fMagazyn.MagazynPojazdy_Czesci = fCzesc;

                fMagazyn.Oddzial = null;

                // The source type and Id let step 1 find this entry on the next call. For example,
                // document 57 stores ZrodloDokumentu_Id 57. A new document stores 0, and step 1
                // skips the lookup while Id is 0.
                fMagazyn.ZrodloDokumentu = 14;
                fMagazyn.ZrodloDokumentu_Id = fId;

                // Nothing is saved here. The deletion and the new entry stay pending in the
                // session.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user, and the result tells the caller that the stock
                // was not written.
                Program.PokazKomunikat(ex);

                return false;
            }
        }

        public void Drukuj(bool Podglad)
        {
            // The report is filled from this document before it is shown or printed.
            Wydruki_Dodatkowe.ZlomowanieCzesci wydruk = new Wydruki_Dodatkowe.ZlomowanieCzesci();
            wydruk.Przygotuj(this);

            if (Podglad)
            {
                wydruk.ShowPreviewDialog();
            }
            else
            {
                // When no preview is asked for, the printer comes from
                // Classes.Drukarki.ZlomowanieCzesci_Wybierz.
                wydruk.Print(Classes.Drukarki.ZlomowanieCzesci_Wybierz());
            }
        }

        public Dodatki.ViewModel.Blad_ViewModel BDO_Eksportuj()
        {
            // The three out flags are filled by the call but not used afterwards.
            bool wyslijOdwzorowanie = false, wyslijPakunki = false, wyslijZlomowanie = false;

            // The document is sent only when BDO_Przeslij is set. Otherwise null is returned and
            // nothing is sent. The branch must be an Odpady_Plus, or the cast throws.
            if (fBDO_Przeslij)
            {
                return ((Odpady_Plus)fOddzial).BDO_Operacja_Wyslij(out wyslijOdwzorowanie, out wyslijPakunki, out wyslijZlomowanie, fNumer, Odpady);
            }
            else
            {
                return null;
            }
        }
        public Dodatki.ViewModel.Blad_ViewModel BDO_Wycofaj()
        {
            // Unlike the export, withdrawal does not check BDO_Przeslij itself. It passes the flag
            // on along with the module's withdrawal settings and the number.
            return ((Odpady_Plus)fOddzial).BDO_Operacja_Wycofaj(PrzyjeciaHurtowe.ModulBdo.WycofywaniaWysylek, PrzyjeciaHurtowe.ModulBdo.WycofywaniaWlasneNumery, fBDO_Przeslij, fNumer);
        }
    }
}
