/*
 * Stores three equipment permits through a committed unit of work and checks which one
 * WybierzDecyzje returns from a new Session over the same layer.
 */
using System;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Equipment permits: WybierzDecyzje picks the active one issued last.</summary>
    public class DecyzjaSprzetTests
    {
        [Fact]
        public void WybierzDecyzjePicksTheActivePermitIssuedLast()
        {
            NaSesji(sesja =>
            {
                using (var uow = new UnitOfWork(sesja.DataLayer))
                {
                    // The permit issued last, DS/3, is inactive, so the pick must skip it and
                    // return DS/2, the later of the two active ones; ordering by issue date alone
                    // would give DS/3.
                    new DecyzjaSprzet(uow) { NumerDecyzji = "DS/1", Aktywna = true, DataWydania = new DateTime(2024, 1, 10) };
                    new DecyzjaSprzet(uow) { NumerDecyzji = "DS/2", Aktywna = true, DataWydania = new DateTime(2025, 3, 1) };
                    new DecyzjaSprzet(uow) { NumerDecyzji = "DS/3", Aktywna = false, DataWydania = new DateTime(2026, 2, 1) };
                    uow.CommitChanges();
                }
                Assert.Equal("DS/2", DecyzjaSprzet.WybierzDecyzje(new Session(sesja.DataLayer)).NumerDecyzji);
            });
        }
    }
}
