/*
 * Persists a file record tied to a document: its document type, a document string, the file name,
 * a UUID, a deleted flag, a creation stamp and a free-text description. The description alone is
 * loaded lazily, separate from the other columns. Plik_Okno fills the name and description of one
 * record and stores it.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Optimistic locking makes a save fail when the row was changed meanwhile in another session.
    /// </summary>
    [OptimisticLocking(true)]
    public class Plik : XPLiteObject
    {
        public Plik(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Without a session, the object is bound to XPO's default session.
        /// </summary>
        public Plik()
        {
        }
        public override void AfterConstruction()
        {
        }

        public static XPCollection<Plik> GenerujListe(Session Sesja, TypDokumentu Typ, String Dokument)
        {
            return (null);
        }

        private int fId;
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue("Id", ref fId, value);
        }

        private TypDokumentu fTypDokumentu;
        /// <summary>
        /// DisplayName gives the caption shown for the property in place of its code name.
        /// </summary>
        [DisplayName("Typ dokumentu")]
        public TypDokumentu TypDokumentu
        {
            get => fTypDokumentu;
            set => SetPropertyValue("TypDokumentu", ref fTypDokumentu, value);
        }

        private DateTime fDataUtworzenia;
        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get => fDataUtworzenia;
            set => SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value);
        }

        private String fUtworzyl;
        [Size(255)]
        [DisplayName("Utworzył")]
        public String Utworzyl
        {
            get => fUtworzyl;
            set => SetPropertyValue("Utworzyl", ref fUtworzyl, value);
        }

        private String fUUID;
        [Size(255)]
        public String UUID
        {
            get => fUUID;
            set => SetPropertyValue("UUID", ref fUUID, value);
        }

        private String fDokument;
        [Size(255)]
        public String Dokument
        {
            get => fDokument;
            set => SetPropertyValue("Dokument", ref fDokument, value);
        }

        private String fNazwaPliku;
        /// <summary>
        /// Up to 512 characters, twice the limit of the other string columns.
        /// </summary>
        [Size(512)]
        public String NazwaPliku
        {
            get => fNazwaPliku;
            set => SetPropertyValue("NazwaPliku", ref fNazwaPliku, value);
        }

        private bool fUsuniety;
        public bool Usuniety
        {
            get => fUsuniety;
            set => SetPropertyValue("Usuniety", ref fUsuniety, value);
        }

        /// <summary>
        /// Delayed keeps this unlimited-size text out of normal loads. It is fetched only when Opis
        /// is first read, so loading many records does not pull every description.
        /// </summary>
        [Delayed]
        [Size(SizeAttribute.Unlimited)]
        public String Opis
        {
            get { return GetDelayedPropertyValue<String>("Opis"); }
            set { SetDelayedPropertyValue<String>("Opis", value); }
        }
    }
}
