using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System;

namespace Allemex.Odpady {
    public partial class InstalacjaDocelowa_Lista : XtraForm {
        /// <summary>
        /// Starts null because the constructor does not set it.
        /// </summary>
        private InstalacjaDocelowa _WybranaInstalacja;
        /// <summary>
        /// The setter only stores the reference. Assigning it does not move the grid focus or
        /// change which row is shown as selected.
        /// </summary>
        public InstalacjaDocelowa WybranaInstalacja { get { return _WybranaInstalacja; } set { _WybranaInstalacja = value; } }
        public InstalacjaDocelowa_Lista() {
        }
        private void InstalacjaDocelowa_Lista_Load(object sender, EventArgs e) {
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void Przycisk_OK_Click(object sender, EventArgs e) {
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }
    }
}
