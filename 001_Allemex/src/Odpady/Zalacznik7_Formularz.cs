using System.Linq;
using Allemex.Odpady.ViewModel;

namespace Allemex.Odpady
{
    /// <summary>
    /// Opens the annex 7 editor (Zalacznik7_Okno) on a new record of the given kind or on a stored
    /// one, in the unit of work the lists share.
    /// </summary>
    public static class Zalacznik7_Formularz
    {
        /// <summary>A new record of the kind (Zalacznik7_Typ), dated today.</summary>
        public static void Dodaj(int Typ, System.Action PoZamknieciu = null)
        {
            var sesja = Allemex.Dodatki.AplikacjaHelper.UnitOfWork;
            var rekord = new Zalacznik7(sesja) { Typ = (Zalacznik7_Typ)Typ, DataWystawienia = System.DateTime.Today };
            Otworz(rekord, sesja, PoZamknieciu);
        }

        /// <summary>The stored record of the given Id; nothing happens when there is none.</summary>
        public static void Modyfikuj(int Identyfikator, System.Action PoZamknieciu = null)
        {
            var sesja = Allemex.Dodatki.AplikacjaHelper.UnitOfWork;
            var rekord = sesja.GetObjectByKey<Zalacznik7>(Identyfikator);
            if (rekord != null) Otworz(rekord, sesja, PoZamknieciu);
        }

        /// <summary>
        /// A copy of the stored record of the given Id, dated today, in the editor: its stored values
        /// but its key, number, UUID and register (BDO) state; nothing happens when there is none.
        /// </summary>
        public static void Kopiuj(int Identyfikator, System.Action PoZamknieciu = null)
        {
            var sesja = Allemex.Dodatki.AplikacjaHelper.UnitOfWork;
            var wzor = sesja.GetObjectByKey<Zalacznik7>(Identyfikator);
            if (wzor == null) return;
            var kopia = new Zalacznik7(sesja);
            foreach (DevExpress.Xpo.Metadata.XPMemberInfo Pole in wzor.ClassInfo.PersistentProperties)
                if (!Pole.IsKey && !Pole.IsReadOnly && Pole.Name != "OptimisticLockField" && Pole.Name != nameof(Zalacznik7.Numer) && Pole.Name != nameof(Zalacznik7.UUID) && !Pole.Name.StartsWith("BDO_"))
                    Pole.SetValue(kopia, Pole.GetValue(wzor));
            kopia.DataWystawienia = System.DateTime.Today;
            Otworz(kopia, sesja, PoZamknieciu);
        }

        /// <summary>
        /// The editor on a tab; PoZamknieciu (the list's refresh) runs when it closes. What it left
        /// unsaved (closed by Anuluj or its tab) is dropped from the shared unit of work and the record
        /// reads its stored values again, so the next save elsewhere does not store it.
        /// </summary>
        static void Otworz(Zalacznik7 Rekord, DevExpress.Xpo.UnitOfWork Sesja, System.Action PoZamknieciu)
        {
            var okno = new Zalacznik7_Okno { xModel = Rekord, Sesja = Sesja };
            okno.FormClosed += (s, e) => { Sesja.RollbackTransaction(); Sesja.Reload(Rekord); };
            if (PoZamknieciu != null) okno.FormClosed += (s, e) => PoZamknieciu();
            Allemex.Program.OtworzOknoNaKarcie(okno);
        }
    }

    /// <summary>Prints a record of the annex 7 list.</summary>
    public static class Zalacznik7_ModololListy_Drukuj
    {
        /// <summary>Previews the record of the given Id on the user's template of the name (Ustawienia → Wydruki, type Załącznik VII), as the annex window prints on it.</summary>
        public static void Drukuj(int Identyfikator, string Nazwa)
        {
            var sesja = Allemex.Dodatki.AplikacjaHelper.UnitOfWork;
            var Szablon = Allemex.Dodatki.MagazynWydrukow.GenerujListe(sesja, Allemex.Dodatki.TypDokumentu.Zalacznik7).FirstOrDefault(w => w.Nazwa == Nazwa);
            if (Szablon != null) Allemex.Dodatki.DrukowanieDokumentow.DrukujSzablon(sesja.GetObjectByKey<Zalacznik7>(Identyfikator), sesja, Szablon.UUID, true);
        }
    }
}
