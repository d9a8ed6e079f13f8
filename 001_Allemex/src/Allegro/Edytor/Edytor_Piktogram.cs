using DevExpress.Xpo;

namespace Allemex.Allegro.Edytor
{
    /// <summary>
    /// Stored picture (pictogram) of the template editor: the editor lists them by name, the user
    /// drags one onto a section's picture slot (SzablonAukcji_Sekcja.Obraz_1/Obraz_2).
    /// Obraz holds the picture's raw bytes.
    /// </summary>
    [OptimisticLocking(true)]
    public class Edytor_Piktogram : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(@"Id", ref fId, value); }
        }

        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(@"Nazwa", ref fNazwa, value); }
        }

        private byte[] fObraz;
        [Size(SizeAttribute.Unlimited)]
        public byte[] Obraz
        {
            get { return fObraz; }
            set { SetPropertyValue(@"Obraz", ref fObraz, value); }
        }

        public Edytor_Piktogram(Session session) : base(session) { }

        public Edytor_Piktogram() : base() { }
    }
}
