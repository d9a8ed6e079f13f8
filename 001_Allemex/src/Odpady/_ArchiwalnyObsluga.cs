using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>How a list shows its documents: the current (not archived) ones or the archived ones.</summary>
    public enum TrybyDzialaniaProgram
    {
        WyswietlPrawdziweDane,
        WyswietlDaneArchiwalne
    }

    /// <summary>Archiving documents that have an Archiwalny flag, a branch (Oddzial) and an issue date (DataWystawienia).</summary>
    public static class _ArchiwalnyObsluga
    {
        /// <summary>Sets or clears the archive flag of the document of the key and saves it.</summary>
        public static void OznaczArchiwalny<T>(Session Sesja, int Id, bool Archiwalny) where T : XPBaseObject
        {
            T dokument = Sesja.GetObjectByKey<T>(Id);
            if (dokument == null) return;
            dokument.SetMemberValue("Archiwalny", Archiwalny);
            dokument.Save();
        }

        /// <summary>Takes the documents of the grid's selected rows out of the archive and saves them.</summary>
        public static void UsunZArchiwalnyOrazSszczegoly<T>(GridView Widok) where T : XPBaseObject
        {
            foreach (T dokument in Widok.GetSelectedRows().Select(Widok.GetRow).OfType<T>().ToList())
            {
                dokument.SetMemberValue("Archiwalny", false);
                dokument.Save();
            }
            Widok.RefreshData();
        }

        /// <summary>
        /// Shows in the grid the documents issued up to the date, archived ones in the archive mode and
        /// the others in the real-data mode, of which the filter accepts the branches.
        /// </summary>
        public static void ZaladujWidokListyDanymiArchiwalnymiLubZwykly<T>(Session Sesja, DateTime Data, TrybyDzialaniaProgram Tryb, Func<IEnumerable<DefinicjaOddzialu>, bool> FiltrOddzialow, GridView Widok) where T : XPBaseObject
        {
            var kryterium = CriteriaOperator.And(
                new BinaryOperator("Archiwalny", Tryb == TrybyDzialaniaProgram.WyswietlDaneArchiwalne),
                new BinaryOperator("DataWystawienia", Data, BinaryOperatorType.LessOrEqual));
            var klucze = new XPCollection<T>(Sesja, kryterium).Cast<T>()
                .Where(d => FiltrOddzialow(new[] { d.GetMemberValue("Oddzial") as DefinicjaOddzialu }.Where(o => o != null)))
                .Select(d => Sesja.GetKeyValue(d)).ToList();
            Widok.GridControl.DataSource = new XPCollection(Sesja, typeof(T), new InOperator(Sesja.GetClassInfo(typeof(T)).KeyProperty.Name, klucze)) { DeleteObjectOnRemove = true };
        }
    }
}
