using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;

namespace Allemex.Odpady
{
  /// <summary>What the report windows share: their data, their kept dates, printing and exports.</summary>
  public static partial class Konfiguracja
  {
    const string KluczOkien = @"Software\Allemex\Okna\";

    /// <summary>The program's database as the FPOM reports read it.</summary>
    public static class POMObjectSpace
    {
      /// <summary>A new unit of work on the program's database.</summary>
      public static UnitOfWork Session => new UnitOfWork(Sesja.Instancja.DataLayer);
    }

    /// <summary>
    /// Puts into the date editors of a window the dates kept for it (HKCU\Software\Allemex\Okna\window,
    /// one value per editor name); an editor with no kept date gets today.
    /// </summary>
    public static void RegistryLoad(string Okno, params BarEditItem[] Edytory)
    {
      using (RegistryKey klucz = Registry.CurrentUser.OpenSubKey(KluczOkien + Okno))
        foreach (BarEditItem edytor in Edytory)
          edytor.EditValue = klucz?.GetValue(edytor.Name) is string data && DateTime.TryParse(data, out DateTime zapisana) ? zapisana : DateTime.Today;
    }

    /// <summary>
    /// The order of two document numbers ("12/WZ/2026"): by their leading number, then as text, so
    /// that 2 comes before 10.
    /// </summary>
    public static int PorownajNumery(string Pierwszy, string Drugi)
    {
      int Liczba(string n) => int.TryParse(new string((n ?? "").TakeWhile(char.IsDigit).ToArray()), out int l) ? l : int.MaxValue;
      int Wynik = Liczba(Pierwszy).CompareTo(Liczba(Drugi));
      return Wynik != 0 ? Wynik : string.CompareOrdinal(Pierwszy, Drugi);
    }

    /// <summary>A report's Resetuj: its dates back to today and its list's columns shown in their first order.</summary>
    public static void Resetuj(DevExpress.XtraGrid.Views.Grid.GridView Widok, params BarEditItem[] Daty)
    {
      foreach (BarEditItem data in Daty)
        data.EditValue = DateTime.Today;
      for (int i = 0; i < Widok.Columns.Count; i++)
      {
        Widok.Columns[i].Visible = true;
        Widok.Columns[i].VisibleIndex = i;
      }
    }

    /// <summary>
    /// Gives the report its parameters (by name; a parameter the report lacks is added) and
    /// previews or prints it; a layout address, when given, is loaded first.
    /// </summary>
    public static void RaportPDF(XtraReport Raport, bool Podglad, string URL, Dictionary<string, object> Parametry)
    {
      if (!string.IsNullOrEmpty(URL))
        Raport.LoadLayout(URL);
      foreach (KeyValuePair<string, object> parametr in Parametry)
      {
        if (Raport.Parameters[parametr.Key] == null)
          Raport.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = parametr.Key });
        Raport.Parameters[parametr.Key].Value = parametr.Value;
      }
      if (Podglad)
        Raport.ShowPreviewDialog();
      else
        Raport.Print();
    }

    /// <summary>The company the program works for: its stamp (null when none is stored).</summary>
    public static Allemex.Ustawienia.xPieczatka AktualnaFirma => Allemex.Ustawienia.xPieczatka.Pobierz(new Allemex.Ustawienia.Xpo.Sesja().Open());

    /// <summary>The first day of the current operating (calendar) year.</summary>
    public static DateTime PierwszyDzienAktualnegoRokuOperacyjnego => new DateTime(DateTime.Today.Year, 1, 1);

    /// <summary>The last day of the current operating (calendar) year.</summary>
    public static DateTime OstatniDzienAktualnegoRokuOperacyjnego => new DateTime(DateTime.Today.Year, 12, 31);

    /// <summary>Helpers shared by the report windows.</summary>
    public static class Pomoc
    {
      /// <summary>The program's working variables.</summary>
      public static class Zmienne
      {
        /// <summary>The company's branch the warehouse operations are booked on (0: none chosen).</summary>
        public static int IdOddzialuFirmy__WOperacjachMagazynowych { get; set; }
      }
    }

    /// <summary>Reading the data of printout forms.</summary>
    public static class EFormatkaWydruku
    {
      /// <summary>The values of one column of the data, empty ones left out (nothing when the column is missing).</summary>
      public static List<T> PobierzPojedynczaKolumne<T>(System.Data.DataTable Dane, string Kolumna)
      {
        if (Dane == null || !Dane.Columns.Contains(Kolumna))
          return new List<T>();
        return Dane.Rows.Cast<System.Data.DataRow>().Where(w => !w.IsNull(Kolumna)).Select(w => (T)w[Kolumna]).ToList();
      }
    }

    /// <summary>Keeps the dates of a window's date editors for its next opening (read back by <see cref="RegistryLoad"/>).</summary>
    public static void PrzechowajUstawienia(string Okno, params BarEditItem[] Edytory)
    {
      using (RegistryKey klucz = Registry.CurrentUser.CreateSubKey(KluczOkien + Okno))
        foreach (BarEditItem edytor in Edytory)
          if (edytor.EditValue is DateTime data)
            klucz.SetValue(edytor.Name, data.ToString("yyyy-MM-dd"));
    }

    /// <summary>Previews or prints the report as it is.</summary>
    public static void RaportPDF(XtraReport Raport, bool Podglad)
    {
      RaportPDF(Raport, Podglad, null, new Dictionary<string, object>());
    }

    /// <summary>Adds to an export menu the item that saves the grid's rows as an XLSX file chosen by the user.</summary>
    public static void EwidencjaXLSX(BarSubItem Menu, GridControl Lista)
    {
      BarButtonItem pozycja = new BarButtonItem { Caption = "Eksportuj do MS Excel (XLSX)" };
      pozycja.ItemClick += (s, e) =>
      {
        using (var okno = new System.Windows.Forms.SaveFileDialog { Filter = "MS Excel (*.xlsx)|*.xlsx", FileName = Menu.Manager?.Form?.Name + ".xlsx" })
          if (okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            Lista.ExportToXlsx(okno.FileName);
      };
      Menu.Manager?.Items.Add(pozycja);
      Menu.AddItem(pozycja);
    }
  }
}
