/*
 * Provides a static, process-wide translation facility for DevExpress WinForms forms. Shared state
 * lives in three private static properties: a file path, a WersjaJezykowa_ViewModel and a list of
 * ignored names. Public entry points take a path (Init), no arguments (Zapisz, Zaladuj), an
 * XtraForm with an optional BarManager (DodajOkno, Tlumacz), or an enum's type, name and value
 * strings (TlumaczEnum). The private helpers each take a parent control, TreeList, GridControl,
 * LayoutControl or layout item, together with the TlumaczenieOkno_ViewModel of the window being
 * processed.
 */
#define TRACE




using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Allemex.Dodatki.ViewModel {
	public static class WersjaJezykowa
	{
		// - Properties

		private static string SciezkaPliku
		{
            get;
            set;
		}

		private static WersjaJezykowa_ViewModel Wersja
		{
            get;
            set;
		}

		/// <summary>
		/// Because this list is static, one ignored-name list is shared by every window processed
		/// in the application. It holds plain strings, while WersjaJezykowa_ViewModel.Ignorowane
		/// holds ElementIgnorowany objects.
		/// </summary>
		private static List<string> Ignorowane
		{
            get;
            set;
		}


		// - Methods

        public static void Init(string Sciezka)
        {
        }

        public static void Zapisz()
        {
        }

        public static void Zaladuj()
        {
        }

        public static void DodajOkno(XtraForm okno, BarManager PaskiNarzedzi = null)
        {
        }

        public static void Tlumacz(XtraForm okno, BarManager PaskiNarzedzi = null)
        {
        }

        /// <summary>
        /// dsDescriptionAttribute.Description calls this on every read, so the result is not cached
        /// by the attribute.
        /// </summary>
        public static string TlumaczEnum(string TypDanych, string Nazwa, string Wartosc)
        {
            return null;
        }

        private static void TlumaczKontrolki(Control KontrolkaNadrzedna, TlumaczenieOkno_ViewModel Okno)
        {
        }

        private static void ZnajdzKontrolki(Control KontrolkaNadrzedna, TlumaczenieOkno_ViewModel Okno)
        {
        }

        private static void Tlumacz_TreeListControl(TreeList Kontrolka, TlumaczenieOkno_ViewModel Okno)
        {
        }

        private static void Tlumacz_GridControl(GridControl Kontrolka, TlumaczenieOkno_ViewModel Okno)
        {
        }

        private static void Tlumacz_LayoutControl(LayoutControl Layout, TlumaczenieOkno_ViewModel Okno)
        {
        }

        private static void LayoutControl_TlumaczKontrolki(BaseLayoutItem Element, TlumaczenieOkno_ViewModel Okno)
        {
        }

        private static void PrzetworzKontrolki_LayoutControl(LayoutControl Layout, TlumaczenieOkno_ViewModel Okno)
        {
        }

        private static void PrzetworzKontrolki_GridControl(GridControl Kontrolka, TlumaczenieOkno_ViewModel Okno)
        {
        }

        private static void PrzetworzKontrolki_TreeList(TreeList Kontrolka, TlumaczenieOkno_ViewModel Okno)
        {
        }

        private static void LayoutControl_AnalizujKontrolki(BaseLayoutItem Element, TlumaczenieOkno_ViewModel Okno)
        {
        }
	}
}
