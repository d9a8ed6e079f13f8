/*
 * Receives 1000 of steel scrap on a PZ, then opens the WZ line window twice from the WZ list. Each
 * time it picks the only goods item and records the Dostępność label after Sprawdź stan. The first
 * pass stores a WZ issuing 300. The second pass only reads the label and cancels both windows, so
 * it adds nothing. The test expects the labels to read 1000 and then 1000 − 300 = 700.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Odpady;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;
using static Allemex.Tests.KontenerOknoTests;

namespace Allemex.Tests
{
    /// <summary>
    /// The WZ waste line window, from Magazyn → WZ Odpady: Dostępność of the picked goods item is what
    /// remains of its PZ receipts, less what a stored WZ issued (Sprawdź stan).
    /// </summary>
    public class WZDostepnoscTests : KeepsXpoDefaults
    {
        [Fact]
        public void DostepnoscIsTheReceiptLessTheIssue()
        {
            NaSesji(sesja =>
            {
                var plac = new Allemex.Odpady.Magazyn(sesja) { NazwaMagazynu = "Plac A", Domyslny = true };
                plac.Save();
                // The goods item gives the line window something to pick, and it shares its name
                // and waste code with the PZ line below.
                new Towar(sesja) { NazwaTowaru = "Zlom stali", KodTowaru = "ZS", KodOdpadu = "170405", RodzajOdpadu = "Zelazo i stal", Jednostka = "kg", CenaSprzedazy = 3m }.Save();
                var pz = new xPZOdpady(sesja) { Numer = "1", DataWystawienia = DateTime.Today.AddDays(-1), Magazyn = plac };
                new xPZOdpadyPozycja(sesja) { Dokument = pz, NazwaTowaru = "Zlom stali", KodOdpadu = "170405", IloscTowaru = 1000, CenaNetto = 2 };
                pz.Save();
                pz.Pozycje.Single().Save();
                pz.ZapiszMagazyn();
                var pokazane = new List<string>();
                ListyDodatkiDemontazTests.ZMenu<xWZOdpady_Lista>("MenuMagazyn_WZOdpady_ItemClick", lista =>
                {
                    foreach (decimal ilosc in new[] { 300m, 0m })
                        using (Gdy<xWZOdpady_Okno>(okno =>
                        {
                            using (Gdy<xWZOdpadyPozycja_Okno>(pozycja =>
                            {
                                var wybor = Field<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(pozycja, "cmbTowar");
                                // Single proves the lookup offers exactly one goods item, and that
                                // item is picked.
                                wybor.EditValue = ((System.Collections.IEnumerable)wybor.DataSource).Cast<xTOWMaster>().Single();
                                // Dostępność is read only after Sprawdź stan has run for the
                                // picked item.
                                Obsluz(pozycja, "Link_SprawdzStan_OpenLink");
                                pokazane.Add(Field<LabelControl>(pozycja, "dostepnosc").Text);
                                Field<CalcEdit>(pozycja, "IloscTowaru").Value = ilosc;
                                Field<ComboBoxEdit>(pozycja, "cmbKodOdpadu").SelectedIndex = 0;
                                // A quantity of 300 saves the line and then the WZ. The zero pass
                                // cancels instead, so no second issue is stored.
                                if (ilosc > 0) Obsluz(pozycja, "PrzyciskZapisz_Click");
                                else pozycja.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            }))
                                Obsluz(okno, "PrzyciskDodaj_Click");
                            if (ilosc > 0) Obsluz(okno, "PrzyciskOK_Click");
                            else okno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        }))
                            Obsluz(lista, "PrzyciskDodaj_ItemClick");
                });
                Assert.Equal(new[] { "1000", "700" }, pokazane);
            });
        }
    }
}
