/*
 * Plain in-memory holder, not an XPO object, with a number, an issue date, two integer ids and
 * three untyped lists. Nothing here saves, loads or validates it.
 */
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Collections;

namespace Allemex.Odpady
{
    public class ZaswiadczenieSprzet
    {
        /// <summary>
        /// ArrayList accepts any element type, so readers must cast to whatever type was put in.
        /// </summary>
        private System.Collections.ArrayList lista_unieszkodliwiajacych = null;
        private System.Collections.ArrayList lista_recyklerow = null;
        private System.Collections.ArrayList lista_odzyskujacych = null;
        public System.Collections.ArrayList Unieszkodliwiajacy
        {
            get { return lista_unieszkodliwiajacych; }
            set { lista_unieszkodliwiajacych = value; }
        }
        public System.Collections.ArrayList Recyklerzy
        {
            get { return lista_recyklerow; }
            set { lista_recyklerow = value; }
        }
        public System.Collections.ArrayList Odzyskujacy
        {
            get { return lista_odzyskujacych; }
            set { lista_odzyskujacych = value; }
        }

        /// <summary>
        /// The ids default to 0, and the number to an empty string, until set.
        /// </summary>
        private int id = 0;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string numer = "";
        public string Numer
        {
            get { return numer; }
            set { numer = value; }
        }

        /// <summary>
        /// Starts at Data.Null rather than at DateTime's default value.
        /// </summary>
        private DateTime data_wystawienia = Data.Null;
        public DateTime DataWystawienia
        {
            get { return data_wystawienia; }
            set { data_wystawienia = value; }
        }

        private int id_wprowadzajacego = 0;
        public int IdWprowadzajacego
        {
            get { return id_wprowadzajacego; }
            set { id_wprowadzajacego = value; }
        }

        private int id_organizacji_odzysku = 0;
        public int IdOrganizacjiOdzysku
        {
            get { return id_organizacji_odzysku; }
            set { id_organizacji_odzysku = value; }
        }

        /// <summary>
        /// Creates the three lists empty, so a new object never hands out null lists; the setters
        /// can still replace them with null.
        /// </summary>
        public ZaswiadczenieSprzet()
        {
            lista_odzyskujacych = new System.Collections.ArrayList();
            lista_unieszkodliwiajacych = new System.Collections.ArrayList();
            lista_recyklerow = new System.Collections.ArrayList();
        }
    }
}
