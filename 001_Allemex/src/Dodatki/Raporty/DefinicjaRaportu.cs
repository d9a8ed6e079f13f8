/*
 * A report definition stored through XPO. It holds query text, a name and description, audit
 * stamps filled in automatically, and the saved layouts of a pivot table and a grid list as byte
 * arrays. A new object gets its UUID and Utworzyl stamps on construction, and every save refreshes
 * the modification stamps. The layout methods only change properties in memory, so after a Zapisz
 * call the object must still be saved through its session before the layout reaches the database.
 * Linked user entries belong to the definition and are removed with it.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Dodatki.Raporty
{
    /// <summary>
    /// With optimistic locking, XPO refuses to save a definition that another session changed after
    /// this one loaded it, instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    public class DefinicjaRaportu : XPLiteObject, Model.IdsObiekt
    {
        private int fId;
        private string fUUID;
        private DateTime fDataUtworzenia;
        private string fUtworzyl;
        private string fZmodyfikowal;
        private DateTime fDataModyfikacji;
        private string fNazwa;
        private string fOpis;
        private string fZapytanie;

        /// <summary>
        /// XPO uses this constructor when loading or creating objects in a given session.
        /// </summary>
        public DefinicjaRaportu(Session session) : base(session)
        {
        }

        public DefinicjaRaportu() : base()
        {
        }

        /// <summary>A new definition gets its identifier and is stamped as made now by the signed-in user.</summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // AfterConstruction runs only for objects created in code, not for ones loaded from
            // the database, so a stored UUID is never replaced on load.
            UUID = Guid.NewGuid().ToString();
            DataUtworzenia = DateTime.Now;
            // If Uzytkownik.Zalogowany is null, Utworzyl is left null.
            Utworzyl = Uzytkownik.Zalogowany?.Nazwa;
        }

        /// <summary>Each save stamps the definition as modified now by the signed-in user.</summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            // OnSaving also runs on the first save, so a new definition gets DataModyfikacji and
            // Zmodyfikowal as well as its creation stamps.
            DataModyfikacji = DateTime.Now;
            Zmodyfikowal = Uzytkownik.Zalogowany?.Nazwa;
        }

        /// <summary>
        /// The key is generated by the database, so Id stays 0 until the object is first committed.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set
            {
                SetPropertyValue(nameof(Id), ref fId, value);
            }
        }

        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set
            {
                SetPropertyValue(nameof(UUID), ref fUUID, value);
            }
        }

        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set
            {
                SetPropertyValue(nameof(DataUtworzenia), ref fDataUtworzenia, value);
            }
        }

        [DisplayName("Utworzył")]
        [Size(255)]
        public string Utworzyl
        {
            get { return fUtworzyl; }
            set
            {
                SetPropertyValue(nameof(Utworzyl), ref fUtworzyl, value);
            }
        }

        [DisplayName("Zmodyfikował")]
        [Size(255)]
        public string Zmodyfikowal
        {
            get { return fZmodyfikowal; }
            set
            {
                SetPropertyValue(nameof(Zmodyfikowal), ref fZmodyfikowal, value);
            }
        }

        [DisplayName("Data modyfikacji")]
        public DateTime DataModyfikacji
        {
            get { return fDataModyfikacji; }
            set
            {
                SetPropertyValue(nameof(DataModyfikacji), ref fDataModyfikacji, value);
            }
        }

        [Size(255)]
        [DisplayName("Nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set
            {
                SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
            }
        }

        [DisplayName("Opis")]
        [Size(255)]
        public string Opis
        {
            get { return fOpis; }
            set
            {
                SetPropertyValue(nameof(Opis), ref fOpis, value);
            }
        }

        /// <summary>
        /// Unlimited size keeps the query in a large text column, with no length cap from the
        /// mapping.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [DisplayName("Zapytanie")]
        public string Zapytanie
        {
            get { return fZapytanie; }
            set
            {
                SetPropertyValue(nameof(Zapytanie), ref fZapytanie, value);
            }
        }

        /// <summary>
        /// Delayed loading reads this blob only when the getter is first used, so loading a list of
        /// definitions does not fetch the layouts.
        /// </summary>
        [Delayed(true)]
        public byte[] Ustawienia_PivotGrid
        {
            get { return GetDelayedPropertyValue<byte[]>(nameof(Ustawienia_PivotGrid)); }
            set
            {
                SetDelayedPropertyValue(nameof(Ustawienia_PivotGrid), value);
            }
        }

        [Delayed(true)]
        public byte[] Ustawienia_GridView
        {
            get { return GetDelayedPropertyValue<byte[]>(nameof(Ustawienia_GridView)); }
            set
            {
                SetDelayedPropertyValue(nameof(Ustawienia_GridView), value);
            }
        }

        /// <summary>
        /// Aggregated makes the user links part of the definition: deleting it deletes them too.
        /// </summary>
        [Aggregated]
        [Association("DefinicjaRaportu-DefinicjaRaportu_Uzytkownik")]
        public XPCollection<DefinicjaRaportu_Uzytkownik> Uzytkownicy
        {
            get { return GetCollection<DefinicjaRaportu_Uzytkownik>(nameof(Uzytkownicy)); }
        }

        /// <summary>Keeps where the pivot table's fields stand in the definition (Ustawienia_PivotGrid); the caller stores it.</summary>
        public void ZapiszUstawienia_PivotGrid(DevExpress.XtraPivotGrid.PivotGridControl WidokListy)
        {
            // SaveLayoutToXml writes to a path, so the bytes must be read back inside the action,
            // before PrzezPlik deletes the file.
            PrzezPlik(Plik => { WidokListy.SaveLayoutToXml(Plik); Ustawienia_PivotGrid = System.IO.File.ReadAllBytes(Plik); });
        }

        /// <summary>Lays the pivot table's fields out as the definition keeps them; without a kept layout it stays as it is.</summary>
        public void ZaladujUstawienia_PivotGrid(DevExpress.XtraPivotGrid.PivotGridControl WidokListy)
        {
            // Without a saved layout, the pivot table keeps its current arrangement.
            if (Ustawienia_PivotGrid != null)
                PrzezPlik(Plik => { System.IO.File.WriteAllBytes(Plik, Ustawienia_PivotGrid); WidokListy.RestoreLayoutFromXml(Plik); });
        }

        /// <summary>Keeps the list's layout (columns, order, sorting) in the definition (Ustawienia_GridView); the caller stores it.</summary>
        public void ZapiszUstawienia_GridView(DevExpress.XtraGrid.Views.Grid.GridView WidokListy)
        {
            using (var Uklad = new System.IO.MemoryStream())
            {
                WidokListy.SaveLayoutToStream(Uklad);
                // ToArray copies the whole stream whatever its position, so the stream needs no
                // rewinding after writing.
                Ustawienia_GridView = Uklad.ToArray();
            }
        }

        /// <summary>Lays the list out as the definition keeps it; without a kept layout it stays as it is.</summary>
        public void ZaladujUstawienia_GridView(DevExpress.XtraGrid.Views.Grid.GridView WidokListy)
        {
            // A null layout leaves the grid as it is, and no stream is created.
            if (Ustawienia_GridView != null)
                using (var Uklad = new System.IO.MemoryStream(Ustawienia_GridView))
                    WidokListy.RestoreLayoutFromStream(Uklad);
        }

        /// <summary>The pivot table's layout passes through a file of its own, removed afterwards.</summary>
        static void PrzezPlik(Action<string> Dzialanie)
        {
            // GetTempFileName creates an empty file with a unique name. The finally block deletes
            // it even when the action throws.
            string Plik = System.IO.Path.GetTempFileName();
            try { Dzialanie(Plik); }
            finally { System.IO.File.Delete(Plik); }
        }
    }

}
