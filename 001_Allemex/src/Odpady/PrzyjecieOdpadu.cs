/*
 * Represents one waste intake as an XPO object and drives its save, mass recalculation and
 * protocol printing. It also runs a batch check of print status against a REST terminal. Zapisz
 * calls Przelicz to set MasaOdpadow from the stored waste lines, chooses a warehouse from the
 * numbering series prefix, advances the series counter in a separate unit of work, and then saves
 * the intake. Drukuj gets the report for the intake's active protocol and either sends it to a
 * matching installed printer or shows it. SprawdzWydruki does not use any instance: it reads
 * pending print records with SQL, asks the terminal for their status and writes back Marka and
 * Wykonano.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using Allemex.Ustawienia;
using Allemex.Kontrahenci;
using System.Data.SqlTypes;
using Allemex.Odpady.ViewModel;
using DevExpress.XtraReports.UI;
using Allemex.Narzedzia;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public partial class PrzyjecieOdpadu : XPLiteObject
    {
        // *** Pola bazowe

        int fId;
        /// <summary>
        /// Generated by the database on insert, so it is 0 until the intake has been saved once.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
    
        string fNumer;
        [Size(100)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); }
        }

        xPieczatka fFirma;
        public xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue<xPieczatka>(nameof(Firma), ref fFirma, value); }
        }

        DefinicjaOddzialu fOddzial;
        [DevExpress.Xpo.DisplayName("Oddział")]
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue<DefinicjaOddzialu>(nameof(Oddzial), ref fOddzial, value); }
        }

        string fGmina;
        [Size(255)]
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue<string>(nameof(Gmina), ref fGmina, value); }
        }

        bool fKomunalne;
        public bool Komunalne
        {
            get { return fKomunalne; }
            set { SetPropertyValue<bool>(nameof(Komunalne), ref fKomunalne, value); }
        }

        bool fZebrane;
        public bool Zebrane
        {
            get { return fZebrane; }
            set { SetPropertyValue<bool>(nameof(Zebrane), ref fZebrane, value); }
        }

        PrzyjecieOdpadu_SeriaNumeracji fSeria;
        public PrzyjecieOdpadu_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<PrzyjecieOdpadu_SeriaNumeracji>(nameof(Seria), ref fSeria, value); }
        }

        DateTime fData;
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>(nameof(Data), ref fData, value); }
        }

        xKontrahent fKontrahent;
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>(nameof(Kontrahent), ref fKontrahent, value); }
        }

        decimal fMasaOdpadow;
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue<decimal>(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }

        Magazyn fMagazyn;
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>(nameof(Magazyn), ref fMagazyn, value); }
        }

        /// <summary>
        /// Aggregated: XPO deletes the waste positions together with the intake.
        /// </summary>
        [DevExpress.Xpo.Association("PrzyjecieOdpadu-PrzyjecieOdpadu_PozycjaOdpad")]
        [DevExpress.Xpo.Aggregated]
        public XPCollection<PrzyjecieOdpadu_PozycjaOdpad> PozycjeOdpadu { get { return GetCollection<PrzyjecieOdpadu_PozycjaOdpad>(nameof(PozycjeOdpadu)); } }

        /// <summary>
        /// Aggregated: XPO deletes the equipment positions together with the intake.
        /// </summary>
        [DevExpress.Xpo.Association("PrzyjecieOdpadu-PrzyjecieOdpadu_PozycjaSprzet")]
        [DevExpress.Xpo.Aggregated]
        public XPCollection<PrzyjecieOdpadu_PozycjaSprzet> PozycjeSprzetu { get { return GetCollection<PrzyjecieOdpadu_PozycjaSprzet>(nameof(PozycjeSprzetu)); } }

        string fKod;
        /// <summary>The service database the intake was made on: its server and port joined by "--".</summary>
        [Size(255)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); }
        }

        /// <summary>The signed-in user, as the REST terminal is told.</summary>
        static string DaneLogowania => Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa;

        /// <summary>
        /// Not stored; held only in memory on this object.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        [DevExpress.Xpo.Delayed]
        public List<int> OdpadDoUsuniecia { get; set; }

        [DevExpress.Xpo.NonPersistent]
        [DevExpress.Xpo.Delayed]
        public List<int> SprzetDoUsuniecia { get; set; }

        [DevExpress.Xpo.NonPersistent]
        [DevExpress.Xpo.Delayed]
        public string Blad { get; set; }

        /// <summary>
        /// Read through XPO's delayed-property mechanism and never stored, since it is marked
        /// NonPersistent.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        [DevExpress.Xpo.Delayed]
        public List<PrzyjecieOdpadu_Pozycja_ViewModel> PozycjeDrukowane { get { return GetDelayedPropertyValue<List<PrzyjecieOdpadu_Pozycja_ViewModel>>(nameof(PozycjeDrukowane)); } }

        #region Logika

        /// <summary>
        /// Receives one row of the Przelicz query: a unit and the quantity summed for that unit.
        /// </summary>
        private class Podsumowanie
        {
            public string jednostka { get; set; }
            public decimal suma { get; set; }
        }

        /// <summary>
        /// Requires Seria to be set, since its prefix and Id are read without a null check. It
        /// always returns true when it completes.
        /// </summary>
        public bool Zapisz()
        {
            XPLiteObject X = null;

            // Runs first, so the recalculated MasaOdpadow is included in the Save below.
            Przelicz();
            switch (Seria.PrefixWydruku)
            {
                // Internal prefix: the branch's "Wlasny" warehouse. With no branch set, the lookup
                // uses branch id 0.
                case API.xNumerProtokolu.PrefixWewnetrzny: X = AppHelper.RejestrySesja.GetDataLayer().FindObject(AppHelper.RejestrySesja, typeof(Magazyn), CriteriaOperator.Parse("LNazwa=? and DefinicjaOddzialu=?", "Wlasny", Oddzial?.Id ?? 0), true); break;
                // Return prefix: the branch's "Zwrot" warehouse.
                case API.xNumerProtokolu.PrefixZwrotny: X = AppHelper.RejestrySesja.GetDataLayer().FindObject(AppHelper.RejestrySesja, typeof(Magazyn), CriteriaOperator.Parse("LNazwa=? and DefinicjaOddzialu=?", "Zwrot", Oddzial?.Id ?? 0), true); break;
                // External prefix: the choice depends on the series contractor's country. With no
                // contractor or an empty country, it uses the contractor-less "Glowny" warehouse
                // for PL/00 or no country. For "V", it uses the same warehouse for V/01. For any
                // other country, it uses that contractor's own non-PL warehouse, and if there is
                // none, the contractor-less "Glowny" outside PL/00.
                case API.xNumerProtokolu.PrefixZewnetrzny:
                    //SÓ-482 / Posiadacz, Podmiot zarządzający 
                    if (Seria.Kontrahent == null || String.IsNullOrWhiteSpace(Seria.Kontrahent.Kontrahent.Kraj))
                        X = AppHelper.RejestrySesja.GetDataLayer().FindObject(AppHelper.RejestrySesja, typeof(Magazyn), CriteriaOperator.Parse("LNazwa=? and isnull(Kontrahent,0)=0 and (Kraj is null or Kraj.Symbol in ('PL','00'))", "Glowny"), true);
                    else if (Seria.Kontrahent.Kontrahent.Kraj == "V")
                        X = AppHelper.RejestrySesja.GetDataLayer().FindObject(AppHelper.RejestrySesja, typeof(Magazyn), CriteriaOperator.Parse("LNazwa=? and isnull(Kontrahent,0)=0 and (Kraj is null or Kraj.Symbol in ('V','01'))", "Glowny"), true);
                    else
                        X = AppHelper.RejestrySesja.GetDataLayer().FindObject(AppHelper.RejestrySesja, typeof(Magazyn), CriteriaOperator.Parse("Kontrahent=? and (Kraj is null or (Kraj.Symbol <> 'PL' and Kraj.Symbol <> '00'))", Seria.Kontrahent.Kontrahent), true) ?? 
                            AppHelper.RejestrySesja.GetDataLayer().FindObject(AppHelper.RejestrySesja, typeof(Magazyn), CriteriaOperator.Parse("LNazwa=? and isnull(Kontrahent,0)=0 and (Kraj is null or (Kraj.Symbol <> 'PL' and Kraj.Symbol <> '00'))", "Glowny"), true);
                    break;
                default: X = AppHelper.RejestrySesja.GetDataLayer().FindObject(AppHelper.RejestrySesja, typeof(Magazyn), CriteriaOperator.Parse("LNazwa=? and DefinicjaOddzialu=?", "Wlasny", Oddzial?.Id ?? 0), true); break;//pusty
            }
            // A warehouse found by the prefix rule always replaces the current one. If none is
            // found, an already assigned warehouse is kept.
            if (X != null) Magazyn = (Magazyn)X;
            else if (Magazyn == null)
            {
                // Last resort: the branch's "Glowny" warehouse. If that is not found either,
                // Magazyn stays null.
                X = AppHelper.RejestrySesja.GetDataLayer().FindObject(AppHelper.RejestrySesja, typeof(Magazyn), CriteriaOperator.Parse("LNazwa=? and DefinicjaOddzialu=?", "Glowny", Oddzial?.Id ?? 0), true);
                Magazyn = (Magazyn)X;
            }
            // The counter is read fresh by key and committed in its own unit of work before this
            // object's Save, so the two writes are not one transaction.
            using (UnitWork Uow = new UnitWork(AppHelper.OdpadyConnectionString))
            {
                PrzyjecieOdpadu_SeriaNumeracji XSeria = Uow.GetObjectByKey<PrzyjecieOdpadu_SeriaNumeracji>(Seria.Id);
                XSeria.KolejnyNumerPrzyjecia++;
                Uow.CommitChanges();
            }
            // Save is called after the counter commit, so it runs only if that commit did not
            // throw.
            Save();

            return true;
        }

        /// <summary>
        /// Calculates MasaOdpadow from the database rows linked to this intake's Id, so lines that
        /// have not been saved are not counted. An intake that has never been saved has Id 0 and
        /// ends with a mass of 0.
        /// </summary>
        public decimal Przelicz()
        {

            List<Podsumowanie> WynikPodsumowania;
            using (UnitWork XPC = new UnitWork(AppHelper.OdpadyConnectionString))
            {
            // The query filters on this receipt's Id, given as the @Id parameter.
            WynikPodsumowania = (List<Podsumowanie>)XPC.ExecuteQuery("SELECT MiaraOdpadu.Jednostka as Jednostka, SUM(Poz.Ilosc) as Suma "
                                    + " FROM PrzyjecieOdpadu_UstalonaTabelaOdpadow Poz "
                                    + " INNER JOIN dbo.PrzyjecieOdpadu_PozycjaOdpad PO ON Poz.PrzyjecieOdpadu_PozycjaOdpad = PO.Id INNER JOIN dbo.PrzyjecieOdpadu PRZD ON PO.PrzyjecieOdpadu = PRZD.Id "
                                    + " INNER JOIN dbo.Odpad OD ON PO.Odpad = OD.Id LEFT JOIN dbo.MiaraOdpadu MiaraOdpadu ON OD.Miara = MiaraOdpadu.Id "
                                    + " WHERE PRZD.Id = @Id"
                                    + " GROUP by   MiaraOdpadu.Jednostka   ", typeof(Podsumowanie), false, new[] { "Id" }, new object[] { Id });
            }

            // Resets the mass before summing, so any value set by hand is overwritten.
            MasaOdpadow = 0;

            // The query groups by unit, so each unit appears once. A waste item with no unit comes
            // back with a null unit and falls into the default branch.
            if (WynikPodsumowania != null) foreach (Podsumowanie pozycja in (List<Podsumowanie>)WynikPodsumowania)
                {
                    // "kg" and "kp" are divided by 1000; other units are added as they are. Each
                    // step rounds the running total. Example: Mg 1.234, then kg 500, gives
                    // round(1.234, 2) = 1.23 and then round(1.23 + 0.5, 4) = 1.73.
                    switch (pozycja.jednostka)
                    {
                        case "Mg": MasaOdpadow = Math.Round(MasaOdpadow + pozycja.suma, 2); break;
                        case "kg": MasaOdpadow = Math.Round(MasaOdpadow + (pozycja.suma / 1000), 4); break;
                        case "Mp": MasaOdpadow = Math.Round(MasaOdpadow + pozycja.suma, 2); break;
                        case "kp": MasaOdpadow = Math.Round(MasaOdpadow + (pozycja.suma / 1000), 4); break;
                        default: MasaOdpadow = Math.Round(MasaOdpadow + pozycja.suma, 2); break;
                    }
                }

            return MasaOdpadow;
        }

        /// <summary>
        /// Prints this receipt's active protocol for Polish type 0 numbering; nothing happens when
        /// none exists or the report service returns no data.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            // Only an active protocol of type 0 whose country is named "Polska" and that points at
            // this intake is used.
            xNumerProtokolu xNP = AppHelper.OdpadySesja.FindObject<xNumerProtokolu>(CriteriaOperator.Parse("[Aktywny] = True And [Typ] = 0 And Not [Kraj] Is Null And [Kraj.Nazwa] = ? And [PrzyjecieOdpadu.Id] = ?", "Polska", Id));
            if (xNP != null)
            {
                API.FRservices FR = new API.FRservices(UUID);
                string Raport = null;
                byte[] Dane = null;

                Dane = FR.PrzyjecieOdpaduDKRoParam(xNP.PrzyjecieOdpadu.Id, out Raport);
                if (Dane != null)
                {
                    int czyAuto = 0;
                    // Any error while reading the profile leaves czyAuto at 0, so the report is
                    // shown instead of printed automatically.
                    try { czyAuto = API.userProfile.jestAktywny(nameof(Allemex.Odpady.PrzyjecieOdpadu), "Auto"); }
                    catch (Exception e) { }

                    if (czyAuto == 1)
                    {
                        bool printed = false;
                        foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                        {
                            // Case-insensitive substring match against the configured printer
                            // name, so several installed printers can match.
                            if (printer?.ToLower().Contains(FrAutoPrintOdpady.InstalledPrinter.ToLower()) == true)
                            {
                                // A failed print shows a message and moves on to the next matching
                                // printer. The first success ends the loop.
                                if (!FR.PrintDocument(Dane, printer, ReportExportFormat.pdf))
                                    MsgBox.ShowInformation("Wydruk automatyczny protokołu odpadu nie powiódł się na drukarce " + FrAutoPrintOdpady.InstalledPrinter);
                                else
                                {
                                    printed = true;
                                    break;
                                }
                            }
                        }
                        // After a successful automatic print the method returns without showing
                        // anything. Otherwise it falls through to the preview below.
                        if (!printed) MsgBox.ShowInformation("Nie znaleziono drukarki " + FrAutoPrintOdpady.InstalledPrinter + ". Wydruk zostanie wykonany poprzez podgląd protokołu");
                        else return;
                    }
                    // The report text is encoded as UTF-8 bytes and passed through
                    // ByteArrayToString before it is shown.
                    Raport = System.Text.Encoding.UTF8.GetBytes(Raport).ByteArrayToString();
                    // Podglad chooses "preview" or "pdf" mode. The suggested file name joins the
                    // protocol number and the intake Id with "/", followed by the intake date in
                    // short format.
                    AppHelper.PokazPodglad(Raport, Podglad ? "preview" : "pdf", null, string.Format("Przyjęcie odpadu nr {0} z dnia {1:d}.pdf", xNP.NumerProtokolu + "/" + xNP.PrzyjecieOdpadu.Id, xNP.PrzyjecieOdpadu.Data), 5);
                }
            }
        }

        #endregion

        #region Kontrole wydruków protokołów przyjęcia odpadu

        #region Sprawdzenie wykonania

        public static void SprawdzWydruki()
        {
            using (var Uow = new UnitWork(AppHelper.OdpadyConnectionString))
            {
                Uow.CreateObjectTypeRecords();

                // A fresh GUID is used as the key on each run. The program id is the product name
                // with "Allemex." removed.
                RestApiConnect.PrzyjecieOdpadu_SprawdzWydrukiParametry Parametry = new RestApiConnect.PrzyjecieOdpadu_SprawdzWydrukiParametry
                {
                    HostName = System.Net.Dns.GetHostName(),
                    id_program = Application.ProductName.Replace("Allemex.", ""),
                    userName = DaneLogowania,
                    klucz = Guid.NewGuid().ToString(),
                };

                // Runs on the unit of work's own connection, using the configured timeout.
                using (var sc = new SqlCommand(sqlSprawdzWydrukiSprawdz, Uow.GetDataLayer().Connection as SqlConnection) { CommandTimeout = AppHelper.ConnectionTimeout })
                {
                    // Convert.ToInt32 throws if the "NrStacji" setting is not a number, and the
                    // whole check then stops.
                    sc.Parameters.Add("@NumerStacji", SqlDbType.Int).Value = Convert.ToInt32(xKonfiguracja.Find("NrStacji").Wartosc);
                    using (var sda = new SqlDataAdapter(sc))
                    {
                        using (var reader = sda.SelectCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Only values that are real Guids are sent. Null database values
                                // are skipped.
                                if (reader["id_przyjec_odpadu"] is Guid)
                                    Parametry.wyslano.Add((Guid)reader["id_przyjec_odpadu"]);
                            }
                        }
                    }
                }

                List<RestApiConnect.PrzyjecieOdpadu_SprawdzWydrukiWynik> Wyniki = RestApiConnect.PrzyjecieOdpadu_SprawdzWydruki(AppHelper.TerminalMetodaPost, Parametry);
                foreach (RestApiConnect.PrzyjecieOdpadu_SprawdzWydrukiWynik Wynik in Wyniki)
                {
                    // Empty Guids are ignored.
                    if (Wynik.id_przyjec_odpadu == Guid.Empty) continue;

                    object Marka = Uow.GetDataLayer().ExecuteScalar(@"select Marka from PrzyjecieOdpadu_Drukowanie where PrzyjOdp_Guid=@GUID",
                        new DevExpress.Data.Filtering.OperandValue(Wynik.id_przyjec_odpadu)
                        );
                    // Once Marka is true for a record, later results for it are skipped, so
                    // neither Marka nor Wykonano is changed again here.
                    if (Marka != null && Marka as bool? != null && (bool)Marka == true)
                        continue;

                    try
                    {
                        // Marka is set to true only when the result carries custom flags and
                        // reports it was not printed. Otherwise it is set to false. Errors are
                        // ignored, so the row stays as it was.
                        Uow.GetDataLayer().ExecuteNonQuery(@"update PrzyjecieOdpadu_Drukowanie set Marka=@Marka where PrzyjOdp_Guid=@GUID",
                            new DevExpress.Data.Filtering.OperandValue(Wynik.HasCustomFlags() && Wynik.czy_wydrukowano == false ? true : false),
                            new DevExpress.Data.Filtering.OperandValue(Wynik.id_przyjec_odpadu)
                            );
                    }
                    catch { }



                    //Jeżeli w wyniku jest klucz i wydrukowano, to można aktualizować wykonano
                    if (Wynik.HasCustomFlags() && Wynik.czy_wydrukowano == true)
                    {
                        // Wykonano is written only for flagged results that report a successful
                        // print. A failure here is ignored as well.
                        try
                        {
                            Uow.GetDataLayer().ExecuteNonQuery(@"update PrzyjecieOdpadu_Drukowanie set Wykonano=@Wykonano where PrzyjOdp_Guid=@GUID",
                                new DevExpress.Data.Filtering.OperandValue(Wynik.czy_wydrukowano),
                                new DevExpress.Data.Filtering.OperandValue(Wynik.id_przyjec_odpadu)
                                );
                        }
                        catch { }
                    }
                }
            }
        }

        #endregion

        #region SQL

        private static string sqlSprawdzWydrukiSprawdz
        {
            get
            {
                return
@"SELECT [1_Wydruk_pdf].PrzyjOdp_Guid as id_przyjec_odpadu FROM 
(SELECT PO.PrzyjOdp_Guid from PrzyjecieOdpadu_Drukowanie PO
inner join NumerProtokolu NP on NP.PrzyjecieOdpadu = PO.PrzyjecieOdpadu 
where PO.Wykonano = 0 AND NP.JestAktualny = 1 ) AS [1_Wydruk_pdf]
left join [dok_Wysłane zapytania REST stacja] on [dok_Wysłane zapytania REST stacja].id_przyjec_odpadu = [1_Wydruk_pdf].PrzyjOdp_Guid 
inner join [dok_Wzorce REST stacja] on [dok_Wysłane zapytania REST stacja].dok_WzorceREST_Ident = [dok_Wzorce REST stacja].ident
WHERE [1_Wydruk_pdf].PrzyjOdp_Guid is not null and [dok_Wysłane zapytania REST stacja].ident IS NULL and [dok_Wzorce REST stacja].DODANIE_WEDLUG=@NumerStacji
ORDER BY [1_Wydruk_pdf].PrzyjOdp_Guid DESC";
            }
        }

        #endregion

        #endregion

        public PrzyjecieOdpadu() : base() { }

        public PrzyjecieOdpadu(Session session) : base(session) { }
    }
}
