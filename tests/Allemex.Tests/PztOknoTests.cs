/*
 * Tests that a confirmed PZT opens with its Zapisz and Dodaj buttons disabled, while an
 * unconfirmed one opens with them enabled. Both documents are saved on the test session, and each
 * is opened in its own UnitOfWork, where it is found by Numer.
 */
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;
using static Allemex.Tests.UiTest;

namespace Allemex.Tests
{
    /// <summary>The PZT document window (opened by nothing in the program): a confirmed document can't be edited.</summary>
    public class PztOknoTests
    {
        [Fact]
        public void ConfirmedDocumentOpensWithItsEditorsAndSaveOff()
        {
            NaSesji(sesja =>
            {
                new PZT(sesja) { Numer = "PZT/1", Zatwierdzony = true }.Save();
                new PZT(sesja) { Numer = "PZT/2" }.Save();
                OnSta(() =>
                {
                    foreach (var (numer, zablokowany) in new[] { ("PZT/1", true), ("PZT/2", false) })
                    {
                        var uow = new UnitOfWork(sesja.DataLayer);
                        // The BinaryOperator on Numer is an equality match that finds the document
                        // saved with that number.
                        using (var okno = new PZT_Okno { sesja = uow, Dokument = uow.FindObject<PZT>(new DevExpress.Data.Filtering.BinaryOperator("Numer", numer)) })
                        {
                            okno.Show();
                            // The number shown confirms that the window loaded the intended
                            // document.
                            Assert.Equal(numer, Field<TextEdit>(okno, "Numer").Text);
                            // Zatwierdzony true must turn Zapisz off, and false must leave it on.
                            Assert.Equal(!zablokowany, Field<SimpleButton>(okno, "PrzyciskZapisz").Enabled);
                            Assert.Equal(!zablokowany, Field<SimpleButton>(okno, "PrzyciskDodaj").Enabled);
                        }
                    }
                });
            });
        }
    }
}
