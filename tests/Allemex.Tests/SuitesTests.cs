/*
 * Tests of program classes built on the gauge, map and scheduler printing controls. The weighing
 * meter window is shown and its digital gauge is inspected. The map element is built from
 * coordinate strings, readable and not. The scheduler bricks are checked for whether they split
 * across pages with and without a view info.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Allemex.CRM;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing.Native;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>
    /// The program's classes built on the rich text, spreadsheet, scheduler, chart, gauge and map stand-ins.
    /// </summary>
    public class SuitesTests
    {
        [Fact]
        public void WeighingMeterWindowShowsItsEightDigitGauge()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.Waga.MiernikWagowy_Monitor())
                {
                    okno.Show();
                    Application.DoEvents();
                    // Searched among all nested controls; Single requires exactly one control with
                    // that name.
                    var kontener = (GaugeControl)okno.Controls.Find("Masa_Kontener", true).Single();
                    Assert.True(kontener.Visible);
                    var gauge = (DigitalGauge)kontener.Gauges.Single();
                    Assert.Equal(8, gauge.DigitCount);
                    // The background layer's white digit is "8", matching the eight-digit count
                    // checked above.
                    Assert.Equal("8", ((DigitalBackgroundLayerComponent)gauge.Layers.Single()).WhiteDigit);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void ElementMapyPlacesTheDotAtItsParsedCoordinates()
        {
            // The latitude uses a decimal comma and the longitude a dot; both must be read as
            // numbers.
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
            // A null latitude and an unparseable longitude both leave the location at 0, 0 rather
            // than throwing.
            var e = new ElementMapy("X", TypElementuMapy.Pojazd, null, "abc", Color.Blue);

            Assert.Equal(0, e.Location.Latitude);
            Assert.Equal(0, e.Location.Longitude);
        }

        [Fact]
        public void SchedulerBricksSplitAcrossPagesOnlyWhenTiedToAnAppointment()
        {
            var info = new AppointmentViewInfo(new Appointment());

            // With a null view info the brush brick does not split horizontally; with one it
            // splits vertically.
            Assert.False(new SchedulerBrushBrick(null, Brushes.Red).SeparableHorz);
            Assert.True(new SchedulerBrushBrick(info, Brushes.Red).SeparableVert);
            Assert.True(new SchedulerSeparableBrick(info).SeparableHorz);
            Assert.False(new SchedulerSeparableBrick(null).SeparableVert);
            // The label brick does not split even when it has a view info.
            Assert.False(new SchedulerLabelBrick(info).SeparableHorz);
            Assert.Same(info, ((ISchedulerBrick)new SchedulerImageBrick(info)).ViewInfo);
        }
    }
}
