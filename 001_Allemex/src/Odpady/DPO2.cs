/*
 * A persisted document record, holding a number, issue date, type, company, counterparty and
 * lines, that renders itself through one of two DevExpress report templates. Drukuj chooses the
 * template from Typ. It fills named parameters from the company (Firma), the producer
 * (Kontrahent), the first lines of Pozycje and the logged-in operator. It then previews, prints,
 * sends to a thermal station or writes a PDF. The listed recipients are the Kontrahent of each
 * line, filtered by that counterparty's Typ. Seria, Decyzja, Rok and MiejsceInd1 are stored here
 * but not read by Drukuj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Allemex.Kontrahenci;
using Allemex.Dodatki;
using StarDP8340;
using System.Drawing.Printing;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking, XPO keeps a lock field on each row. Saving an object whose row
    /// another session changed since loading throws instead of overwriting.
    /// </summary>
    [OptimisticLocking(true)]
    public class DPO2 : XPLiteObject
    {
        private int fId;
        private DPO2_SeriaNumeracji fSeria;
        private Stamp fFirma;
        private xKontrahent fKontrahent;
        private Decyzja fDecyzja;
        private DPO_Typ fTyp;
        private string fNumer;
        private DateTime fDataWystawienia;
        private int fRok;

        /// <summary>
        /// XPO uses this constructor when loading. Objects referenced from this one, including its
        /// lines, have to live in the same session.
        /// </summary>
        public DPO2(Session session) : base(session) {}

        /// <summary>
        /// Without a session argument, XPO attaches the object to its default session.
        /// </summary>
        public DPO2()
        {

        }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for loaded ones. No
        /// defaults are set here beyond the base call.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Builds the report for this object, then shows or outputs it. Podglad true only opens the
        /// preview. Otherwise output goes to Firma's printer, a thermal station or a PDF, and
        /// Eksportuj only changes where that PDF is written. Oznaczenie is passed through as the
        /// OdpadyOznaczenie parameter. Errors while building parameters reach the caller, while
        /// errors during output are caught and shown in a message box. The report object is
        /// returned whenever no exception escapes.
        /// </summary>
        public XtraReport Drukuj(bool Podglad, bool Eksportuj, string Oznaczenie)
        {
            // Parametry gathers the text parameters and Schematy the images. Both go, with the
            // template file name, to ReportDane.Tworz.
            ReportParameters ReportParams = new ReportParameters();
            // Stays an empty report when Typ is neither 0 nor 1, and that empty report still goes
            // through preview or output below.
            XtraReport Raport = new XtraReport();
            // Typ 0 uses the DecyzjaPolozenieOdpadow template and Typ 1 the
            // DecyzjaPrzekazanieOdpadow template. Both cases fill the same parameters, except that
            // case 1 adds no DestynatorPrzeds entries.
            switch ((int)Typ)
            {
                case 0:
                    // Counterparties of type 3 go to DestynatorOdp1–4 and those of type 6 to
                    // DestynatorPrzeds1–4. Only the first four of each are printed. The query is
                    // run again on every Count and ElementAt, and each line needs a
                    // Kontrahent.
                    IEnumerable<xKontrahent> ZesflateOdpadowe = from DPO2_Pozycja DPOPodpis in Pozycje where DPOPodpis.Kontrahent.Typ == 3 select DPOPodpis.Kontrahent;

                    // The producer block has three lines: names, then street with house number,
                    // then postcode with town. The flat number is appended after a slash only when
                    // non-empty. For example, Ulica "Polna", house 12 and flat 3 give "ul. Polna
                    // 12/3", and an empty flat gives "ul. Polna 12".
                    ReportParams.Parametry.Add(new DocumentParameters(this, "ProducentOdpadu", Kontrahent.AllNames + "\nul. " + Kontrahent.Ulica + " " + Kontrahent.NumerDomu + (String.IsNullOrEmpty(Kontrahent.NumerMieszkania)?null :"/" + Kontrahent.NumerMieszkania) + "\n" + Kontrahent.KodPocztowy + " " + Kontrahent.Miejscowosc));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "ZaswiadczenieNr", Numer));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyOznaczenie", Oznaczenie));
                    // The dd.MM.yyyy format gives a two-digit day and month separated by dots.
                    ReportParams.Parametry.Add(new DocumentParameters(this, "ZaswiadczenieData", DataWystawienia.ToString("dd.MM.yyyy")));

                    // Each recipient becomes three lines: short name, street, then postcode with
                    // town. A slot with no counterparty gets null. With two type-3 counterparties,
                    // DestynatorOdp1 and 2 are filled and 3 and 4 are null.
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorOdp1", ZesflateOdpadowe.Count() >= 1 ? ZesflateOdpadowe.ElementAt(0).NazwaSkrocona + "\n" + ZesflateOdpadowe.ElementAt(0).Ulica + "\n" + ZesflateOdpadowe.ElementAt(0).KodPocztowy + " " + ZesflateOdpadowe.ElementAt(0).Miejscowosc : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorOdp2", ZesflateOdpadowe.Count() >= 2 ? ZesflateOdpadowe.ElementAt(1).NazwaSkrocona + "\n" + ZesflateOdpadowe.ElementAt(1).Ulica + "\n" + ZesflateOdpadowe.ElementAt(1).KodPocztowy + " " + ZesflateOdpadowe.ElementAt(1).Miejscowosc : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorOdp3", ZesflateOdpadowe.Count() >= 3 ? ZesflateOdpadowe.ElementAt(2).NazwaSkrocona + "\n" + ZesflateOdpadowe.ElementAt(2).Ulica + "\n" + ZesflateOdpadowe.ElementAt(2).KodPocztowy + " " + ZesflateOdpadowe.ElementAt(2).Miejscowosc : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorOdp4", ZesflateOdpadowe.Count() >= 4 ? ZesflateOdpadowe.ElementAt(3).NazwaSkrocona + "\n" + ZesflateOdpadowe.ElementAt(3).Ulica + "\n" + ZesflateOdpadowe.ElementAt(3).KodPocztowy + " " + ZesflateOdpadowe.ElementAt(3).Miejscowosc : null));
                    
                    // As for type 3, order follows Pozycje. A counterparty that appears on two
                    // lines fills two slots, because the query applies no Distinct.
                    IEnumerable<xKontrahent> ZesflatePrzedsiebiorcy =  from DPO2_Pozycja DPOPodpis in Pozycje where DPOPodpis.Kontrahent.Typ == 6 select DPOPodpis.Kontrahent;
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorPrzeds1", ZesflatePrzedsiebiorcy.Count() >= 1 ? ZesflatePrzedsiebiorcy.ElementAt(0).NazwaSkrocona + "\n" + ZesflatePrzedsiebiorcy.ElementAt(0).Ulica + "\n" + ZesflatePrzedsiebiorcy.ElementAt(0).KodPocztowy + " " + ZesflatePrzedsiebiorcy.ElementAt(0).Miejscowosc : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorPrzeds2", ZesflatePrzedsiebiorcy.Count() >= 2 ? ZesflatePrzedsiebiorcy.ElementAt(1).NazwaSkrocona + "\n" + ZesflatePrzedsiebiorcy.ElementAt(1).Ulica + "\n" + ZesflatePrzedsiebiorcy.ElementAt(1).KodPocztowy + " " + ZesflatePrzedsiebiorcy.ElementAt(1).Miejscowosc : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorPrzeds3", ZesflatePrzedsiebiorcy.Count() >= 3 ? ZesflatePrzedsiebiorcy.ElementAt(2).NazwaSkrocona + "\n" + ZesflatePrzedsiebiorcy.ElementAt(2).Ulica + "\n" + ZesflatePrzedsiebiorcy.ElementAt(2).KodPocztowy + " " + ZesflatePrzedsiebiorcy.ElementAt(2).Miejscowosc : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorPrzeds4", ZesflatePrzedsiebiorcy.Count() >= 4 ? ZesflatePrzedsiebiorcy.ElementAt(3).NazwaSkrocona + "\n" + ZesflatePrzedsiebiorcy.ElementAt(3).Ulica + "\n" + ZesflatePrzedsiebiorcy.ElementAt(3).KodPocztowy + " " + ZesflatePrzedsiebiorcy.ElementAt(3).Miejscowosc : null));

                    // Only the first three lines of Pozycje are printed, in the collection's
                    // order, and a missing line gives null in all four of its fields. Ilosc uses
                    // "####.####", which rounds to at most four decimals, drops trailing zeros and
                    // forces no leading zero. So 2.50 prints as 2.5, 1.23456 as 1.2346 and 0.5 as
                    // .5.
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadySymbol1", Pozycje.Count >= 1 ? Pozycje[0].KodOdpadu : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyIlosc1", Pozycje.Count >= 1 ? Pozycje[0].Ilosc.ToString("####.####") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyOdDnia1", Pozycje.Count >= 1 ? Pozycje[0].OdDnia.ToString("dd.MM.yyyy") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyDoDnia1", Pozycje.Count >= 1 ? Pozycje[0].DoDnia.ToString("dd.MM.yyyy") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadySymbol2", Pozycje.Count >= 2 ? Pozycje[1].KodOdpadu : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyIlosc2", Pozycje.Count >= 2 ? Pozycje[1].Ilosc.ToString("####.####") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyOdDnia2", Pozycje.Count >= 2 ? Pozycje[1].OdDnia.ToString("dd.MM.yyyy") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyDoDnia2", Pozycje.Count >= 2 ? Pozycje[1].DoDnia.ToString("dd.MM.yyyy") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadySymbol3", Pozycje.Count >= 3 ? Pozycje[2].KodOdpadu : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyIlosc3", Pozycje.Count >= 3 ? Pozycje[2].Ilosc.ToString("####.####") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyOdDnia3", Pozycje.Count >= 3 ? Pozycje[2].OdDnia.ToString("dd.MM.yyyy") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyDoDnia3", Pozycje.Count >= 3 ? Pozycje[2].DoDnia.ToString("dd.MM.yyyy") : null));

                    // The town, the long-form current date and the author's name come from the
                    // logged-in operator and the clock at print time, not from the document. Day
                    // and month names in the date follow the current culture.
                    ReportParams.Parametry.Add(new DocumentParameters(this, ReportClass.Miejscowosc, xOperator.zalogowany.MiejscowoscWydruki));
                    ReportParams.Parametry.Add(new DocumentParameters(this, ReportClass.Data, DateTime.Now.ToString("dddd dd MMMM yyyy")));
                    ReportParams.Parametry.Add(new DocumentParameters(this, ReportClass.AutorDokumentu, xOperator.zalogowany.FullNames));
                    // The stamp file is named after the company's Oznaczenie and the signature
                    // file after the operator's FullNames, both with .jpg under folders from Dysk.
                    // So a different operator prints a different signature.
                    ReportParams.Schematy.Add(new xFotoSchemat(this, "Pieczatka", Macierz.PobierzPlik(Dysk.ObrazAktualnaPieczatka + Firma.Oznaczenie + ".jpg")));
                    ReportParams.Schematy.Add(new xFotoSchemat(this, "Podpis", Macierz.PobierzPlik(Dysk.ObrazPodpis + xOperator.zalogowany.FullNames + ".jpg")));
                    // The result of ReportDane.Tworz replaces the empty report created at the
                    // start.
                    Raport = ReportDane.Tworz(ReportParams, this, "DecyzjaPolozenieOdpadow.repx");
                    break;
                case 1:
                    IEnumerable<xKontrahent> Podpisy = from DPO2_Pozycja DPOPodpis in Pozycje where DPOPodpis.Kontrahent.Typ == 3 select DPOPodpis.Kontrahent;

                    ReportParams.Parametry.Add(new DocumentParameters(this, "ProducentOdpadu", Kontrahent.AllNames + "\nul. " + Kontrahent.Ulica + " " + Kontrahent.NumerDomu + (string.IsNullOrEmpty(Kontrahent.NumerMieszkania) ? null : "/" + Kontrahent.NumerMieszkania) + "\n" + Kontrahent.KodPocztowy + " " + Kontrahent.Miejscowosc));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "ZaswiadczenieNr", Numer));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyOznaczenie", Oznaczenie));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "ZaswiadczenieData", DataWystawienia.ToString("dd.MM.yyyy")));

                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorOdp1", Podpisy.Count() >= 1 ? Podpisy.ElementAt(0).NazwaSkrocona + "\n" + Podpisy.ElementAt(0).Ulica + "\n" + Podpisy.ElementAt(0).KodPocztowy + " " + Podpisy.ElementAt(0).Miejscowosc : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorOdp2", Podpisy.Count() >= 2 ? Podpisy.ElementAt(1).NazwaSkrocona + "\n" + Podpisy.ElementAt(1).Ulica + "\n" + Podpisy.ElementAt(1).KodPocztowy + " " + Podpisy.ElementAt(1).Miejscowosc : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorOdp3", Podpisy.Count() >= 3 ? Podpisy.ElementAt(2).NazwaSkrocona + "\n" + Podpisy.ElementAt(2).Ulica + "\n" + Podpisy.ElementAt(2).KodPocztowy + " " + Podpisy.ElementAt(2).Miejscowosc : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "DestynatorOdp4", Podpisy.Count() >= 4 ? Podpisy.ElementAt(3).NazwaSkrocona + "\n" + Podpisy.ElementAt(3).Ulica + "\n" + Podpisy.ElementAt(3).KodPocztowy + " " + Podpisy.ElementAt(3).Miejscowosc : null));

                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadySymbol1", Pozycje.Count >= 1 ? Pozycje[0].KodOdpadu : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyIlosc1", Pozycje.Count >= 1 ? Pozycje[0].Ilosc.ToString("####.####") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyOdDnia1", Pozycje.Count >= 1 ? Pozycje[0].OdDnia.ToString("dd.MM.yyyy") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyDoDnia1", Pozycje.Count >= 1 ? Pozycje[0].DoDnia.ToString("dd.MM.yyyy") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadySymbol2", Pozycje.Count >= 2 ? Pozycje[1].KodOdpadu : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyIlosc2", Pozycje.Count >= 2 ? Pozycje[1].Ilosc.ToString("####.####") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyOdDnia2", Pozycje.Count >= 2 ? Pozycje[1].OdDnia.ToString("dd.MM.yyyy") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyDoDnia2", Pozycje.Count >= 2 ? Pozycje[1].DoDnia.ToString("dd.MM.yyyy") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadySymbol3", Pozycje.Count >= 3 ? Pozycje[2].KodOdpadu : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyIlosc3", Pozycje.Count >= 3 ? Pozycje[2].Ilosc.ToString("####.####") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyOdDnia3", Pozycje.Count >= 3 ? Pozycje[2].OdDnia.ToString("dd.MM.yyyy") : null));
                    ReportParams.Parametry.Add(new DocumentParameters(this, "OdpadyDoDnia3", Pozycje.Count >= 3 ? Pozycje[2].DoDnia.ToString("dd.MM.yyyy") : null));

                    ReportParams.Parametry.Add(new DocumentParameters(this, ReportClass.Miejscowosc, xOperator.zalogowany.MiejscowoscWydruki));
                    ReportParams.Parametry.Add(new DocumentParameters(this, ReportClass.Data, DateTime.Now.ToString("dddd dd MMMM yyyy")));
                    ReportParams.Parametry.Add(new DocumentParameters(this, ReportClass.AutorDokumentu, xOperator.zalogowany.FullNames));
                    ReportParams.Schematy.Add(new xFotoSchemat(this, "Pieczatka", Macierz.PobierzPlik(Dysk.ObrazAktualnaPieczatka + Firma.Oznaczenie + ".jpg")));
                    ReportParams.Schematy.Add(new xFotoSchemat(this, "Podpis", Macierz.PobierzPlik(Dysk.ObrazPodpis + xOperator.zalogowany.FullNames + ".jpg")));
                    Raport = ReportDane.Tworz(ReportParams, this, "DecyzjaPrzekazanieOdpadow.repx");
                    break;
                default:
                    break;
            }
            
            // The preview route skips the whole output block, so no printing, PDF export, disposal
            // or error catching happens there.
            if (Podglad)
            {
                Raport.ShowPreview();
            }
            else
            {
                try
                {
                    // The path carries no extension. The PDF branch appends .pdf, and the printer
                    // and thermal branches never use the path.
                    String sciezka = "";
                    if (Eksportuj)
                    {
                        sciezka = Exports.ScciezkaWyborRaport;
                    }
                    else
                    {
                        // Without Eksportuj, the file is named after Numer with every slash
                        // replaced by a dash, so Numer "ZO/7/A" gives "Zaswiadczenie ZO-7-A"
                        // inside Dysk.ScciezkaEksportu. A null Numer throws here and ends in the
                        // message box.
                        sciezka = Dysk.ScciezkaEksportu + @"Zaswiadczenie " + Numer.Replace(@"/", "-");
                    } 

                    // A printer name other than "DOKUMENTY" wins over every other route, even when
                    // Eksportuj asked for a file. A blank name or "DOKUMENTY" falls through to the
                    // next check. Trim needs a non-null Drukarka; a null one throws and lands in
                    // the catch below.
                    if ((Firma.Drukarka.Trim() != String.Empty) && (Firma.Drukarka != "DOKUMENTY"))
                    {
                        ReportPrintTool printTool = new ReportPrintTool(Raport);
                        // Prints straight to the named printer without showing a print dialog.
                        printTool.Print(Firma.Drukarka);
                    }
                    else
                    if (Firma.StacjaTermo)
                    {
                        // Hands the report's pages to Termo.Drukuj with the default temperature
                        // from PrinterDefaults.
                        Termo.Drukuj(Raport.Pages, PrinterDefaults.Temperatura);
                    }
                    else
                    {
                        // PDF settings: compressed output, high-resolution printing, any change
                        // except extracting pages, copying allowed and no print dialog on opening.
                        Raport.ExportOptions.Pdf.Compressed = true;
                        Raport.ExportOptions.Pdf.PasswordSecurityOptions.PermissionsOptions.PrintingPermissions = PrintingPermissions.HighResolution;
                        Raport.ExportOptions.Pdf.PasswordSecurityOptions.PermissionsOptions.ChangingPermissions = ChangingPermissions.AnyExceptExtractingPages;
                        Raport.ExportOptions.Pdf.PasswordSecurityOptions.PermissionsOptions.EnableCopying = true;
                        Raport.ExportOptions.Pdf.ShowPrintDialogOnOpen = false;
                        Raport.ExportOptions.Pdf.NeverEmbeddedFonts = "";
                        Raport.ExportOptions.Pdf.ImageQuality = PdfJpegImageQuality.Highest;
                        // The permissions password guards the restrictions above, and the open
                        // password is required to view the file.
                        Raport.ExportOptions.Pdf.PasswordSecurityOptions.PermissionsPassword = "PDF_OWNER_PASSWORD_PLACEHOLDER";
                        Raport.ExportOptions.Pdf.PasswordSecurityOptions.OpenPassword = "PDF_USER_PASSWORD_PLACEHOLDER";
                        // PDF/A and PDF/UA are left off; PDF/A does not allow the encryption that
                        // the passwords add.
                        Raport.ExportOptions.Pdf.PdfACompatibility = PdfACompatibility.None;
                        Raport.ExportOptions.Pdf.PdfUACompatibility = PdfUACompatibility.None;
                        Raport.ExportToPdf(sciezka + ".pdf");
                    }


                    // Disposal and GC.Collect follow every non-preview route, but are skipped when
                    // an exception jumps to the catch.
                    Raport.Dispose();
                    GC.Collect();
                }
                catch (Exception e)
                {
                    // Shows only the exception message with an empty caption; the method then
                    // carries on and returns normally.
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "");
                }
            }
            return Raport;
        }

        /// <summary>
        /// Key(true) lets the database generate Id on the first save, so a new object reads 0 until
        /// then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        public DPO2_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<DPO2_SeriaNumeracji>(nameof(Seria), ref fSeria, value); }
        }

        /// <summary>
        /// Supplies the printer settings (Drukarka, StacjaTermo) and the stamp file name that
        /// Drukuj reads.
        /// </summary>
        public Stamp Firma
        {
            get { return fFirma; }
            set { SetPropertyValue(nameof(Firma), ref fFirma, value); }
        }

        /// <summary>
        /// The producer printed in ProducentOdpadu. Drukuj dereferences it without a check, so it
        /// has to be set before printing.
        /// </summary>
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }

        public Decyzja Decyzja
        {
            get { return fDecyzja; }
            set { SetPropertyValue(nameof(Decyzja), ref fDecyzja, value); }
        }

        public DPO_Typ Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<DPO_Typ>(nameof(Typ), ref fTyp, value); }
        }

        /// <summary>
        /// Size(255) sets the column length to 255 characters.
        /// </summary>
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); }
        }
        [DisplayName("Data wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        public int Rok
        {
            get { return fRok; }
            set { SetPropertyValue<int>(nameof(Rok), ref fRok, value); }
        }

        private string fMiejsceInd1;
        /// <summary>
        /// The place's mark; the series whose Seria equals it numbers the certificate.
        /// </summary>
        [Size(255)]
        public string MiejsceInd1
        {
            get { return fMiejsceInd1; }
            set { SetPropertyValue<string>(nameof(MiejsceInd1), ref fMiejsceInd1, value); }
        }

        /// <summary>
        /// Aggregated makes the lines part of this object, so deleting it deletes them too. The
        /// association name has to equal the one on DPO2_Pozycja's reference back to DPO2.
        /// </summary>
        [Aggregated]
        [Association("DPO2-DPO2_Pozycja")]
        public XPCollection<DPO2_Pozycja> Pozycje
        {
            get
            {
                // Drukuj reads Pozycje many times. XPO keeps one collection per object and
                // property and loads its lines lazily.
                return GetCollection<DPO2_Pozycja>(nameof(Pozycje));
            }
        }
    }
}
