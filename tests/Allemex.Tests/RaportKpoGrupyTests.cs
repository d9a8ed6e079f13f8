/*
 * Drives the KPO report window for contractors or a contractor group against the local SQLite
 * database, which the tests seed with SQL. A WinForms Timer helper handles dialogs that open
 * during button clicks: it picks from the contractor picker and answers message boxes with Yes,
 * keeping their texts. The tests add and remove a contractor, report on a group that has no
 * contractors, and reject a start date after the end date. Each test starts the timer with using,
 * so it is disposed with the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Raporty;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The KPO report of contractors or of a contractor group (RaportKPO_GrupyKontrahentow_Okno) over the local database.</summary>
    public class RaportKpoGrupyTests
    {
        /// <summary>
        /// Opens the local database through bd, runs one batch of statements and disposes both the
        /// command and bd.
        /// </summary>
        static void Wykonaj(string Sql)
        {
            using (var bd = new Allemex.Dane.bd("System.Data.SQLite"))
            using (var polecenie = bd.GetSQLITE(Sql))
                polecenie.ExecuteNonQuery();
        }

        /// <summary>Picks the first row of the picker when it shows its rows, answers Yes to a question and keeps the texts of the messages.</summary>
        static Timer Obsluguj(List<string> Komunikaty)
        {
            // A WinForms Timer ticks on the UI thread through the message loop, including the loop
            // of a modal dialog, so it can act on dialogs opened by PerformClick.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // ToList takes a copy of the open forms because closing one during the loop would
                // change Application.OpenForms; forms that need Invoke are skipped.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(o => o.Visible && !o.InvokeRequired).ToList())
                {
                    // The picker is only acted on once its grid has a data source; Wybierz is
                    // private and is called through reflection.
                    if (f is ListaKontrahentow lista && Field<DevExpress.XtraGrid.GridControl>(lista, "Lista").DataSource != null)
                        typeof(ListaKontrahentow).GetMethod("Wybierz", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(lista, null);
                    else if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // Message box forms are found by type name, and their text is read from
                        // the private msgbox_text field.
                        Komunikaty.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f));
                        // Setting DialogResult on a modal form closes it, so every message box
                        // ends with Yes.
                        f.DialogResult = DialogResult.Yes;
                    }
                }
            };
            // The timer is returned already running; the caller's using disposes it.
            zegar.Start();
            return zegar;
        }

        [Fact]
        public void AContractorPickedFromTheLocalDatabaseJoinsTheListAndRemovingItAsksFirst()
        {
            // The table is emptied and given one row, 41 Złomex, so the picker offers only that
            // contractor.
            Wykonaj("CREATE TABLE IF NOT EXISTS KONTRAHENCI (KONTRAH_Id INTEGER PRIMARY KEY, KONTRAH_Nazwa TEXT); DELETE FROM KONTRAHENCI; INSERT INTO KONTRAHENCI VALUES (41, 'Złomex')");
            OnSta(() =>
            {
                var komunikaty = new List<string>();
                using (var okno = new RaportKPO_GrupyKontrahentow_Okno())
                using (Obsluguj(komunikaty))
                {
                    okno.Show();
                    Field<SimpleButton>(okno, "PrzyciskDodajKontrahenta").PerformClick();
                    // Single requires exactly one contractor to have been added from the picker.
                    var pozycja = okno.ListaKontrahentow.Single();
                    Assert.Equal(41, pozycja.Id);
                    Assert.Equal("Złomex", pozycja.Nazwa);

                    Application.DoEvents();
                    Field<SimpleButton>(okno, "PrzyciskUsunKontrahenta").PerformClick();
                    // Removal asks first; the timer answers Yes, so the list ends empty.
                    Assert.Equal("Usunąć kontrahenta 'Złomex'?", komunikaty.Single());
                    Assert.Empty(okno.ListaKontrahentow);
                }
            });
        }

        [Fact]
        public void TheReportOfAGroupWithoutContractorsWarnsAndLeavesTheReportEmpty()
        {
            // Group 5, Skupy, exists and its contractor links are deleted, so it has none;
            // KPO_SPRZEDAZ is only created so that the table exists.
            Wykonaj("CREATE TABLE IF NOT EXISTS KONTRAHENCI (KONTRAH_Id INTEGER PRIMARY KEY, KONTRAH_Nazwa TEXT);" +
                "CREATE TABLE IF NOT EXISTS GRUPYKONTRAHENTOW (GRUPA_Id INTEGER PRIMARY KEY, GRUPA_Nazwa TEXT); DELETE FROM GRUPYKONTRAHENTOW; INSERT INTO GRUPYKONTRAHENTOW VALUES (5, 'Skupy');" +
                "CREATE TABLE IF NOT EXISTS KONTRAHENCI_GRUPYKONTRAHENTOW (KONTRAH_Id INTEGER, GRUPA_id INTEGER); DELETE FROM KONTRAHENCI_GRUPYKONTRAHENTOW WHERE GRUPA_id = 5;" +
                "CREATE TABLE IF NOT EXISTS KPO_SPRZEDAZ (KONTRAH_Id INTEGER, KPO_Id_Towaru INTEGER, KPO_Data_DokumentuSprzedaży TEXT)");
            OnSta(() =>
            {
                var komunikaty = new List<string>();
                using (var okno = new RaportKPO_GrupyKontrahentow_Okno())
                using (Obsluguj(komunikaty))
                {
                    okno.Show();
                    // Index 1 switches to group mode, which must hide the contractors tab.
                    Field<RadioGroup>(okno, "TypKontrahenta").SelectedIndex = 1;
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, Field<DevExpress.XtraLayout.LayoutControlGroup>(okno, "ZakladkaKontrahenci").Visibility);
                    // The private handler of the group link is called through reflection with a
                    // null sender and null arguments, after which the group label must read Skupy.
                    typeof(RaportKPO_GrupyKontrahentow_Okno).GetMethod("Link_WybierzGrupe_OpenLink", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(okno, new object[] { null, null });
                    Assert.Equal("Skupy", Field<DevExpress.XtraLayout.SimpleLabelItem>(okno, "NazwaGrupy").Text);

                    Field<DateEdit>(okno, "data_od").DateTime = new DateTime(2026, 1, 1);
                    Field<DateEdit>(okno, "data_do").DateTime = new DateTime(2026, 12, 31);
                    // Generating for a group without contractors must give the warning and leave
                    // the grid with no data source.
                    Field<SimpleButton>(okno, "PrzyciskGenerujRaport").PerformClick();
                    Assert.Contains("Nie ma kontrahentów przypisanych do grupy 'Skupy'.", komunikaty);
                    Assert.Null(Field<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource);
                }
            });
        }

        [Fact]
        public void AStartDateAfterTheEndDateIsRejected()
        {
            OnSta(() =>
            {
                var komunikaty = new List<string>();
                using (var okno = new RaportKPO_GrupyKontrahentow_Okno())
                using (Obsluguj(komunikaty))
                {
                    okno.Show();
                    // With a contractor already in the list, a start of 1 February after an end of
                    // 1 January must give exactly one message and leave Raport null.
                    okno.ListaKontrahentow.Add(new RaportKPO_GrupyKontrahentow_Okno.PozycjaKontrahentow { Id = 1, Nazwa = "A" });
                    Field<DateEdit>(okno, "data_od").DateTime = new DateTime(2026, 2, 1);
                    Field<DateEdit>(okno, "data_do").DateTime = new DateTime(2026, 1, 1);
                    Field<SimpleButton>(okno, "PrzyciskGenerujRaport").PerformClick();
                    Assert.Equal("Niepoprawnie podano daty.", komunikaty.Single());
                    Assert.Null(okno.Raport);
                }
            });
        }
    }
}
