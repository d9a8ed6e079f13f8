/*
 * Checks two failure paths of BazaMDB: making a new Access file throws a COMException, and a
 * compaction that throws leaves the file's content as it was.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Allemex.BazyDanych;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// Access database files: without the Access catalog engine a new file cannot be made.
    /// </summary>
    public class BazyDanychTests
    {
        [Fact]
        public void CreatingAnAccessFileFailsWithoutTheCatalogEngine()
        {
            var baza = new BazaMDB();
            // The COM failure is expected to reach the caller as a COMException, not be caught or
            // wrapped.
            Assert.Throws<COMException>(() => baza.Utworz("nowa_baza.mdb"));
        }

        [Fact]
        public void CompactingThatFailsLeavesTheFileWhereItWas()
        {
            var plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mdb");
            // The file holds plain text, not a database, so compaction cannot succeed, and its
            // content is the marker read back afterwards.
            File.WriteAllText(plik, "dane");
            UiTest.OnSta(() =>
            {
                using (KontenerOknoTests.Gdy<Form>(f => f.DialogResult = DialogResult.OK, "MessageBox"))
                    Assert.ThrowsAny<Exception>(() => new BazaMDB().KompaktujBaze(plik));
            });
            Assert.Equal("dane", File.ReadAllText(plik));
            File.Delete(plik);
        }
    }
}
