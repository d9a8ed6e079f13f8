using System.Collections.Generic;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Models held by the program's windows for editing: a model is locked while a window edits
    /// it, so a second window is told it is taken until the first one unlocks it.
    /// </summary>
    public static class PolaczenieZBaza
    {
        private static readonly HashSet<string> Zablokowane = new HashSet<string>();

        private static string Klucz(object Model, Session Sesja) => Model.GetType().FullName + "#" + Sesja.GetKeyValue(Model);

        /// <summary>Locks the model; false when another window holds it already.</summary>
        public static bool ZablokujModel(object Model, Session Sesja)
        {
            lock (Zablokowane) return Zablokowane.Add(Klucz(Model, Sesja));
        }

        public static void OdblokujModel(object Model, Session Sesja)
        {
            lock (Zablokowane) Zablokowane.Remove(Klucz(Model, Sesja));
        }
    }
}
