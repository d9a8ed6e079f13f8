using System.Runtime.CompilerServices;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>
    /// Maps an invoice document type to a numbering series and a printed title.
    /// </summary>
    [Persistent("dokumenty_faktura_vat_typy")]
    public class FakturaVATTyp : XPBaseObject
    {
        [Key(true)]
        [Persistent("id")]
        public int Id
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
		
        /// <summary>
        /// Refers to a series by its plain int id. No XPO association is declared.
        /// </summary>
        [Persistent("id_serii")]
        public int IdSerii
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }
		
        /// <summary>
        /// Together with the series prefix, this is the kind of value
        /// GeneratorSeriiNumeracji.GetNextValue takes as typDokumentu.
        /// </summary>
        [Persistent("typ_dokumentu")]
        public int TypDokumentu
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }
		
        [Persistent("tytul_dokumentu"), Size(255)]
        public string TytulDokumentu
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}
