using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace Allemex.Allegro.ViewModel
{
    /// <summary>
    /// View model for one listing parameter, with its number, name, type, value and value
    /// description as separate properties.
    /// </summary>
    public class Parametr_ViewModel
    {
        public int IdParametru
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        public string Nazwa
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public int Typ
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        public string Wartosc
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public string OpisWartosci
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        /// <summary>
        /// Returns the parameter in the FieldsValue form of the marketplace web service proxy,
        /// which is the form used when an offer is sent.
        /// </summary>
        public Allemex.Allegro.pl.allegro.webapi.FieldsValue Pobierz()
        {
            return null;
        }
    }
}
