using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes XPO detect concurrent edits. Saving a document that another session
    /// changed after it was loaded fails instead of overwriting the other change.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_dpo")]
    public class DPO : XPLiteObject
    {
        #region Fields

        int fId;
        DPOSeria fSeria;
        Allemex.Ustawienia.xPieczatka fFirma;
        DateTime fDataWystawienia;
        string fNumer;
        string fDecyzja;
        Decyzja fAktywnaDecyzja;
        Kontrahenci.xKontrahent fKontrahent;
        Kontrahenci.xKontrahent fWprowadzajacy;
        string fKomentarz;
        string fRok;
        bool fTylkoGospodarstwoDomowe;

        #endregion

        #region Constructors

        /// <summary>
        /// XPO uses the parameterless constructor for the default session. Code that belongs to a
        /// specific unit of work should use the session constructor so the object is saved with
        /// that unit.
        /// </summary>
        public DPO()
            : base()
        {
        }

        /// <summary>
        /// XPO calls this constructor when loading rows from dokumenty_dpo, so it must not change
        /// persistent state.
        /// </summary>
        public DPO(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        #endregion

        #region XPLiteObject

        /// <summary>
        /// Defaults for a new document belong after the base call. XPO calls this only for newly
        /// created objects, not for ones loaded from the database.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion

        #region Funkcje statyczne

        /// <summary>
        /// Walks every stored document through the shared DataLayer.UnitOfWork. The collection
        /// loads all rows of dokumenty_dpo into that unit, so cost grows with the table size. Any
        /// change made by Sprawdz stays pending until that unit of work is committed.
        /// </summary>
        public static void SprawdzWydruki()
        {
            foreach (DPO d in new XPCollection<DPO>(Sesja.Instancja))
                d.Sprawdz();
        }

        #endregion

        #region Methods

        public void Sprawdz()
        {
        }

        #region Wyliczane pola

        public decimal PobierzWartoscOdzysku(int typ_odpadu, int typ_odzysku)
        {
            return 0;
        }

        /// <summary>
        /// The NonPersistent per-material amounts have no column in dokumenty_dpo. They are
        /// read-only values for printouts and are never written back, so changing them needs no
        /// schema change.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public decimal Szklo_Przyjete
        {
            get
            {
                return 0;
            }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Szklo_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal TworzywaSztuczne_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Papier_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Aluminium_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Stal_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Metale_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Drewno_LacznyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_Przyjete
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_RecyklingMaterialu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_InneFormyRecyklingu
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_LacznyRecykling
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_Wspolspalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_Spalarnie
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_InnyOdzysk
        {
            get { return 0; }
        }

        [NonPersistent]
        [Delayed]
        public decimal Razem_LacznyOdzysk
        {
            get { return 0; }
        }

        #endregion

        #region Wyliczane pola typu Wielomaterialowe

        /// <summary>
        /// Unlike the per-material amounts above, the multi-material and other entries declare
        /// setters. Binding or printing code can assign them without an error, but nothing assigned
        /// is stored.
        /// </summary>
        [Delayed]
        [NonPersistent]
        public string Wielomaterialowe_Nazwa
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public string Wielomaterialowe_NazwaRodzaju
        {
            get { return null; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Wielomaterialowe_Przyjete
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Wielomaterialowe_RecyklingMaterialu
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Wielomaterialowe_InneFormyRecyklingu
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Wielomaterialowe_LacznyRecykling
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Wielomaterialowe_Wspolspalarnie
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Wielomaterialowe_Spalarnie
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Wielomaterialowe_InnyOdzysk
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Wielomaterialowe_LacznyOdzysk
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Pozostale_Przyjete
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Pozostale_RecyklingMaterialu
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Pozostale_InneFormyRecyklingu
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Pozostale_LacznyRecykling
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Pozostale_Wspolspalarnie
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Pozostale_Spalarnie
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Pozostale_InnyOdzysk
        {
            get { return 0; }
            set { }
        }

        [Delayed]
        [NonPersistent]
        public decimal Pozostale_LacznyOdzysk
        {
            get { return 0; }
            set { }
        }

        #endregion

        public void PrzypiszWartoscOdzysku(int typ_odpadu, int typ_odzysku, decimal wartosc)
        {
        }

        #region Opcje rejestru

        /// <summary>
        /// Key(true) makes the database generate the identifier on first save. Before that the
        /// value is the default 0, so 0 must not be relied on to find a document.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        /// <summary>
        /// Stored in column id_serii. Renaming this attribute or the column breaks loading of
        /// existing rows.
        /// </summary>
        [Persistent("id_serii")]
        public DPOSeria Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// Without a Persistent attribute, XPO names the column after the property. Renaming the
        /// property therefore renames the expected column.
        /// </summary>
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue("Firma", ref fFirma, value); }
        }

        /// <summary>
        /// Stored in column data_wystawienia, separately from Rok below. Nothing here keeps the two
        /// consistent.
        /// </summary>
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        /// <summary>
        /// Size(255) sets the column width when XPO creates the schema. Longer values may be
        /// rejected or cut off by the database.
        /// </summary>
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        /// <summary>
        /// The text Decyzja and the AktywnaDecyzja reference below are independent fields. Setting
        /// one does not update the other.
        /// </summary>
        [Size(255)]
        public string Decyzja
        {
            get { return fDecyzja; }
            set { SetPropertyValue("Decyzja", ref fDecyzja, value); }
        }

        public Decyzja AktywnaDecyzja
        {
            get { return fAktywnaDecyzja; }
            set { SetPropertyValue("AktywnaDecyzja", ref fAktywnaDecyzja, value); }
        }

        /// <summary>
        /// Stored in column kontrahent_id. Wprowadzajacy points to the same contractor type but
        /// uses its own column.
        /// </summary>
        [Persistent("kontrahent_id")]
        public Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }

        public Kontrahenci.xKontrahent Wprowadzajacy
        {
            get { return fWprowadzajacy; }
            set { SetPropertyValue("Wprowadzajacy", ref fWprowadzajacy, value); }
        }

        [Size(255)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }

        /// <summary>
        /// Rok is kept as text up to 10 characters, not as a number. Comparisons and sorting on it
        /// are therefore textual.
        /// </summary>
        [Size(10)]
        public string Rok
        {
            get { return fRok; }
            set { SetPropertyValue("Rok", ref fRok, value); }
        }

        /// <summary>
        /// The display name only affects how the field appears in the UI. The column name still
        /// comes from the property name.
        /// </summary>
        [DisplayName("TylkoGospodarstwoDomowe")]
        public bool TylkoGospodarstwoDomowe
        {
            get { return fTylkoGospodarstwoDomowe; }
            set { SetPropertyValue("TylkoGospodarstwoDomowe", ref fTylkoGospodarstwoDomowe, value); }
        }

        #endregion

        #region Przyjęcia

        /// <summary>
        /// Aggregated means the received items belong to this document. Deleting the document
        /// deletes them too, and they are saved together with it. The association name must match
        /// the one declared on DPOPozycjaPrzyjecie.
        /// </summary>
        [Aggregated, Association("DPO-DPOPozycjaPrzyjecie")]
        public XPCollection<DPOPozycjaPrzyjecie> Przyjecia { get { return GetCollection<DPOPozycjaPrzyjecie>("Przyjecia"); } }

        #endregion
        #region Odzyski

        /// <summary>
        /// The recovery items are aggregated the same way, so their lifetime follows the document.
        /// The name "DPO-DPOPozycjaOdzysk" must be identical on the DPOPozycjaOdzysk side, or XPO
        /// cannot pair the two ends.
        /// </summary>
        [Aggregated, Association("DPO-DPOPozycjaOdzysk")]
        public XPCollection<DPOPozycjaOdzysk> PozycjeOdzysku { get { return GetCollection<DPOPozycjaOdzysk>("PozycjeOdzysku"); } }

        #endregion

        #region Metody statyczne

        //STATIC
        public static void Popraw()
        {
        }

        //INSTANCE
        public void Drukuj(bool Podglad, string UUID, string Oznaczenie, string Przeznaczenie)
        {
        }
        #endregion
        #endregion
    }
}
