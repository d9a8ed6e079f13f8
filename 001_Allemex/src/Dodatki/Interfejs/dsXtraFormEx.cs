/*
 * Declares extension methods on DevExpress XtraForm and RibbonForm that take the receiving form,
 * sometimes with a second form or a System.Type, and return a form.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Newtonsoft.Json;

namespace Allemex.Dodatki.Interfejs
{
    public static class dsXtraFormEx
    {
        public static XtraForm TlumaczInterfejs(this XtraForm Okno)
        {
            return default(XtraForm);
        }

        public static XtraForm Wycentruj(this XtraForm Biezacy, XtraForm Nadrzedny)
        {
            return default(XtraForm);
        }

        public static XtraForm PokazListe(this XtraForm Nadrzedny, System.Type TypOkna)
        {
            return default(XtraForm);
        }

        /// <summary>
        /// For a RibbonForm receiver the compiler picks this overload over the XtraForm one, so the
        /// result stays typed as RibbonForm.
        /// </summary>
        public static RibbonForm PokazListe(this RibbonForm Nadrzedny, System.Type TypOkna)
        {
            return default(RibbonForm);
        }
    }
}
