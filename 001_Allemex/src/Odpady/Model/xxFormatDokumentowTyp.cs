using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Print format type: Tag names the format family (e.g. "PKT + ODPADY") and Georgia holds
    /// the key it applies to, a warehouse ID as text.
    /// </summary>
    [Persistent("format_dokumentow_typ")]
    public class xxFormatDokumentowTyp : XPLiteObject
    {
        public xxFormatDokumentowTyp() : base() { }
        public xxFormatDokumentowTyp(Session session) : base(session) { }

        int fId;
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        string fTag;
        [Size(255), Persistent("tag")]
        public string Tag { get => fTag; set => SetPropertyValue(nameof(Tag), ref fTag, value); }

        string fGeorgia;
        [Size(255), Persistent("klucz")]
        public string Georgia { get => fGeorgia; set => SetPropertyValue(nameof(Georgia), ref fGeorgia, value); }
    }
}
