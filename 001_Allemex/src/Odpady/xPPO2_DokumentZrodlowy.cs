/*
 * A stored link from an xPPO2 document to a document it was made from, one row per source document
 * line. The source is identified by its kind, its Id and its line Id, held as plain values rather
 * than as a reference to another object. The number, issue date and contractor are stored on the
 * link itself, alongside the identifiers.
 */
using System;
using DevExpress.Xpo;
using Allemex.Dodatki;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// The class has no Persistent attribute, so XPO names the table after the class.
    /// </summary>
    [OptimisticLocking(true)]
    public class xPPO2_DokumentZrodlowy : XPLiteObject
    {
        private int fId;
        private xPPO2 fDokument;
        private TypDokumentu fTyp;
        private int fIdDokumentu;
        private int fIdPozycjiDokumentu;
        private string fNumerDokumentu;
        private DateTime fDataWystawienia;
        private xKontrahent fKontrahent;

        public xPPO2_DokumentZrodlowy(Session session) : base(session)
        {
        }

        public xPPO2_DokumentZrodlowy()
        {
        }

        public override void AfterConstruction()
        {
        }

        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }
        
        /// <summary>
        /// The many side of the xPPO2 association, and the association name must match the one on
        /// xPPO2.
        /// </summary>
        [Association("xPPO2-xPPO2_DokumentZrodlowy")]
        [DisplayName("Dokument")]
        public xPPO2 Dokument
        {
            get => fDokument;
            set => SetPropertyValue(nameof(Dokument), ref fDokument, value);
        }
        
        /// <summary>
        /// Together with IdDokumentu, this is needed to find the source, because a bare Id can
        /// belong to documents of several kinds.
        /// </summary>
        public TypDokumentu Typ
        {
            get => fTyp;
            set => SetPropertyValue(nameof(Typ), ref fTyp, value);
        }

        public int IdDokumentu
        {
            get => fIdDokumentu;
            set => SetPropertyValue(nameof(IdDokumentu), ref fIdDokumentu, value);
        }
        
        /// <summary>
        /// The Id of the source line, zero when unset.
        /// </summary>
        [DisplayName("IdPozycjiDokumentu")]
        public int IdPozycjiDokumentu
        {
            get => fIdPozycjiDokumentu;
            set => SetPropertyValue(nameof(IdPozycjiDokumentu), ref fIdPozycjiDokumentu, value);
        }
        
        /// <summary>
        /// Stored here so the link can be shown without loading the source document.
        /// </summary>
        [Size(255)]
        public string NumerDokumentu
        {
            get => fNumerDokumentu;
            set => SetPropertyValue(nameof(NumerDokumentu), ref fNumerDokumentu, value);
        }
        
        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
        }

        public xKontrahent Kontrahent
        {
            get => fKontrahent;
            set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value);
        }
    }
}
