/*
 * Defines a persisted fuel delivery document mapped by XPO. It holds dispatch and receipt
 * addresses, invoice data, flags and an aggregated list of line items. Every property writes
 * through SetPropertyValue so XPO tracks changes, and optimistic locking guards concurrent saves.
 * The print methods load a .repx layout from Szablony\Akcyza under the configured folder and bind
 * it to the shared Dane_OK session. They pass the document's Id as ParamId, then preview or print.
 * DrukujDokument picks the layout from TypDokumentu; the static _Szablon methods run the layouts
 * without this document's Id.
 */
using System;


using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using DevExpress.XtraReports.Parameters;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using DevExpress.Xpo.DB;

using DarModules;
using System.IO;

namespace Allemex.Akcyza
{
    /// <summary>
    /// Optimistic locking makes XPO compare a lock field on save. Saving a document that another
    /// session changed in the meantime fails instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class DokumentDostawy : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// Backing fields: change them through the properties so SetPropertyValue records the
        /// change for XPO.
        /// </summary>
        private int fId;
        private int fTypDokumentu;
        private Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        private Allemex.Ustawienia.Stamp fFirma;
        private DokumentDostawy_Ustawienia fSeria;
        private string fNumer;
        private DateTime fDataWystawienia;
        private DateTime fDataWysylki;
        private DateTime fDataOdbioru;
        private Allemex.Kontrahenci.xKontrahent fKontrahent;
        private bool fUproszczony;
        private bool fZwrocono;
        private string fWysylka_Ulica;
        private string fWysylka_NumerDomu;
        private string fWysylka_KodPocztowy;
        private string fWysylka_Miasto;
        private string fOdbior_Ulica;
        private string fOdbior_NumerDomu;
        private string fOdbior_KodPocztowy;
        private string fOdbior_Miasto;
        private bool fZatwierdzony;
        private string fNumerFaktury;
        private DateTime fDataFaktury;
        private int fParagon;
        private string fWystawiajacy;
        private string fOdbierajacy;
        private string fUwagi;

        public DokumentDostawy()
            : base()
        {}

        public DokumentDostawy(Session session)
            : base(session)
        {}
        /// <summary>
        /// XPO calls this only for objects created in code, not for ones loaded from the database.
        /// So only new documents get the Oddzial value returned by DefinicjaOddzialu.Klucz for the
        /// Dane_OK session. The field is set directly, so no change notification is raised for it.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            fOddzial = Allemex.Kontrahenci.DefinicjaOddzialu.Klucz(ref DarModules.Modul_Config.Dane_OK, null);
        }

        [DevExpress.Xpo.Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        /// <summary>
        /// Holds a SIWZ.Para.enTyp value as an int. DrukujDokument compares it with WydaniePaliw
        /// and PrzyjeciePaliwWz to choose a layout.
        /// </summary>
        public int TypDokumentu
        {
            get
            {
                return fTypDokumentu;
            }
            set
            {
                SetPropertyValue("TypDokumentu",ref fTypDokumentu, value);
            }
        }

        [DevExpress.Xpo.DisplayName("Oddział")]
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial;}
            set { SetPropertyValue("Oddzial", ref fOddzial, value); }
        }

        public Allemex.Ustawienia.Stamp Firma
        {
            get
            {
                return fFirma;
            }
            set
            {
                SetPropertyValue("Firma", ref fFirma, value);
            }
        }

        #region Kontener

        /// <summary>
        /// Not stored in the database; returns the same fixed label for every document, whatever
        /// TypDokumentu holds.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        [DevExpress.Xpo.Delayed]
        public string TypDokumentu_Opis
        {
            get
            {
                return "Dostawa paliw";
            }
        }

        #endregion

        private Akcyza2022.RodzajDokumentu fRodzajDokumentu;
        /// <summary>The kind of the document (its dictionary row).</summary>
        public Akcyza2022.RodzajDokumentu RodzajDokumentu
        {
            get { return fRodzajDokumentu; }
            set { SetPropertyValue("RodzajDokumentu", ref fRodzajDokumentu, value); }
        }

        public DokumentDostawy_Ustawienia Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// Size sets the column length XPO uses for this string: 255 here and on the address and
        /// name fields below, 2048 for Uwagi.
        /// </summary>
        [DevExpress.Xpo.Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        public DateTime DataWysylki
        {
            get { return fDataWysylki; }
            set { SetPropertyValue("DataWysylki", ref fDataWysylki, value); }
        }

        public DateTime DataOdbioru
        {
            get { return fDataOdbioru; }
            set { SetPropertyValue("DataOdbioru", ref fDataOdbioru, value); }
        }

        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }

        public bool Uproszczony
        {
            get { return fUproszczony; }
            set { SetPropertyValue("Uproszczony", ref fUproszczony, value); }
        }

        public bool Zwrocono
        {
            get { return fZwrocono; }
            set { SetPropertyValue("Zwrocono", ref fZwrocono, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Wysylka_Ulica
        {
            get { return fWysylka_Ulica; }
            set { SetPropertyValue("Wysylka_Ulica", ref fWysylka_Ulica, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Wysylka_NumerDomu
        {
            get { return fWysylka_NumerDomu; }
            set { SetPropertyValue("Wysylka_NumerDomu", ref fWysylka_NumerDomu, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Wysylka_KodPocztowy
        {
            get { return fWysylka_KodPocztowy; }
            set { SetPropertyValue("Wysylka_KodPocztowy", ref fWysylka_KodPocztowy, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Wysylka_Miasto
        {
            get { return fWysylka_Miasto; }
            set { SetPropertyValue("Wysylka_Miasto", ref fWysylka_Miasto, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Odbior_Ulica
        {
            get { return fOdbior_Ulica; }
            set { SetPropertyValue("Odbior_Ulica", ref fOdbior_Ulica, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Odbior_NumerDomu
        {
            get { return fOdbior_NumerDomu; }
            set { SetPropertyValue("Odbior_NumerDomu", ref fOdbior_NumerDomu, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Odbior_KodPocztowy
        {
            get { return fOdbior_KodPocztowy; }
            set { SetPropertyValue("Odbior_KodPocztowy", ref fOdbior_KodPocztowy, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Odbior_Miasto
        {
            get { return fOdbior_Miasto; }
            set { SetPropertyValue("Odbior_Miasto", ref fOdbior_Miasto, value); }
        }

        public bool Zatwierdzony
        {
            get { return fZatwierdzony; }
            set { SetPropertyValue("Zatwierdzony", ref fZatwierdzony, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string NumerFaktury
        {
            get { return fNumerFaktury; }
            set { SetPropertyValue("NumerFaktury", ref fNumerFaktury, value); }
        }

        public DateTime DataFaktury
        {
            get { return fDataFaktury; }
            set { SetPropertyValue("DataFaktury", ref fDataFaktury, value); }
        }

        public int Paragon
        {
            get { return fParagon; }
            set { SetPropertyValue("Paragon", ref fParagon, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Wystawiajacy
        {
            get { return fWystawiajacy; }
            set { SetPropertyValue("Wystawiajacy", ref fWystawiajacy, value); }
        }

        [DevExpress.Xpo.Size(255)]
        public string Odbierajacy
        {
            get { return fOdbierajacy; }
            set { SetPropertyValue("Odbierajacy", ref fOdbierajacy, value); }
        }
        [DevExpress.Xpo.Size(2048)]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }

        /// <summary>
        /// Aggregated makes the line items part of the document, so XPO saves and deletes them
        /// together with it. The association name must match the one on the DokumentDostawy_Pozycja
        /// side.
        /// </summary>
        [DevExpress.Xpo.Aggregated]
        [DevExpress.Xpo.Association("DokumentDostawy-DokumentDostawy_Pozycja")]
        public XPCollection<DokumentDostawy_Pozycja> Pozycje
        {
            get { return GetCollection<DokumentDostawy_Pozycja>("Pozycje"); }
        }

        #region Postęp operacji na XtraReport

        /// <summary>
        /// Loads DostawaPaliw.repx and shows it in a preview dialog through a PrintTool, with no
        /// data source or parameters set. A missing file returns without any message.
        /// </summary>
        public static void Drukuj_Szablon(bool podglad)
        {
            // For example, a Folder of "C:\App" gives the file
            // "C:\App\Szablony\Akcyza\DostawaPaliw.repx".
            var sciezka = System.IO.Path.Combine(DarModules.Modul_Config.Folder, "Szablony\\Akcyza");

            var plikRaport = System.IO.Path.Combine(sciezka, "DostawaPaliw.repx");

            if (!System.IO.File.Exists(plikRaport))
                return;

            var rxReport = new XtraReport();

            rxReport.LoadLayout(plikRaport);

            using (PrintTool pt = new PrintTool(rxReport.PrintingSystem))
            {
                rxReport.CreateDocument();
                pt.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Previews or prints this document with the DostawaPaliw layout. The parameter UI is
        /// suppressed, so the report builds straight from ParamId against the Dane_OK data source.
        /// Printing goes to the default printer.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            var sciezka = System.IO.Path.Combine(DarModules.Modul_Config.Folder, "Szablony\\Akcyza");

            var plikRaport = System.IO.Path.Combine(sciezka, "DostawaPaliw.repx");

            if (!System.IO.File.Exists(plikRaport))
                return;

            var xtraReport = new XtraReport();

            xtraReport.LoadLayout(plikRaport);


            // No parameter prompt. Together with hiding each parameter and the first panel item,
            // this means the user sees no parameter UI before the report builds.
            xtraReport.RequestParameters = false;

            foreach(var parametr in xtraReport.Parameters)
            {
                parametr.Visible = false;
            }

            // Index 0 is read directly, so the layout must contain at least one parameter panel
            // item.
            xtraReport.ParameterPanelLayoutItems[0].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            xtraReport.ShowPrintStatusDialog = false;

            xtraReport.ExportOptions.Html.Charset = "UTF-8";

            // Passes this document's Id to the layout's ParamId parameter.
            xtraReport.Parameters["ParamId"].Value = this.Id;

            // Reads through the shared Dane_OK session with the DokumentDostawy member; the
            // adapter is cleared so none from the layout is used.
            xtraReport.DataSource = DarModules.Modul_Config.Dane_OK;
            xtraReport.DataAdapter = null;
            xtraReport.DataMember = "DokumentDostawy";

            // false builds all pages in the foreground, so the document is complete before preview
            // or print.
            xtraReport.CreateDocument(false);

            if (podglad)
            {
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.ShowPreviewDialog();
            }
            else
            {
                xtraReport.Print();
            }

            xtraReport.Dispose();
        }

        /// <summary>
        /// Shows or prints the WZ_Akcyza layout with ParamId fixed at 1 and no data source
        /// assigned. A missing template returns silently.
        /// </summary>
        public static void DrukujUproszczony_Szablon(bool podglad)
        {
            var sciezka = System.IO.Path.Combine(DarModules.Modul_Config.Folder, "Szablony\\Akcyza");

            var plikRaport = System.IO.Path.Combine(sciezka, "WZ_Akcyza.repx");

            if (!System.IO.File.Exists(plikRaport))
                return;

            var xtraReport = new XtraReport();

            xtraReport.LoadLayout(plikRaport);

            xtraReport.RequestParameters = false;

            foreach (var parametr in xtraReport.Parameters)
            {
                parametr.Visible = false;
            }

            xtraReport.ParameterPanelLayoutItems[0].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            xtraReport.ShowPrintStatusDialog = false;

            xtraReport.ExportOptions.Html.Charset = "UTF-8";

            xtraReport.Parameters["ParamId"].Value = 1;

            // Turns off margin warnings on the printing system, covering preview and print alike;
            // the instance methods switch them off only before preview.
            xtraReport.PrintingSystem.ShowMarginsWarning = false;

            if (podglad)
                xtraReport.ShowPreviewDialog();
            else
                xtraReport.Print();

            xtraReport.Dispose();
        }

        /// <summary>
        /// Same steps as Drukuj(bool) but with the WZ_Akcyza layout; printing goes to the default
        /// printer.
        /// </summary>
        public void DrukujUproszczona(bool podglad)
        {
            var sciezka = System.IO.Path.Combine(DarModules.Modul_Config.Folder, "Szablony\\Akcyza");

            var plikRaport = System.IO.Path.Combine(sciezka, "WZ_Akcyza.repx");

            if (!System.IO.File.Exists(plikRaport))
                return;

            var xtraReport = new XtraReport();

            xtraReport.LoadLayout(plikRaport);


            xtraReport.RequestParameters = false;

            foreach (var parametr in xtraReport.Parameters)
            {
                parametr.Visible = false;
            }

            xtraReport.ParameterPanelLayoutItems[0].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            xtraReport.ShowPrintStatusDialog = false;

            xtraReport.ExportOptions.Html.Charset = "UTF-8";

            xtraReport.Parameters["ParamId"].Value = this.Id;

            xtraReport.DataSource = DarModules.Modul_Config.Dane_OK;
            xtraReport.DataAdapter = null;
            xtraReport.DataMember = "DokumentDostawy";

            xtraReport.CreateDocument(false);

            if (podglad)
            {
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.ShowPreviewDialog();
            }
            else
            {
                xtraReport.Print();
            }

            xtraReport.Dispose();
        }


        /// <summary>
        /// Same as Drukuj(bool) with the DostawaPaliw layout, except that printing can go to a
        /// named printer.
        /// </summary>
        public void Drukuj(bool Podglad, String UUID)
        {
            var sciezka = System.IO.Path.Combine(DarModules.Modul_Config.Folder, "Szablony\\Akcyza");

            var plikRaport = System.IO.Path.Combine(sciezka, "DostawaPaliw.repx");

            if (!System.IO.File.Exists(plikRaport))
                return;

            var xtraReport = new XtraReport();

            xtraReport.LoadLayout(plikRaport);


            xtraReport.RequestParameters = false;

            foreach (var parametr in xtraReport.Parameters)
            {
                parametr.Visible = false;
            }

            xtraReport.ParameterPanelLayoutItems[0].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            xtraReport.ShowPrintStatusDialog = false;

            xtraReport.ExportOptions.Html.Charset = "UTF-8";

            xtraReport.Parameters["ParamId"].Value = this.Id;

            xtraReport.DataSource = DarModules.Modul_Config.Dane_OK;
            xtraReport.DataAdapter = null;
            xtraReport.DataMember = "DokumentDostawy";

            xtraReport.CreateDocument(false);

            if (Podglad)
            {
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.ShowPreviewDialog();
            }
            else
            {
                // godz_wydruku is used as the printer name. Null, empty or whitespace, for example
                // "   ", means the default printer; any other text is passed to Print as the
                // printer name.
                String SerwerWydruku = DarModules.Modul_Config.Ustawienia.godz_wydruku;

                if (string.IsNullOrWhiteSpace(SerwerWydruku))
                {
                    xtraReport.Print();
                }
                else
                {
                    xtraReport.Print(SerwerWydruku);
                }
            }

            xtraReport.Dispose();
        }

        public static void SprawdzWydruki()
        {
            using (var uow = new DevExpress.Xpo.UnitOfWork(DarModules.Modul_Config.Dane_OK.ConnectionProvider))
            { 
            
            }
        }

        /// <summary>
        /// Same as Drukuj(bool, String) but with the WZ_Akcyza layout. Unlike the other print
        /// methods, it tells the user when the template file is missing before returning.
        /// </summary>
        public void DrukujUproszczony_Nowy(bool podglad)
        {
            var sciezka = System.IO.Path.Combine(DarModules.Modul_Config.Folder, "Szablony\\Akcyza");

            var plikRaport = System.IO.Path.Combine(sciezka, "WZ_Akcyza.repx");

            if (!System.IO.File.Exists(plikRaport))
            {
                DarModules.Modul_Application.XtraMessageBox(DarModules.Modul_Application.Okno, "Nie znaleziono pliku z szablonem wydruku dla WZ uproszczonego.", DarModules.Modul_Application.cInformacja, 16, DevExpress.Utils.DefaultBoolean.True);
                return;
            }

            var xtraReport = new XtraReport();

            xtraReport.LoadLayout(plikRaport);

            xtraReport.RequestParameters = false;

            foreach (var parametr in xtraReport.Parameters)
            {
                parametr.Visible = false;
            }

            xtraReport.ParameterPanelLayoutItems[0].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            xtraReport.ShowPrintStatusDialog = false;

            xtraReport.ExportOptions.Html.Charset = "UTF-8";

            xtraReport.Parameters["ParamId"].Value = this.Id;

            xtraReport.DataSource = DarModules.Modul_Config.Dane_OK;
            xtraReport.DataAdapter = null;
            xtraReport.DataMember = "DokumentDostawy";

            xtraReport.CreateDocument(false);

            if (podglad)
            {
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.ShowPreviewDialog();
            }
            else
            {
                String SerwerWydruku = DarModules.Modul_Config.Ustawienia.godz_wydruku;

                if (string.IsNullOrWhiteSpace(SerwerWydruku))
                {
                    xtraReport.Print();
                }
                else
                {
                    xtraReport.Print(SerwerWydruku);
                }
            }

            xtraReport.Dispose();
        }


        /// <summary>
        /// Chooses the print path from TypDokumentu. WydaniePaliw prints DostawaPaliw.repx to the
        /// default printer, and PrzyjeciePaliwWz prints WZ_Akcyza.repx through the configurable
        /// printer. Any other value prints nothing.
        /// </summary>
        public void DrukujDokument(bool podglad)
        {
            if (this.TypDokumentu == ((int)SIWZ.Para.enTyp.WydaniePaliw))
            {
                this.Drukuj(podglad);
                return;
            }

            if (this.TypDokumentu == ((int)SIWZ.Para.enTyp.PrzyjeciePaliwWz))
            {
                this.DrukujUproszczony_Nowy(podglad);
                return;
            }
        }
        #endregion
    }
}
