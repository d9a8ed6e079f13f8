using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using WT = Allemex.WehikułTransportowy;

namespace Allemex.Dodatki {
    /// <summary>
    /// Importuj → Wybrana baza of the dictionary lists: every record of a type in another database,
    /// given by its connection string, copied into the program's database.
    /// </summary>
    public static class ImportZBazy {
        /// <summary>
        /// Asks the connection string and a confirmation, then copies the records: one whose Klucz
        /// matches a stored record's overwrites it, any other is added (every value but the key), in
        /// one commit, so a failure (shown) stores nothing. False when the user gave up before.
        /// </summary>
        public static bool Importuj<T>(Form Okno, Func<T, string> Klucz) where T : XPBaseObject {
            ProfilSQL Profil = ProfilSQL.Pobierz(XtraInputBox.Show("Podaj ciąg połączenia z bazą danych:", "Import danych", ""));
            // A null or empty input aborts the import.
            if(Profil == null || Profil.CiagPolaczenia.Length == 0) return false;
            if(WT.Narzedzia.Komunikat("[3481021/O] Czy na pewno zaimportować wszytkie dane?", "Import danych", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return false;
            // Import runs on the UI thread, so the form is blocked until it ends.
            Okno.Enabled = false;
            Okno.UseWaitCursor = true;
            try {
                using(UnitOfWork Zrodlo = new UnitOfWork(XpoDefault.GetDataLayer(Profil.CiagPolaczenia, AutoCreateOption.None)))
                using(UnitOfWork Sesja = new UnitOfWork()) {
                    var Lista = new XPCollection<T>(Sesja).ToList();
                    var Pary = new System.Collections.Generic.Dictionary<T, T>();
                    foreach(T importowany in new XPCollection<T>(Zrodlo))
                        Pary[importowany] = Lista.FirstOrDefault(p => Klucz(p) == Klucz(importowany)) ?? (T)Activator.CreateInstance(typeof(T), Sesja);
                    // A reference to another record of the list (a parent group) points at that record's copy.
                    // Saved explicitly: a record of plain properties is not marked changed by their setters.
                    foreach(var Para in Pary) {
                        foreach(DevExpress.Xpo.Metadata.XPMemberInfo P in Para.Key.ClassInfo.PersistentProperties)
                            if(!P.IsKey) P.SetValue(Para.Value, P.GetValue(Para.Key) is T Powiazany ? Pary[Powiazany] : P.GetValue(Para.Key));
                        Para.Value.Save();
                    }
                    Sesja.CommitChanges();
                }
            } catch(Exception Blad) {
                WT.Narzedzia.Komunikat("Import danych nie powiódł się.\n" + Blad.Message, "Import danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                Okno.Enabled = true;
                Okno.UseWaitCursor = false;
            }
            return true;
        }
    }
}
