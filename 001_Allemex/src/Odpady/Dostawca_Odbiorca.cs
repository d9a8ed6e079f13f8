using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The client (supplier or recipient) whose vehicle takes a container: a container's Samochod
    /// is its Id. Its report group (GrupaRaportu) is what the container printouts group it by.
    /// </summary>
    [OptimisticLocking(true)]
    public class Dostawca_Odbiorca : XPLiteObject
    {
        public Dostawca_Odbiorca() : base() { }
        public Dostawca_Odbiorca(Session session) : base(session) { }

        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        private string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        private string fGrupaRaportu;
        [Size(255)]
        public string GrupaRaportu { get { return fGrupaRaportu; } set { SetPropertyValue(nameof(GrupaRaportu), ref fGrupaRaportu, value); } }

        public override string ToString() => Nazwa;
    }
}
