using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A disposal method of the dictionary the protocols' waste lines pick from: its code (for
    /// example zR12, storage before recovery) and description.
    /// </summary>
    public class MetodaUnieszkodliwiania : XPLiteObject
    {
        public MetodaUnieszkodliwiania() : base() { }
        public MetodaUnieszkodliwiania(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        string fKod;
        [Size(10)]
        public string Kod { get { return fKod; } set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); } }

        string fOpis;
        [Size(500)]
        public string Opis { get { return fOpis; } set { SetPropertyValue<string>(nameof(Opis), ref fOpis, value); } }
    }
}
