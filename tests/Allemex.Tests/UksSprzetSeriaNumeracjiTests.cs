/*
 * Opens the numbering series window on a stored UKS_Sprzet_SeriaNumeracji with TypNumeracji 1,
 * gives its SposobNumeracji combo two Sposob items, picks the second and confirms, then commits
 * and reads back 2 through a new unit of work.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The numbering series window of the equipment UKS documents (UKS_Sprzet_SeriaNumeracji_Okno).</summary>
    public class UksSprzetSeriaNumeracjiTests
    {
        /// <summary>A numbering method as the window's combo lists it: its name and its Value.</summary>
        public class Sposob
        {
            public string Nazwa { get; set; }
            /// <summary>
            /// Value is the number the window stores for the chosen item; ToString gives its text
            /// in the combo.
            /// </summary>
            public int Value { get; set; }
            public override string ToString() => Nazwa;
        }

        [Fact]
        public void OkStoresTheNumberingMethodChosen()
        {
            var warstwa = NowaWarstwa();
            var uow = new UnitOfWork(warstwa);
            var seria = new UKS_Sprzet_SeriaNumeracji(uow) { Opis = "Sprzęt", Seria = "UKSP", TypNumeracji = 1 };
            uow.CommitChanges();
            OnSta(() =>
            {
                using (var okno = new UKS_Sprzet_SeriaNumeracji_Okno { Sesja = uow, xModel = seria })
                {
                    var sposob = Field<DevExpress.XtraEditors.ComboBoxEdit>(okno, "SposobNumeracji");
                    sposob.Properties.Items.AddRange(new[] { new Sposob { Nazwa = "Centralna", Value = 1 }, new Sposob { Nazwa = "Oddziałowa", Value = 2 } });
                    okno.Show();
                    Application.DoEvents();
                    // Index 1 is the Oddziałowa item, with Value 2.
                    sposob.SelectedIndex = 1;
                    Field<DevExpress.XtraEditors.SimpleButton>(okno, "Przycisk_OK").PerformClick();
                }
            });
            uow.CommitChanges();
            Assert.Equal(2, new UnitOfWork(warstwa).Query<UKS_Sprzet_SeriaNumeracji>().Single().TypNumeracji);
        }
    }
}
