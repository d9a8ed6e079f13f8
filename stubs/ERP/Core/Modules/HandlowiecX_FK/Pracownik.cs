// Stand-in for the ERP library's salesman record (Core.Modules.HandlowiecX_FK.Pracownik): the name fields the reports show.
using DevExpress.Xpo;

namespace Core.Modules.HandlowiecX_FK
{
    public class Pracownik : XPLiteObject
    {
        public Pracownik(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
    }
}
