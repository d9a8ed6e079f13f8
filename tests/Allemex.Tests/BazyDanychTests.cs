using System.Runtime.InteropServices;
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
            Assert.Throws<COMException>(() => baza.Utworz("nowa_baza.mdb"));
        }
    }
}
