using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A print format a document can be given (its TypWydruku is this key); UUID names the user
    /// templates (xKontrolaWydrukow) of the format.
    /// </summary>
    [Persistent("formaty_wydrukow")]
    public class xFormatWydrukow : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fUUID;

        public xFormatWydrukow() { }

        public xFormatWydrukow(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        public string Nazwa
        {
            get => fNazwa;
            set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
        }

        public string UUID
        {
            get => fUUID;
            set => SetPropertyValue(nameof(UUID), ref fUUID, value);
        }
    }
}
