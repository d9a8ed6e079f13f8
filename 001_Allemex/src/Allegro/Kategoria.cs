/*
 * Keeps a category tree as XPO rows, each linking to its parent through Nadrzedna, with flags for
 * favourite and displayed categories. PobierzDane looks up a category's name by its Identyfikator.
 * Lokalizacja, also exposed as the computed Sciezka, walks parent links up to the root to build a
 * path string.
 */
using System.Linq;
using DevExpress.Xpo;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Allegro
{
    /// <summary>
    /// With optimistic locking, XPO refuses to save a row that another session changed after it was
    /// loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Kategoria : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private Kategoria fNadrzedna;
        public Kategoria Nadrzedna
        {
            get { return fNadrzedna; }
            set { SetPropertyValue<Kategoria>("Nadrzedna", ref fNadrzedna, value); }
        }

        private string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        private int fIdentyfikator;
        public int Identyfikator
        {
            get { return fIdentyfikator; }
            set { SetPropertyValue<int>("Identyfikator", ref fIdentyfikator, value); }
        }

        private bool fUlubiona;
        public bool Ulubiona
        {
            get { return fUlubiona; }
            set { SetPropertyValue<bool>("Ulubiona", ref fUlubiona, value); }
        }

        private bool fWyswietlana;
        public bool Wyswietlana
        {
            get { return fWyswietlana; }
            set { SetPropertyValue<bool>("Wyswietlana", ref fWyswietlana, value); }
        }

        public Kategoria(Session session) : base(session) { }
        public Kategoria() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        public static string PobierzDane(Session Sesja, int Identyfikator)
        {
            // Any exception from the query is swallowed, so a failed lookup and a missing category
            // both return an empty string.
            try
            {
                var lista = new XPQuery<Kategoria>(Sesja);
                // If several categories share an Identyfikator, only the first match is used.
                var kategoria = lista.Where(p => p.Identyfikator == Identyfikator).FirstOrDefault();
                if (kategoria != null)
                {
                    return kategoria.Nazwa;
                }
            }
            catch { }
            return "";
        }

        [NonPersistent]
        [Delayed]
        public string Sciezka
        {
            // The path is recomputed on every read and never stored.
            get { return Lokalizacja(); }
        }

        public override string ToString()
        {
            return Nazwa;
        }

        public string Lokalizacja()
        {
            string lokalizacja = Nazwa;
            Kategoria nkat = Nadrzedna;
            // Each step prepends the parent's name: for C under B under root A, the value goes
            // "C", then "B>C", then "A>B>C". The parent chain must end in null, or the loop never
            // exits.
            while (nkat != null)
            {
                lokalizacja = nkat.Nazwa + ">" + lokalizacja;
                nkat = nkat.Nadrzedna;
            }
            return lokalizacja;
        }
    }
}
