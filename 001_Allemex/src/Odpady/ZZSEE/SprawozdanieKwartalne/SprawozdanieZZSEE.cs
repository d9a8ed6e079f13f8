/*
 * Answers equipment mass queries for report groups, keyed by group and kind strings, through one
 * shared method, PobierzMase, which the three named queries call with a fixed source code (1, 3 or
 * 4) and the collected flag set to false. As written, every mass query yields 0 and the group
 * count is 0. Both the indexer and ZnajdzGrupe return null. DodajSprzet and Sortuj change no
 * state, and Wyczysc only empties the private group list.
 */
using System.Collections;
using System.Windows.Forms;

namespace Allemex.Odpady.ZZSEE.SprawozdanieKwartalne
{
    public class SprawozdanieZZSEE
    {
        /// <summary>
        /// Private list of groups; Wyczysc is the only member that reads or changes it.
        /// </summary>
        private ArrayList lista_grup = new ArrayList();



        /// //////////////////////////////////////////////////////////////////////////
        public SprawozdanieZZSEE()
        {

        }

        /// //////////////////////////////////////////////////////////////////////////
        public void Sortuj()
        {
        }


        /// //////////////////////////////////////////////////////////////////////////
        ///<summary>
        /// Метод возвращает суммарную массу принятого оборудования данной группы.
        ///</summary>
        public decimal PobierzMasePrzyjetych(string grupa, string rodzaj)
        {
            // Source code 1 is passed, so PobierzMasePrzyjetych("1", "x") forwards as
            // PobierzMase("1", "x", 1, false).
            return PobierzMase(grupa, rodzaj, 1, false);
        }

        /// //////////////////////////////////////////////////////////////////////////
        ///<summary>
        /// Метод возвращает суммарную массу переработанного оборудования данной группы.
        ///</summary>
        public decimal PobierzMasePrzetworzonych(string grupa, string rodzaj)
        {
            // Same route, with source code 3.
            return PobierzMase(grupa, rodzaj, 3, false);
        }

        /// //////////////////////////////////////////////////////////////////////////
        ///<summary>
        /// Метод возвращает суммарную массу оборудования, направленного на ponowne 
        /// przetworzenie данной группы.
        ///</summary>
        public decimal PobierzMaseDoPonownego(string grupa, string rodzaj)
        {
            // Same route, with source code 4; none of the three wrappers passes zbierane as true.
            return PobierzMase(grupa, rodzaj, 4, false);
        }

        /// //////////////////////////////////////////////////////////////////////////
        public decimal PobierzMase(string grupa, string rodzaj, int zrodlo, bool zbierane)
        {
            // Ignores all four arguments, so any group, kind or source, including null or unknown
            // values, gives 0.0.
            return 0.0M;
        }


        /// //////////////////////////////////////////////////////////////////////////
        public int LiczbaGrup
        {
            get
            {
                // Fixed at 0 whatever lista_grup holds, so a loop from 0 to LiczbaGrup over the
                // indexer runs no times.
                return 0;
            }
        }

        /// //////////////////////////////////////////////////////////////////////////
        public void Wyczysc()
        {
            this.lista_grup.Clear();
        }

        /// //////////////////////////////////////////////////////////////////////////
        public GrupaSprawozdzania this[int indeks]
        {
            get
            {
                // Any index, even a negative one, returns null rather than throwing.
                return null;
            }
        }

        /// //////////////////////////////////////////////////////////////////////////
        public GrupaSprawozdzania ZnajdzGrupe(string numer, string nazwa)
        {
            // Returns null for every number and name, so callers must check for null before using
            // the group.
            return null;
        }

        /// //////////////////////////////////////////////////////////////////////////
        public void DodajSprzet(
            string numer_grupy, string nazwa_grupy,
            string numer_rodzaju, string nazwa_rodzaju,
            int zrodlo,
            decimal masa_zebranego, decimal masa_przekazanego,
            decimal masa_przetworzonego, decimal masa_do_ponownego)
        {

        }
    }
}
