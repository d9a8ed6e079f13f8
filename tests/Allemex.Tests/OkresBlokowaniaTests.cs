/*
 * Checks OkresBlokowania.SprawdzDate against one active blocked January and one inactive blocked
 * March: it returns false for a date blocked by an active period and true otherwise.
 */
using System;
using Allemex.Dodatki;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>A blocked period refuses the dates within it while active, and no other.</summary>
    public class OkresBlokowaniaTests : KeepsXpoDefaults
    {
        [Fact]
        public void ActiveBlockedPeriodRefusesItsDatesOnly()
        {
            NaSesji(sesja =>
            {
                new OkresBlokowania(sesja) { Aktywny = true, DataOd = new DateTime(2026, 1, 1), DataDo = new DateTime(2026, 1, 31) }.Save();
                new OkresBlokowania(sesja) { Aktywny = false, DataOd = new DateTime(2026, 3, 1), DataDo = new DateTime(2026, 3, 31) }.Save();
                // 15:00 on the last day is still refused, so the end bound DataDo covers the whole
                // day and not only its midnight.
                Assert.False(OkresBlokowania.SprawdzDate(sesja, new DateTime(2026, 1, 31, 15, 0, 0)));
                // The first day after the active period is allowed again.
                Assert.True(OkresBlokowania.SprawdzDate(sesja, new DateTime(2026, 2, 1)));
                // A date inside a period with Aktywny false is not blocked.
                Assert.True(OkresBlokowania.SprawdzDate(sesja, new DateTime(2026, 3, 15)));
            });
        }
    }
}
