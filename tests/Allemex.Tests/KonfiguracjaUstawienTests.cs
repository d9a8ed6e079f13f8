/*
 * Checks settings kept by name on the XPO default data layer. An unsaved yes/no reads true, and a
 * saved false reads back. A string saved through a caller's unit of work sits in the same setting
 * alongside that bool. A created integer setting returns its value both from the create call and
 * on a later lookup.
 */
using Allemex.Dodatki;
using DevExpress.Xpo;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>Settings kept by name: a yes/no saved is read back, an unsaved one reads as the settings' default (true).</summary>
    public class KonfiguracjaUstawienTests : KeepsXpoDefaults
    {
        [Fact]
        public void SavedValuesAreReadBackByName()
        {
            NaSesji(sesja =>
            {
                Assert.True(KonfiguracjaUstawien.PobierzWartoscBool("KPO_Test"));
                KonfiguracjaUstawien.ZapiszWartoscBool("KPO_Test", false);
                Assert.False(KonfiguracjaUstawien.PobierzWartoscBool("KPO_Test"));
                // The string overload writes into the caller's unit of work, so nothing reaches
                // the store until CommitChanges.
                using (var uow = new UnitOfWork(XpoDefault.DataLayer))
                {
                    KonfiguracjaUstawien.ZapiszWartoscString(uow, "KPO_Test", "A4");
                    uow.CommitChanges();
                }
                // Both values come from the one "KPO_Test" setting: the string just committed and
                // the false saved earlier.
                Assert.Equal(("A4", false), (KonfiguracjaUstawien.PobierzUstawienie("KPO_Test").WartoscString, KonfiguracjaUstawien.PobierzUstawienie("KPO_Test").WartoscBool));
                // The last argument, 3, becomes the new setting's WartoscInt.
                Assert.Equal(3, KonfiguracjaUstawien.UtworzUstawienie("Kopie", "Liczba kopii", "KPO", null, 3).WartoscInt);
                Assert.Equal(3, KonfiguracjaUstawien.PobierzUstawienie("Kopie").WartoscInt);
            });
        }
    }
}
