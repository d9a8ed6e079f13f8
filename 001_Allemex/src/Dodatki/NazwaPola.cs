/*
 * Attribute carrying a name given by its single constructor argument; it can be placed on any
 * target, more than once, and is not inherited. Both static lookups return the passed attribute
 * string unchanged.
 */
using System;
using System.Linq;

namespace Allemex.Dodatki
{
    [AttributeUsage(AttributeTargets.All, Inherited = false,AllowMultiple = true)]  
    public sealed class NazwaPola : Attribute     
    {     
        private string nazwa;
        public NazwaPola(string positionalString)     
        {          
            nazwa = positionalString;     
        }
        public string Nazwa { get { return nazwa; }}
        public int NamedInt { get; set; }
        public static string PobierzNazwe(Type typ,string atrybut)
        {
                return atrybut; 
        }
        public static string PobierzNazweWlasciwosci(Type typ, string atrybut)
        {
                return atrybut; 
        }
    }
}
