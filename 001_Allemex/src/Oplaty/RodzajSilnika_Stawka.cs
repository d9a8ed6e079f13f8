/*
 * One yearly rate row of an engine kind, holding one decimal column per fuel code (BS, LPG, CNG
 * factory-fitted and converted, ON, BD). RodzajSilnika.ZnajdzStawke and DodajStawke read and write
 * these columns, and the setters go through SetPropertyValue so XPO tracks each change.
 */
using DevExpress.Xpo;

namespace Allemex.Oplaty
{
    public class RodzajSilnika_Stawka : XPObject
    {
        /// <summary>
        /// This is a public field, not a property, and it holds the owner side of the association.
        /// Its association name must match the one on RodzajSilnika.Stawki.
        /// </summary>
        [Association("RodzajSilnika-RodzajSilnika_Stawka")]
        public RodzajSilnika RodzajSilnika;

        int fRokObowiazywania;
        /// <summary>
        /// RodzajSilnika.ZnajdzStawke compares this int with the requested year after converting
        /// both to decimal.
        /// </summary>
        public int RokObowiazywania
        {
            get { return fRokObowiazywania; }
            set { SetPropertyValue<int>(nameof(RokObowiazywania), ref fRokObowiazywania, value); }
        }
        decimal fStawka_BS;
        public decimal Stawka_BS
        {
            get { return fStawka_BS; }
            set { SetPropertyValue<decimal>(nameof(Stawka_BS), ref fStawka_BS, value); }
        }
        decimal fStawka_LPG;
        public decimal Stawka_LPG
        {
            get { return fStawka_LPG; }
            set { SetPropertyValue<decimal>(nameof(Stawka_LPG), ref fStawka_LPG, value); }
        }
        decimal fStawka_CNG_Fabryczne;
        public decimal Stawka_CNG_Fabryczne
        { 
            get { return fStawka_CNG_Fabryczne; }
            set { SetPropertyValue<decimal>(nameof(Stawka_CNG_Fabryczne), ref fStawka_CNG_Fabryczne, value); }
        }
        decimal fStawka_CNG_Przebudowane;
        public decimal Stawka_CNG_Przebudowane
        { 
            get { return fStawka_CNG_Przebudowane; }
            set { SetPropertyValue<decimal>(nameof(Stawka_CNG_Przebudowane), ref fStawka_CNG_Przebudowane, value); }
        }
        decimal fStawka_ON;
        public decimal Stawka_ON
        { get { return fStawka_ON; }
            set { SetPropertyValue<decimal>(nameof(Stawka_ON), ref fStawka_ON, value); }
        }
        decimal fStawka_BD;
        public decimal Stawka_BD
        {
            get { return fStawka_BD; }
            set { SetPropertyValue<decimal>(nameof(Stawka_BD), ref fStawka_BD, value); }
        }
        public RodzajSilnika_Stawka() : base() { }
        public RodzajSilnika_Stawka(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
