using System.Drawing;
using Allemex.CRM;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// The program's classes built on the rich text, spreadsheet, scheduler, chart, gauge and map stand-ins.
    /// </summary>
    public class SuitesTests
    {
        [Fact]
        public void ElementMapyPlacesTheDotAtItsParsedCoordinates()
        {
            var e = new ElementMapy("Skup", TypElementuMapy.Kontener, "52,5", "21.25", Color.Red);

            Assert.Equal(52.5, e.Location.Latitude);
            Assert.Equal(21.25, e.Location.Longitude);
            Assert.Equal(Color.Red, e.Fill);
            Assert.Equal("Skup", e.ToString());
            Assert.Equal("Kontener", e.Typ_Opis);
        }

        [Fact]
        public void ElementMapyWithUnreadableCoordinatesStaysAtZero()
        {
            var e = new ElementMapy("X", TypElementuMapy.Pojazd, null, "abc", Color.Blue);

            Assert.Equal(0, e.Location.Latitude);
            Assert.Equal(0, e.Location.Longitude);
        }
    }
}
