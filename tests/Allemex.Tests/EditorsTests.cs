/*
 * These tests show program windows and drive their DevExpress editors through the inner Windows
 * Forms controls a user would touch, the TextBox of a text, spin or combo editor and the CheckBox
 * of a check editor. They then check the editor's EditValue and Text, the events it raised, and
 * what the window wrote back to its model or exposes in its properties. Type is the shared helper
 * that stands for typing into an editor. The assembly attribute below makes every test class of
 * the assembly run one after another.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

// Windows drawn on several threads at once crash Mono's text drawing (libgdiplus/pango is not
// thread-safe), so the test classes of this assembly run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Allemex.Tests
{
    /// <summary>
    /// Windows of the program built from editors: the waste-water receiver window (values put in and
    /// read back from its text and combo editors) and the weighing-meter window (check box, combo
    /// items and the limits of its spin editors), the cash-desk window (its links open a list) and
    /// the enum filler of image combos.
    /// </summary>
    public class EditorsTests
    {
        // What the user types lands in the editor's Windows Forms text box.
        private static void Type(BaseEdit edit, string text) => edit.Controls.OfType<TextBox>().Single().Text = text;

        /// <summary>
        /// The record is given before Show so the window's editors load from it. After OK, the
        /// edited name and city are written back, and the street keeps its value.
        /// </summary>
        [Fact]
        public void ReceiverWindowShowsTheRecordAndWritesBackWhatTheUserTyped()
        {
            OnSta(() =>
            {
                var odbiornik = new Allemex.Oplaty.Scieki_Odbiornik { Nazwa = "Oczyszczalnia Północ", Rodzaj = "Oczyszczalnia", Adres_Ulica = "ul. Wodna 5", Adres_KodPocztowy = "00-950", Adres_Miasto = "Warszawa" };
                using (var okno = new Allemex.Oplaty.Scieki_Odbiornik_Okno { Odbiornik = odbiornik })
                {
                    okno.Show();
                    Application.DoEvents();
                    var nazwa = Field<TextEdit>(okno, "Nazwa");
                    var rodzaj = Field<ComboBoxEdit>(okno, "Rodzaj");
                    Assert.Equal("Oczyszczalnia Północ", nazwa.Text);
                    Assert.Equal("Oczyszczalnia Północ", nazwa.EditValue);
                    Assert.Equal("Oczyszczalnia Północ", nazwa.Controls.OfType<TextBox>().Single().Text);
                    Assert.Equal("Oczyszczalnia", rodzaj.Text);
                    Assert.Equal("00-950", Field<TextEdit>(okno, "Adres_KodPocztowy").Text);

                    // The counter is attached after the window loaded, so it counts only the name
                    // edit's changes from typing. Typing the city must not raise it, which leaves
                    // the count at 1.
                    int zmiany = 0;
                    nazwa.EditValueChanged += (s, e) => zmiany++;
                    Type(nazwa, "Oczyszczalnia Południe");
                    Type(Field<TextEdit>(okno, "Adres_Miasto"), "Kraków");
                    Assert.Equal(1, zmiany);
                    Assert.Equal("Oczyszczalnia Południe", nazwa.EditValue);

                    Field<SimpleButton>(okno, "Przycisk_OK").PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                    Assert.Equal("Oczyszczalnia Południe", odbiornik.Nazwa);
                    Assert.Equal("Kraków", odbiornik.Adres_Miasto);
                    Assert.Equal("ul. Wodna 5", odbiornik.Adres_Ulica);
                }
            });
        }

        /// <summary>
        /// The box starts unticked, with the serial-port group shown and the IP group hidden.
        /// Ticking the inner CheckBox updates EditValue and swaps which group is visible.
        /// </summary>
        [Fact]
        public void MeterWindowSwitchesToNetworkSettingsWhenTheUserTicksTheBox()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.Waga.MiernikWagowy_Okno { xModel = new Allemex.Dodatki.Waga.MiernikWagowy() })
                {
                    okno.Show();
                    Application.DoEvents();
                    var sieciowy = Field<CheckEdit>(okno, "MiernikSieciowy");
                    var port = Field<DevExpress.XtraLayout.LayoutControlGroup>(okno, "Grupa_PortSzeregowy");
                    var ip = Field<DevExpress.XtraLayout.LayoutControlGroup>(okno, "Grupa_KomunikacjaIP");
                    Assert.False(sieciowy.Checked);
                    Assert.Equal("Miernik sieciowy (TCP/IP)", sieciowy.Controls.OfType<CheckBox>().Single().Text);
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Always, port.Visibility);
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, ip.Visibility);

                    sieciowy.Controls.OfType<CheckBox>().Single().Checked = true;
                    Assert.True(sieciowy.Checked);
                    Assert.Equal(true, sieciowy.EditValue);
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, port.Visibility);
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Always, ip.Visibility);
                }
            });
        }

        /// <summary>
        /// Selecting index 2 gives "t" in EditValue and Text and raises SelectedIndexChanged
        /// exactly once.
        /// </summary>
        [Fact]
        public void MeterWindowOffersItsUnitsAndKeepsDataBitsWithinFiveToEight()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Dodatki.Waga.MiernikWagowy_Okno { xModel = new Allemex.Dodatki.Waga.MiernikWagowy() })
                {
                    okno.Show();
                    Application.DoEvents();
                    var jednostka = Field<ComboBoxEdit>(okno, "cmbJednostka");
                    Assert.Equal(new object[] { "kg", "g", "t" }, jednostka.Properties.Items.Cast<object>());
                    int wybory = 0;
                    jednostka.SelectedIndexChanged += (s, e) => wybory++;
                    jednostka.SelectedIndex = 2;
                    Assert.Equal("t", jednostka.EditValue);
                    Assert.Equal("t", jednostka.Text);
                    Assert.Equal(1, wybory);

                    var bity = Field<SpinEdit>(okno, "BityDanych");
                    // The data-bits spin editor clamps typed values to 5 through 8. 12 becomes 8
                    // and 3 becomes 5, and the comma-written 6,6 comes out as 7, a whole number.
                    Type(bity, "12");
                    Assert.Equal(8m, bity.Value);
                    Type(bity, "6,6");
                    Assert.Equal(7m, bity.Value);
                    Type(bity, "3");
                    Assert.Equal(5m, bity.Value);
                }
            });
        }

        /// <summary>
        /// The test fills the cash-desk combo with 1, 2 and 3 itself, so index 1 makes WybranaKasa
        /// 2. That value is there before OK and stays after it, and the warehouse stays 0.
        /// </summary>
        [Fact]
        public void CashDeskWindowShowsItsLinksWhenTickedAndALinkOpensTheCashDeskList()
        {
            OnSta(() =>
            {
                using (var okno = new Allemex.Odpady.OknoWyborKasyMagazynu())
                {
                    okno.Show();
                    Application.DoEvents();
                    var link = Field<HyperLinkEdit>(okno, "Link_WybierzKase");
                    var kasa = Field<ComboBoxEdit>(okno, "cmbKasa");
                    kasa.Properties.Items.AddRange(new object[] { 1, 2, 3 });
                    Assert.False(link.Visible);

                    // Ticking the public generuj_wydania_kasowe editor's inner CheckBox is what
                    // makes the link visible.
                    okno.generuj_wydania_kasowe.Controls.OfType<CheckBox>().Single().Checked = true;
                    Assert.True(link.Visible);
                    Assert.Equal("Wybierz kasę", link.Text);

                    // The user clicks the link: its OpenLink handler drops the cash-desk list down.
                    var tekst = link.Controls.OfType<TextBox>().Single();
                    // Control.OnClick is protected, so reflection calls it on the link's inner
                    // TextBox to act as the user's click.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tekst, new object[] { EventArgs.Empty });
                    Assert.True(kasa.IsPopupOpen);
                    kasa.ClosePopup();

                    kasa.SelectedIndex = 1;
                    Assert.Equal(2, okno.WybranaKasa);
                    Field<SimpleButton>(okno, "PrzyciskOK").PerformClick();
                    Assert.Equal(2, okno.WybranaKasa);
                    Assert.Equal(0, okno.WybranyMagazyn);
                }
            });
        }

        /// <summary>
        /// The enum filler adds one item per value of the enum and stores each value as a byte, so
        /// EditValue is compared with bytes. Typing a member's name selects its item, and
        /// FirmaTransportowa gives 7.
        /// </summary>
        [Fact]
        public void EnumComboListsTheContractorKindsAndATypedKindPicksItsNumber()
        {
            OnSta(() =>
            {
                var lista = new ImageComboBoxEdit();
                Allemex.Dodatki.Narzedzia.ImageComboBoxEdit_DodajEnum(lista, typeof(Allemex.Kontrahenci.Kontrahent_Rodzaj), e => e.ToString());
                Assert.Equal(Enum.GetValues(typeof(Allemex.Kontrahenci.Kontrahent_Rodzaj)).Length, lista.Properties.Items.Count);
                Assert.Equal((byte)0, lista.Properties.Items[0].Value);

                lista.EditValue = (byte)Allemex.Kontrahenci.Kontrahent_Rodzaj.Recykler;
                Assert.Equal("Recykler", lista.Text);
                Type(lista, "FirmaTransportowa");
                Assert.Equal((byte)7, lista.EditValue);
                Assert.Equal("FirmaTransportowa", ((DevExpress.XtraEditors.Controls.ImageComboBoxItem)lista.SelectedItem).Description);

                // Filling again replaces the items instead of adding to them.
                Allemex.Dodatki.Narzedzia.ImageComboBoxEdit_DodajEnum(lista, typeof(Allemex.Kontrahenci.Kontrahent_Rodzaj), e => e.ToString());
                // After the second fill, the count still equals the number of enum values.
                Assert.Equal(Enum.GetValues(typeof(Allemex.Kontrahenci.Kontrahent_Rodzaj)).Length, lista.Properties.Items.Count);
            });
        }
    }
}
