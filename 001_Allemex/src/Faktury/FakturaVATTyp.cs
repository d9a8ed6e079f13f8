/*
 * Maps rows of dokumenty_faktura_vat_typy to XPO objects, each tying a document type number to a
 * series id and a document title. The database generates the id on save. IdSerii and TypDokumentu
 * are plain integers with no association, so XPO checks no reference behind them. No constructor
 * is declared, so new instances go to XPO's default session.
 */
using System.Runtime.CompilerServices;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    [Persistent("dokumenty_faktura_vat_typy")]
    public class FakturaVATTyp : XPBaseObject
    {
        [Key(true)]
        [Persistent("id")]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        private int fId;
		
        [Persistent("id_serii")]
        public int IdSerii
        {
            get { return fIdSerii; }
            set { SetPropertyValue(nameof(IdSerii), ref fIdSerii, value); }
        }
        private int fIdSerii;
		
        [Persistent("typ_dokumentu")]
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); }
        }
        private int fTypDokumentu;
		
        [Persistent("tytul_dokumentu"), Size(255)]
        public string TytulDokumentu
        {
            get { return fTytulDokumentu; }
            set { SetPropertyValue(nameof(TytulDokumentu), ref fTytulDokumentu, value); }
        }
        private string fTytulDokumentu;
    }
}
