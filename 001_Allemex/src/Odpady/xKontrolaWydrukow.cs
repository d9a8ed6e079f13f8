using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A user print template on offer for a print format: where it is downloaded from (URL), the
    /// format it belongs to (UUIDFormatWydruku) and whether the warehouse documents print with it
    /// (FlagaMagazyn).
    /// </summary>
    [Persistent("kontrola_wydrukow")]
    public class xKontrolaWydrukow : XPLiteObject
    {
        int fId;
        string fUUID;
        string fUUIDFormatWydruku;
        string fURL;
        bool fFlagaMagazyn;
        int? fGCRecord;

        public xKontrolaWydrukow() { }

        public xKontrolaWydrukow(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        public string UUID
        {
            get => fUUID;
            set => SetPropertyValue(nameof(UUID), ref fUUID, value);
        }

        public string UUIDFormatWydruku
        {
            get => fUUIDFormatWydruku;
            set => SetPropertyValue(nameof(UUIDFormatWydruku), ref fUUIDFormatWydruku, value);
        }

        [Size(SizeAttribute.Unlimited)]
        public string URL
        {
            get => fURL;
            set => SetPropertyValue(nameof(URL), ref fURL, value);
        }

        public bool FlagaMagazyn
        {
            get => fFlagaMagazyn;
            set => SetPropertyValue(nameof(FlagaMagazyn), ref fFlagaMagazyn, value);
        }

        /// <summary>Set when the template was withdrawn; null while it is in use.</summary>
        public int? GCRecord
        {
            get => fGCRecord;
            set => SetPropertyValue(nameof(GCRecord), ref fGCRecord, value);
        }
    }
}
