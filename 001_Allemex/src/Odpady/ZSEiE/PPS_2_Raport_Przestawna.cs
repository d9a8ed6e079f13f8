/*
 * Shows a pivot report of PPS_2 protocol items for a range of issue dates. Odśwież runs one
 * grouped SQL query through ObslugaBazy.PobierzListe, keeps the rows in Raport and binds them to
 * the pivot grid Lista. Each export and print handler builds a new PPS_2_Raport_Przestawna_Raport
 * from Lista.DataSource, so it shows the data from the last refresh. Lista has no data source
 * until Odśwież succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.Data.PivotGrid;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using System.Runtime.CompilerServices;
using Allemex.Dokumenty.ZSEiE;


namespace Allemex.Odpady.ZSEiE
{
  public partial class PPS_2_Raport_Przestawna : XtraForm
  {
    /// <summary>
    /// Holds the rows of the last successful refresh. Each refresh replaces the whole list.
    /// </summary>
    private List<PozycjaRaportu> Raport;

    /// <summary>
    /// The pivot fields bind to these properties by FieldName, and the SQL aliases use the same
    /// names. Renaming a property means changing both.
    /// </summary>
    private class PozycjaRaportu
    {
            public string Przekazujacy { get; set; }
            public string Spedytor { get; set; }
            public DateTime DataWystawienia { get; set; }
            public string Numer { get; set; }
            public string NumerZlecenia { get; set; }
            public string NumerKwituWagowego { get; set; }
            public string MiejsceOdbioru { get; set; }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public decimal IloscTowaru { get; set; }
            public decimal KosztTransportu { get; set; }
            public decimal IloscKM { get; set; }
        }

    // KONSTRUKTOR
    public PPS_2_Raport_Przestawna()
    {
      InitializeComponent();

      // The default range is the last seven days, with the current time of day on both ends. For
      // example, a form opened at 10:30 gets DataOd at 10:30 seven days earlier.
      DataOd.EditValue = DateTime.Now.AddDays(-7);
      DataDo.EditValue = DateTime.Now;
    }

    // EVENTY
    private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // If either date editor holds no DateTime, for example because it was cleared, the refresh
      // does nothing and the grid keeps its previous rows.
      if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
      // The query returns one row per issuer, forwarder, issue date, document number, order,
      // weight ticket, pickup place and goods name. It sums the quantity, a transport cost of days
      // times unit price, and IloscKM, the quantity of lines with PROCENTVATIKWOTA = 2. KodOdpadu
      // is the last six characters of the goods name, so "… 160214" gives "160214". Lines whose
      // name contains the transport fee or "cena+vat" text are left out. The forwarder is found
      // through the issuer's operator, then the company, then the contractor with the same
      // registry number. The two formatted dates after the SQL are passed for $DataOd and $DataDo
      // in that order.
      Raport = ObslugaBazy.PobierzListe<PozycjaRaportu>(Owner,
              @"SELECT
              K.nazwafirmy AS Przekazujacy,
              S.nazwafirmy AS Spedytor,
              CONVERT(DW.data, DATE) AS DataWystawienia,
              CONCAT(DW.rok, '/', DW.miesiac, '/', DW.numer) AS Numer,
              NZ.numer AS NumerZlecenia,
              CONCAT(DKW.NRREJESTRACYJNYSAMOCHODOWEGO, '/', DKW.seria, '/', DKW.numer) AS NumerKwituWagowego,
              DKW.PODSTAWANUMBLOKU AS MiejsceOdbioru,
              SWP.NAZWATOWARUIOPAKOWAN  AS NazwaTowaru,
              RIGHT(SWP.NAZWATOWARUIOPAKOWAN, 6) AS KodOdpadu,
              SUM(SWP.ILOSC) AS IloscTowaru,
              SUM(RKW.IloscDni*US.KWOTAJEDNOSTKOWA) AS KosztTransportu,
              SUM(CASE WHEN SWP.PROCENTVATIKWOTA = 2 THEN SWP.ILOSC ELSE 0 END) AS IloscKM
              FROM dpo_dokumentodpis DW
              INNER JOIN ZSEiE_PPS_2_Protokol Prt ON Prt.Id = DW.numerid
              LEFT JOIN dpo_Kontrahenci K ON K.id = Prt.Kontrahent
              INNER JOIN ZSEiE_PPS_2_Rodzaje_Transportu RT ON RT.Id = Prt.RodzajTransportu
              LEFT JOIN dpo_operatorzyfirm ON dpo_operatorzyfirm.operator LIKE DW.wystawca
              LEFT JOIN dpo_firmy FR ON FR.id = dpo_operatorzyfirm.firma
              LEFT JOIN dpo_Kontrahenci S ON S.numer_ewidencyjny = FR.NumerEwidencyjny
              INNER JOIN STACJA_WalutowaPozycja SWP
              ON SWP.RodzajDokumentu = 'ZSEiE_PPS_2_Protokol'
                AND SWP.RodzajDokumentuId = Prt.Id 
                AND SWP.NazwaTowaruIOpakowan NOT LIKE '%Opłata za transport%'
                AND SWP.NazwaTowaruIOpakowan NOT LIKE '%cena+vat%'
              LEFT JOIN STACJA_ZlecenieTransportowe ZT ON ZT.RODZAJDOKUMENTU = 'ZSEiE_PPS_2_Protokol' AND ZT.RODZAJDOKUMENTUID = Prt.Id
              LEFT JOIN STACJA_NrZlecenia NZ ON NZ.Transport = ZT.Id
              LEFT JOIN stacja_dokumentkwitowagowy DKW ON DKW.transportid = NZ.Transport
              LEFT JOIN STACJA_RozliczenieKasoweOpcje_Samochod RKW ON RKW.NRREJESTRACYJNYSAMOCHODOWEGO = DKW.NRREJESTRACYJNYSAMOCHODOWEGO
              LEFT JOIN STACJA_RozliczenieKasoweOpcje_Uslugi US ON US.Samochody = RKW.id AND US.UsluginaMiesiac = 'A240 - BIEŻĄCA OBSŁUGA ADMINISTRACYJNA 240'
              WHERE DW.data BETWEEN $DataOd AND $DataDo
           GROUP BY
            K.nazwafirmy,
              S.nazwafirmy,
              CONVERT(DW.data, DATE),
              CONCAT(DW.rok, '/', DW.miesiac, '/', DW.numer),
              NZ.numer,
              CONCAT(DKW.NRREJESTRACYJNYSAMOCHODOWEGO, '/', DKW.seria, '/', DKW.numer),
              DKW.PODSTAWANUMBLOKU,
              SWP.NAZWATOWARUIOPAKOWAN,
              RIGHT(SWP.NAZWATOWARUIOPAKOWAN, 6)
              ORDER BY CONVERT(DW.data, DATE)",
              Funkcje.DoSQLDate((DateTime)DataOd.EditValue, true),
              Funkcje.DoSQLDate((DateTime)DataDo.EditValue, true),
              null
          );
      // Every pivot field is hidden in the designer, so after binding nothing appears until the
      // user places fields on the grid.
      Lista.DataSource = Raport;
    }

    /// <summary>
    /// Renders the report from the current grid data and writes it to a fixed name in the temp
    /// folder. Any earlier file of that name is deleted first; File.Delete throws if that file is
    /// still open. The file is then opened with its associated program.
    /// </summary>
    private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      string PlikWynikowy;

      PPS_2_Raport_Przestawna_Raport Raport_Przestawna_Raport = new PPS_2_Raport_Przestawna_Raport();
      Raport_Przestawna_Raport.Initialize(Lista.DataSource);

      Raport_Przestawna_Raport.CreateDocument();

      string RozszerzeniePliku = ".xls";
      PlikWynikowy = Path.GetTempPath() + "ZLTr_Rozliczenie" + RozszerzeniePliku;
      Raport_Przestawna_Raport.PrintingSystem.Document.Name = "ZLTr_Rozliczenie" + RozszerzeniePliku;
      if (File.Exists(PlikWynikowy))
        File.Delete(PlikWynikowy);

      Raport_Przestawna_Raport.ExportToXls(PlikWynikowy);
      System.Diagnostics.Process.Start(PlikWynikowy);
    }

    /// <summary>
    /// This handler does the same as the XLS export but writes an .xlsx file under the same fixed
    /// temp name.
    /// </summary>
    private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      string PlikWynikowy;

      PPS_2_Raport_Przestawna_Raport Raport_Przestawna_Raport = new PPS_2_Raport_Przestawna_Raport();
      Raport_Przestawna_Raport.Initialize(Lista.DataSource);

      Raport_Przestawna_Raport.CreateDocument();

      string RozszerzeniePliku = ".xlsx";
      PlikWynikowy = Path.GetTempPath() + "ZLTr_Rozliczenie" + RozszerzeniePliku;
      Raport_Przestawna_Raport.PrintingSystem.Document.Name = "ZLTr_Rozliczenie" + RozszerzeniePliku;
      if (File.Exists(PlikWynikowy))
        File.Delete(PlikWynikowy);

      Raport_Przestawna_Raport.ExportToXlsx(PlikWynikowy);
      System.Diagnostics.Process.Start(PlikWynikowy);
    }

    private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
            PPS_2_Raport_Przestawna_Raport Raport_Przestawna_Raport = new PPS_2_Raport_Przestawna_Raport();
            Raport_Przestawna_Raport.Initialize(Lista.DataSource);

            Raport_Przestawna_Raport.CreateDocument();

            // GeneratorNazwPlikow makes the name differ for each export, so no earlier file needs
            // to be deleted here.
            string plik = Path.GetTempPath() + "ZLTr_Rozliczenie" + Funkcje.GeneratorNazwPlikow() + ".pdf";
            Raport_Przestawna_Raport.PrintingSystem.Document.Name = "ZLTr_Rozliczenie";            
            Raport_Przestawna_Raport.ExportToPdf(plik);
            Thread.Sleep(0);
            System.Diagnostics.Process.Start(plik);
    }

    /// <summary>
    /// Print builds the report document itself, so CreateDocument is not called. The owner's paper
    /// settings are loaded first. Any failure is rethrown as an ApplicationException with the
    /// original exception as its inner exception.
    /// </summary>
    private void MenuDrukuj_DrukujListe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
            PPS_2_Raport_Przestawna_Raport Raport_Przestawna_Raport = new PPS_2_Raport_Przestawna_Raport();
            Raport_Przestawna_Raport.Initialize(Lista.DataSource);

            try
            {
                StacjaMetody.ZaladujUstawieniaPapieru(Raport_Przestawna_Raport, this.Owner);
                Raport_Przestawna_Raport.Print();
            }
            catch(Exception ex)
            {
                throw new ApplicationException("Wystąpił błąd podczas drukowania wydruku.", ex);
            }
    }

    /// <summary>
    /// This follows the same steps as printing but opens the preview dialog, and wraps failures the
    /// same way.
    /// </summary>
    private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
            PPS_2_Raport_Przestawna_Raport Raport_Przestawna_Raport = new PPS_2_Raport_Przestawna_Raport();
            Raport_Przestawna_Raport.Initialize(Lista.DataSource);

            try
            {
                StacjaMetody.ZaladujUstawieniaPapieru(Raport_Przestawna_Raport, this.Owner);
                Raport_Przestawna_Raport.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Wystąpił błąd podczas wyświetlania podglądu wydruku.", ex);
            }
    }
  }
}
