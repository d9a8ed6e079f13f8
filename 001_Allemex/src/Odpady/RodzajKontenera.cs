using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.Linq;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public class RodzajKontenera : XPLiteObject
    {
        private int fId;
        private string fNazwa;

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        public RodzajKontenera(Session session) : base(session) { }
        public RodzajKontenera() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            return Nazwa;
        }

        public static XPCollection<RodzajKontenera> GenerujListe(Session Sesja)
        {
            return new XPCollection<RodzajKontenera>(Sesja);
        }

        /// <summary>
        /// Matching by Id finds the item even when the combo holds a copy from another session.
        /// With no match the selection stays.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, RodzajKontenera Rodzaj)
        {
                RodzajKontenera xWybrany = Lista.Properties.Items.OfType<RodzajKontenera>().FirstOrDefault(p => p.Id == Rodzaj.Id);
                if (xWybrany != null)
                {
                    Lista.SelectedItem = xWybrany;
                }
        }
    }
}
