using DevExpress.Xpo;

namespace Allemex.Ustawienia
{
    /// <summary>
    /// Customs office dictionary entry (the excise returns name the company's office).
    /// </summary>
    [OptimisticLocking(true)]
    public class UrzadCelny : XPLiteObject
    {
        public UrzadCelny() : base() { }
        public UrzadCelny(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        string fKod;
        [Size(15)]
        public string Kod { get => fKod; set => SetPropertyValue(nameof(Kod), ref fKod, value); }

        string fNazwa;
        [Size(400)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        string fAdres;
        [Size(400)]
        public string Adres { get => fAdres; set => SetPropertyValue(nameof(Adres), ref fAdres, value); }
    }
}
