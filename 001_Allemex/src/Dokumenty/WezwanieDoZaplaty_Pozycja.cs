/*
 * Holds one line of a payment demand: links to the parent document and to the invoice, the invoice
 * number, the overdue amount, and the invoice's issue and due dates. Each property reads or writes
 * its field directly, with no checks. Otworz and Zapisz return true without reading or writing any
 * storage.
 */
using System;
using System.Resources;

namespace Allemex.Dokumenty
{
    public class WezwanieDoZaplaty_Pozycja
    {

        int id;
        int id_dokumentu;
        int id_faktury;
        string numer_faktury;
        /// <summary>
        /// Decimal keeps money amounts exact, with no binary rounding.
        /// </summary>
        decimal kwota_zaleglosci;
        DateTime data_wystawienia;
        DateTime termin_platnosci;    

        /// <summary>
        /// Nothing in this class sets these flags, so callers must set them to track whether the
        /// line is new or has been edited.
        /// </summary>
        bool nowa;
        bool zmodyfikowana;

        #region Propercje klasy
        public int Id { get { return this.id; } set { this.id = value; } }
        public int IdDokumentu { get { return this.id_dokumentu; } set { this.id_dokumentu = value; } }

        public int IdFaktury { get { return this.id_faktury; } set { this.id_faktury = value; } }
        public string NumerFaktury { get { return this.numer_faktury; } set { this.numer_faktury = value; } 
        }

        public decimal KwotaZaleglosci { get { return this.kwota_zaleglosci; } set { this.kwota_zaleglosci = value; } }
        public DateTime DataWystawienia { get { return this.data_wystawienia; } set { this.data_wystawienia = value; } }
        public DateTime TerminPlatnosci { get { return this.termin_platnosci; } set { this.termin_platnosci = value; } }   
        
        public bool Nowa { get { return this.nowa; } set { this.nowa = value; } }
        public bool Zmodyfikowana { get { return this.zmodyfikowana; } set { this.zmodyfikowana = value; } }
       
        #endregion

        public bool Otworz()
        {           
             // Always reports success; no data is loaded.
             return true;
        }

        public bool Zapisz()
        {
            // Always reports success; nothing is saved.
            return true;
        }



        
    }
}
