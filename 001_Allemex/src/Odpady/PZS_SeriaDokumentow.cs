/*
 * Holds PZS document series in table dokumenty_pzs_ustawienia; its one method, UtworzDomyslne,
 * deletes the row with Id 1 and writes a starter series with that key, a name built from Messages
 * and a counter starting at 1.
 */
using DevExpress.Xpo;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using Allemex.Odpady.Model;

namespace Allemex.Odpady
{
    [Persistent("dokumenty_pzs_ustawienia")]
    [OptimisticLocking(true)]
    public partial class PZS_SeriaDokumentow : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        /// <summary>
        /// Seria and Nazwa have no Persistent attribute, so XPO names their columns after the
        /// properties.
        /// </summary>
        string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>(nameof(Seria), ref fSeria, value); }
        }
        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }
        int fKolejnyNumer;
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }
        /// <summary>
        /// New objects start flagged as default, including the starter row below.
        /// </summary>
        bool fDomyslna = true;
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>(nameof(Domyslna), ref fDomyslna, value); }
        }
        public PZS_SeriaDokumentow() : base() { }
        public PZS_SeriaDokumentow(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// UtworzDomyslne - utworzenie listy serii dokumentow domyślnych
        /// </summary>
        public static void UtworzDomyslne()
        {
            Sesja.UseIdentityForKeyProperty = false;
            // Removes an earlier row with key 1 by raw SQL so the insert below does not meet an
            // existing key.
            Sesja.Instancja.ExecuteQuery("DELETE FROM dokumenty_pzs_ustawienia WHERE Id=1");

            //wszystkie odpady magazynowe oddajemy do magazynow i na wadze oddajemy jako magazynowe
            PZS_SeriaDokumentow Seria = new PZS_SeriaDokumentow();
            Seria.Id = 1;
            // The series code reuses Messages.PZ_O, the same text that the PZOdpady starter series
            // uses.
            Seria.Nazwa = Messages.PZS + " " + Messages.Odpady + " " + Messages.Magazynowe;
            Seria.Seria = Messages.PZ_O;
            Seria.KolejnyNumer = 1;
            // Built with the parameterless constructor, so Save stores it in XPO's default
            // session.
            Seria.Save();
        }
    }
}
