/*
 * Checks that xPDS.Popraw recomputes a stored document's header masses from its lines, overwriting
 * the stale values of 1 set on the header.
 */
using System.Linq;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The dismantling documents' repair (xPDS.Popraw) over a new database.</summary>
    public class PDSPoprawTests : KeepsXpoDefaults
    {
        [Fact]
        public void PoprawWorksTheStoredDocumentsMassesOutFromTheirLines()
        {
            NaSesji(sesja =>
            {
                var pds = new xPDS(sesja) { Numer = "PDS/1", MasaSprzetu = 1m, MasaOdpadow = 1m };
                pds.Odpady.Add(new xPDS_Odpad(sesja) { MasaSprzetu = 40m, IloscTowaruKg = 25m });
                pds.Odpady.Add(new xPDS_Odpad(sesja) { MasaSprzetu = 0m, IloscTowaruKg = 10m });
                pds.Save();
                xPDS.Popraw();
                var zapisany = new XPCollection<xPDS>(new Session(sesja.DataLayer)).Single();
                // The lines' equipment masses are 40 and 0, which give 40, and their waste weights
                // 25 + 10 give 35.
                Assert.Equal((40m, 35m), (zapisany.MasaSprzetu, zapisany.MasaOdpadow));
            });
        }
    }
}
