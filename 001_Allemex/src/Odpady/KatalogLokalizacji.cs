using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// An entry of the catalogue of storage locations: its code and what kind of place it is. A
    /// container of a warehouse points at its entry (Kontener.LokalizacjaObj); a weighing ticket line
    /// names the containers picked up, replaced and returned by their entries.
    /// </summary>
    [OptimisticLocking(true)]
    public class KatalogLokalizacji : XPLiteObject
    {
        public enum TypLokalizacjiEnum
        {
            Kontener
        }

        public KatalogLokalizacji(Session session) : base(session) { }

        public KatalogLokalizacji() { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fKod;
        [Size(255)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); }
        }

        TypLokalizacjiEnum fTypLokalizacji;
        public TypLokalizacjiEnum TypLokalizacji
        {
            get { return fTypLokalizacji; }
            set { SetPropertyValue<TypLokalizacjiEnum>(nameof(TypLokalizacji), ref fTypLokalizacji, value); }
        }
    }
}
