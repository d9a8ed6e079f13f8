/*
 * Stores contractor groups, each with a name and an ARGB colour kept as four bytes, and merges
 * groups that share a name. Setting the name on a new object that is not loading calls
 * PoprawGrupy. PoprawGrupy walks every stored group and uses Znajdz to find the first same-named
 * group with a positive Id. Contractors from any other group of that name are moved to it by
 * direct SQL, and the duplicate row is deleted.
 */
using System.Linq;
using DevExpress.Xpo;
using System.Drawing;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci
{
    [Persistent("grupa_kontrahentow"), OptimisticLocking]
    public class GrupaKontrahentow : XPLiteObject
    {
        int fId;
        string fNazwaGrupy;
        byte fKolor_A;
        byte fKolor_R;
        byte fKolor_G;
        byte fKolor_B;

        public GrupaKontrahentow()
            : base()
        {
        }

        public GrupaKontrahentow(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }


        [Key(true),Persistent("id")]
        public int Id { get { return fId; } set { fId = value; } }

        [Persistent("nazwa_grupy")]
        [Size(255)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set
            {

                fNazwaGrupy = value;


                    // IsLoading is true while XPO fills the object from the store, so loaded rows
                    // never start a merge. PoprawGrupy opens its own UnitOfWork, so it sees stored
                    // rows, not this unsaved object.
                    if (!IsLoading && Session.IsNewObject(this))
                        PoprawGrupy();

            }
        }

        public byte Kolor_A { get { return fKolor_A; } set { fKolor_A = value; } }

        public byte Kolor_R { get { return fKolor_R; } set { fKolor_R = value; } }

        public byte Kolor_G { get { return fKolor_G; } set { fKolor_G = value; } }

        public byte Kolor_B { get { return fKolor_B; } set { fKolor_B = value; } }

        [NonPersistent]
        public Color Kolor { get { return Color.FromArgb(fKolor_A, fKolor_R, fKolor_G, fKolor_B); } }

        public override string ToString()
        {
            return NazwaGrupy;
        }


        public static void PoprawGrupy()
        {
            using (UnitOfWork SS = new UnitOfWork())
            {
                XPCollection<GrupaKontrahentow> Grupy = new XPCollection<GrupaKontrahentow>(SS);

                foreach (GrupaKontrahentow Grupa in Grupy)
                {
                    GrupaKontrahentow BazowaGrupa = Znajdz(SS, Grupa.NazwaGrupy);

                    // The Id comparison stops a group merging with itself. For example, groups 3
                    // and 7 share a name and Znajdz returns 3: group 7's contractors move to 3 and
                    // row 7 is deleted, while group 3 finds itself and is skipped.
                    if ((BazowaGrupa != null) && (BazowaGrupa.Id > 0) && (BazowaGrupa.Id != Grupa.Id))
                    {
                        SS.ExecuteNonQuery("update kontrahenci set id_grupy=" + BazowaGrupa.Id + " where id_grupy=" + Grupa.Id);
                        SS.ExecuteNonQuery("delete from grupa_kontrahentow where id=" + Grupa.Id);

                        Grupa.Id = BazowaGrupa.Id;

                    }
                }
            }
        }

        public static GrupaKontrahentow Znajdz(Session Sesja, string Nazwa)
        {
            XPCollection<GrupaKontrahentow> Grupy = new XPCollection<GrupaKontrahentow>(Sesja);

            Grupy.Filter = new DevExpress.Data.Filtering.BinaryOperator(nameof(GrupaKontrahentow.NazwaGrupy), Nazwa);

            foreach (GrupaKontrahentow Grupa in Grupy)
            {
                // The first match with a positive Id in collection order is returned; null means
                // no stored group has that name.
                if (Grupa.Id > 0)
                    return Grupa;
            }

            return null;
        }

        public static XPCollection<GrupaKontrahentow> GenerujListe(Session Sesja)
        {
            XPCollection<GrupaKontrahentow> Grupy = new XPCollection<GrupaKontrahentow>(Sesja);

            // Only Ids greater than 1 pass, so with groups 1, 2 and 3 the list holds 2 and 3.
            Grupy.Filter = new DevExpress.Data.Filtering.BinaryOperator(nameof(GrupaKontrahentow.Id), 1, DevExpress.Data.Filtering.BinaryOperatorType.Greater);

            return Grupy;
        }

        public static void Wybierz(ComboBoxEdit Lista, GrupaKontrahentow Grupa)
        {
            Controls.GeneratorListyUniwersalnej.PolaczCzytnik(Lista, p => true);

            Lista.SelectedItem = Grupa;
        }

        public static void Wybierz(ComboBoxEdit Lista, int Grupa)
        {
            Controls.GeneratorListyUniwersalnej.PolaczCzytnik(Lista, p => true);

            Controls.GeneratorListyUniwersalnej.Wybierz(Lista, p => p.Id == Grupa);
        }


    }
}
