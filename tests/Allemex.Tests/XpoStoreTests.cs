/*
 * Tests XPO sessions and units of work directly on the program's persistent classes. Each test
 * creates its own store and often opens a second session on the same connection string to see what
 * was committed. Between them the tests cover criteria lookups, the identity map, rollback, key
 * assignment, association handling, deletion, optimistic locking and nested units of work.
 */
using System;
using System.Linq;
using Allemex.Dodatki.Slowniki;
using Allemex.Odpady;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>
    /// The XPO data layer through the program's own persistent classes: one in-memory store per
    /// connection string, shared by every session on it.
    /// </summary>
    public class XpoStoreTests
    {
        /// <summary>
        /// A GUID in the server name keeps each test's store separate from the others.
        /// </summary>
        private static string NewConnection() => MSSqlConnectionProvider.GetConnectionString("srv-" + Guid.NewGuid().ToString("N"), "Allemex");

        /// <summary>
        /// Every call builds a new data layer, so a second call on the same string reads what the
        /// first one committed.
        /// </summary>
        private static IDataLayer Layer(string connection) => XpoDefault.GetDataLayer(connection, AutoCreateOption.DatabaseAndSchema);

        [Fact]
        public void DecisionSavedInOneUnitOfWorkIsFoundByCriteriaInAnotherSession()
        {
            string cs = NewConnection();
            int id;
            using (var uow = new UnitOfWork(Layer(cs)))
            {
                var d = new DecyzjaSprzet(uow) { NumerDecyzji = "DEC/1/2024", Aktywna = true, DataWydania = new DateTime(2024, 3, 1) };
                uow.CommitChanges();
                // The key is assigned by the commit, which is why the test reads it only after
                // CommitChanges.
                id = d.Id;
            }
            Assert.True(id > 0);

            var other = new Session(Layer(cs));
            // The criterion uses a positional ? parameter and a #…# date literal, and 2024-03-01
            // lies after 2024-01-01.
            var found = other.FindObject<DecyzjaSprzet>(CriteriaOperator.Parse("NumerDecyzji = ? and Aktywna = True and DataWydania >= #2024-01-01#", "DEC/1/2024"));
            Assert.NotNull(found);
            Assert.Equal(id, found.Id);
            // A session returns the same instance for the same key.
            Assert.Same(found, other.GetObjectByKey<DecyzjaSprzet>(id));
            Assert.Null(other.FindObject<DecyzjaSprzet>(CriteriaOperator.Parse("NumerDecyzji like 'X%'")));
            // On a brand-new store there is nothing to find, even with no criteria at all.
            Assert.Null(new Session(Layer(NewConnection())).FindObject<DecyzjaSprzet>(null));
        }

        [Fact]
        public void RollbackDropsNewAndChangedObjectsWhileCommitKeepsThem()
        {
            string cs = NewConnection();
            var uow = new UnitOfWork(Layer(cs));
            var kept = new Komentarz(uow) { Tresc = "pierwszy" };
            uow.CommitChanges();

            kept.Tresc = "zmieniony";
            new Komentarz(uow) { Tresc = "porzucony" };
            // The rollback discards both the change made after the commit and the new object.
            uow.RollbackTransaction();

            Assert.Equal("pierwszy", kept.Tresc);
            // A fresh unit of work sees only the committed text.
            var texts = new XPCollection<Komentarz>(new UnitOfWork(Layer(cs))).Select(k => k.Tresc).ToList();
            Assert.Equal(new[] { "pierwszy" }, texts);
        }

        [Fact]
        public void KeysAreAssignedOnSaveOnePerObject()
        {
            string cs = NewConnection();
            var session = new Session(Layer(cs));
            var a = new Komentarz(session) { Tresc = "a" };
            // Id stays 0 until Save, and each save then gets a larger key.
            Assert.Equal(0, a.Id);
            a.Save();
            var b = new Komentarz(session) { Tresc = "b" };
            b.Save();
            Assert.True(a.Id > 0);
            Assert.True(b.Id > a.Id);
            // Count() is evaluated from a separate session on the store, where both saves landed.
            Assert.Equal(2, (int)new Session(Layer(cs)).Evaluate<Komentarz>(CriteriaOperator.Parse("Count()"), null));
        }

        [Fact]
        public void DecisionItemsFollowTheirAssociationAndGoWithTheDecision()
        {
            string cs = NewConnection();
            using (var uow = new UnitOfWork(Layer(cs)))
            {
                var d = new DecyzjaSprzet(uow) { NumerDecyzji = "D-7" };
                d.Pozycje.Add(new PozycjaDecyzjiSprzet(uow) { Typ = 0, NumerGrupy = "1" });
                d.Pozycje.Add(new PozycjaDecyzjiSprzet(uow) { Typ = 0, NumerGrupy = "4" });
                // Setting Decyzja on the item joins the same association as Pozycje.Add, so all
                // three items are counted.
                new PozycjaDecyzjiSprzet(uow) { Typ = 1, NumerRodzaju = "1.1", Decyzja = d };
                Assert.Equal(3, d.Pozycje.Count);
                uow.CommitChanges();
            }

            var reader = new UnitOfWork(Layer(cs));
            var saved = reader.FindObject<DecyzjaSprzet>(new BinaryOperator("NumerDecyzji", "D-7"));
            Assert.Equal(3, saved.Pozycje.Count);
            // The two Typ 0 items give groups 1 and 4, and the Typ 1 item gives kind 1.1.
            Assert.Equal("1, 4", saved.DaneGrupSprzetu());
            Assert.Equal("1.1", saved.DaneRodzajowSprzetu());
            // The criterion counts the Typ 0 items, which must be 2, and treats a null Komentarz
            // as an empty string.
            Assert.Same(saved, reader.FindObject<DecyzjaSprzet>(CriteriaOperator.Parse("Pozycje[Typ = 0].Count() = 2 and StartsWith(NumerDecyzji, 'D-') and IsNull(Komentarz, '') = ''")));
            Assert.Equal(new[] { "1", "4" }, reader.Query<PozycjaDecyzjiSprzet>().Where(p => p.Decyzja.NumerDecyzji == "D-7" && p.Typ == 0).OrderBy(p => p.NumerGrupy).Select(p => p.NumerGrupy).ToArray());

            // The test expects that deleting the decision also removes its items from the store.
            saved.Delete();
            reader.CommitChanges();
            Assert.Empty(new XPCollection<PozycjaDecyzjiSprzet>(new Session(Layer(cs))));
        }
            /// <summary>
            /// A second unit of work commits a change first, so the first one's later commit of the
            /// same object must fail.
            /// </summary>
            [Fact]
        public void SavingADecisionChangedMeanwhileByAnotherSessionFails()
        {
            string cs = NewConnection();
            var first = new UnitOfWork(Layer(cs));
            var d = new DecyzjaSprzet(first) { NumerDecyzji = "L-1" };
            first.CommitChanges();

            var second = new UnitOfWork(Layer(cs));
            var same = second.GetObjectByKey<DecyzjaSprzet>(d.Id);
            same.Komentarz = "drugi";
            second.CommitChanges();

            d.Komentarz = "pierwszy";
            // The first unit of work still holds the object as it was before the second commit, so
            // its save is rejected with LockingException. The store keeps "drugi".
            Assert.Throws<DevExpress.Xpo.DB.Exceptions.LockingException>(() => first.CommitChanges());
            Assert.Equal("drugi", new Session(Layer(cs)).GetObjectByKey<DecyzjaSprzet>(d.Id).Komentarz);
        }

        [Fact]
        public void NestedUnitOfWorkReachesTheStoreOnlyThroughItsParent()
        {
            string cs = NewConnection();
            var parent = new UnitOfWork(Layer(cs));
            // Committing the nested unit of work only passes its objects up to the parent. The
            // store sees them after the parent commits.
            var nested = parent.BeginNestedUnitOfWork();
            new DecyzjaSprzet(nested) { NumerDecyzji = "N-1" };
            nested.CommitChanges();

            var probe = CriteriaOperator.Parse("NumerDecyzji = 'N-1'");
            Assert.Equal("N-1", parent.GetObjectsToSave().OfType<DecyzjaSprzet>().Single().NumerDecyzji);
            // Before the parent commits, the pending object is held only in the parent and the
            // store has no such row.
            Assert.Null(new Session(Layer(cs)).FindObject<DecyzjaSprzet>(probe));
            parent.CommitChanges();
            Assert.NotNull(new Session(Layer(cs)).FindObject<DecyzjaSprzet>(probe));
        }
    }
}
