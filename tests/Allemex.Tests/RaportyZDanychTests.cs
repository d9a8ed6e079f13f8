using System;
using Allemex.Raporty;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// Reports and statements: computed from the records, and a data source that can't open here
    /// fails with its message while the program runs on.
    /// </summary>
    public class RaportyZDanychTests
    {
        [Fact]
        public void AccessFileQueryFailsWithTheMissingProviderAndLeavesNoConnectionToFailAgain()
        {
            var zapytanie = new Konfigurator_BazyDanych.Modyfikacja("grupy.mdb");
            var blad = Assert.Throws<InvalidOperationException>(() => zapytanie.OpenQuery("select Grupa from Generator_Raportow_klienci"));
            Assert.Equal("The 'Microsoft.Jet.OLEDB.4.0' provider is not registered on the local machine.", blad.Message);
            // A connection that failed in its constructor would throw again from its finalizer and end the process.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
