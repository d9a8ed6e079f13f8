/*
 * Holds one parameter as five read-write properties, each stored directly in its own private field
 * with no validation or conversion, so any value given, including null for the string properties,
 * is kept as is.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace Allemex.Allegro.ViewModel
{
    public class Parametr_ViewModel
    {
        public int IdParametru
        {
            get { return fIdParametru; }
            set { fIdParametru = value; }
        }
        private int fIdParametru;
        public string Nazwa
        {
            get { return fNazwa; }
            set { fNazwa = value; }
        }
        private string fNazwa;
        public int Typ
        {
            get { return fTyp; }
            set { fTyp = value; }
        }
        private int fTyp;
        public string Wartosc
        {
            get { return fWartosc; }
            set { fWartosc = value; }
        }
        private string fWartosc;
        public string OpisWartosci
        {
            get { return fOpisWartosci; }
            set { fOpisWartosci = value; }
        }
        private string fOpisWartosci;
        /// <summary>
        /// Always returns null and reads none of the stored fields, so callers get no FieldsValue
        /// and must handle null.
        /// </summary>
        public Allemex.Allegro.pl.allegro.webapi.FieldsValue Pobierz()
        {
            return null;
        }
    }
}
