using DevExpress.Xpo;

namespace Allemex.Allegro.Edytor
{
    /// <summary>
    /// Section with one picture (the listing's header picture): the kind the editor's
    /// "add section" button creates.
    /// </summary>
    public class SzablonAukcji_Sekcja_ObrazOgloszenia_1 : SzablonAukcji_Sekcja
    {
        public SzablonAukcji_Sekcja_ObrazOgloszenia_1(Session session) : base(session) { }

        public SzablonAukcji_Sekcja_ObrazOgloszenia_1() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            RodzajSekcji = Edytor_RodzajSekcji.Obraz_1;
        }
    }
}
