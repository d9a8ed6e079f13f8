/*
 * Keeps voivodeships in the table "Wojewodztwo", each with a name, a number and a one-to-many list
 * of sectors. Static helpers return a collection sorted by name, return a plain list of names, put
 * a name into a combo box, and seed the table. The seeding method fills an empty database with
 * sixteen voivodeships and their sectors in one unit of work. GenerujNazwy and Wybierz share the
 * static fields fLista and fWybieranie, and neither field carries data from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Allemex.Dodatki.Model;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Dodatki.Slowniki
{
    [OptimisticLocking(true)]
    [Persistent("Wojewodztwo")]
    public class Wojewodztwo : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        /// <summary>The official (TERYT) code of the Warmian-Masurian voivodeship.</summary>
        public const int KodWojewodztwaWarmia = 28;

        int fNr;
        /// <summary>The voivodeship's number (the equipment cards of a voivodeship carry it as NrWojewodztwa).</summary>
        public int Nr
        {
            get { return fNr; }
            set { SetPropertyValue<int>(nameof(Nr), ref fNr, value); }
        }

        public Wojewodztwo() : base() { }
        public Wojewodztwo(Session session) : base(session) { }
        public override void AfterConstruction() { }


        public override string ToString()
        {
            return String.Format("{0}", fNazwa);
        }

        /// <summary>
        /// XPO pairs this collection with Wojewodztwo_Sektor.Wojewodztwo by this exact name.
        /// Renaming either side alone breaks the link.
        /// </summary>
        [Association("Wojewodztwo-Wojewodztwo_Sektor")]
        public XPCollection<Wojewodztwo_Sektor> Sektory
        {
            get
            {
                // XPO creates the collection lazily and fills it with the sectors whose reference
                // points at this voivodeship.
                return GetCollection<Wojewodztwo_Sektor>(nameof(Sektory));
            }
        }


        /// <summary>
        /// Behaves like the device list: null for a null session, otherwise ascending by Nazwa and
        /// loaded on first access.
        /// </summary>
        public static XPCollection<Wojewodztwo> GenerujListe(Session Sesja)
        {
            XPCollection<Wojewodztwo> Result = Sesja == null ? null : new XPCollection<Wojewodztwo>(Sesja);
            if (Result != null)
            {
                Result.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
            }
            return Result;
        }

        /// <summary>
        /// Used only inside GenerujNazwy. It is set back to null at the end of every call that has
        /// a session.
        /// </summary>
        static XPCollection<Wojewodztwo> fLista;

        /// <summary>
        /// True only while Wybierz assigns text. The finally block resets it even when the
        /// assignment throws.
        /// </summary>
        static bool fWybieranie;

        /// <summary>
        /// Returns an empty list for a null session. Otherwise it returns every name sorted
        /// ascending, and a voivodeship without a name contributes a null entry.
        /// </summary>
        public static List<string> GenerujNazwy(UnitOfWork Sesja)
        {
            List<string> Result = new List<string>();
            if (Sesja != null)
            {
                if (fLista == null)
                {
                    fLista = new XPCollection<Wojewodztwo>(Sesja);
                    fLista.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
                }
                else
                {
                    // A collection that exists but has not been loaded is replaced by one bound to
                    // the current Sesja.
                    if (!fLista.IsLoaded)
                    {
                        fLista = new XPCollection<Wojewodztwo>(Sesja);
                        fLista.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    }
                }
                // Enumerating the collection is what triggers the database query.
                foreach (var x in fLista)
                {
                    Result.Add(x.Nazwa);
                }
                // Dropping the collection makes the next call query Sesja again instead of
                // returning stale names.
                fLista = null;
            }
            return Result;
        }

        /// <summary>
        /// Sets the text and reads it back. If the editor ends up showing something other than the
        /// requested name, the text is cleared rather than left half-set.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, string Wojewodztwo)
        {
            if (Lista != null)
            {
                fWybieranie = true;
                try
                {
                    Lista.Text = Wojewodztwo;

                    if (Lista.Text != Wojewodztwo)
                    {
                        Lista.Text = null;
                    }
                }
                finally
                {
                    fWybieranie = false;
                }
            }
        }

        /// <summary>
        /// Seeds the table only when it has no voivodeship at all. It creates sixteen voivodeships
        /// and twenty-one sectors, and Nr stays 0 on every one of them. Voivodeships without a real
        /// split get a single sector named "Definicja". Kujawsko-pomorskie and zachodnio-pomorskie
        /// get "Północ" and "Południe", and śląskie gets four numbered sectors.
        /// </summary>
        public static void UtworzWojewodztwa()
        {
            using (var uow1 = new UnitOfWork(Base.dx))
            {
                // Any existing row stops the seeding, so running this again never duplicates the
                // data.
                if (uow1.FindObject<Wojewodztwo>(null) != null)
                    return;

                var Wojewodztwo_dolnoslaskie = new Wojewodztwo(uow1) { Nazwa = "dolnośląskie" };
                // These locals are never read again. Constructing an object on uow1 is enough for
                // the unit of work to save it. Setting Wojewodztwo also adds the sector to that
                // voivodeship's Sektory.
                var Wojewodztwo_dolnoslaskie_1 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Dolny śląsk", Wojewodztwo = Wojewodztwo_dolnoslaskie };

                var Wojewodztwo_kujawskopomorskie = new Wojewodztwo(uow1) { Nazwa = "kujawsko-pomorskie" };
                var Wojewodztwo_kujawskopomorskie_1 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Północ", Wojewodztwo = Wojewodztwo_kujawskopomorskie };
                var Wojewodztwo_kujawskopomorskie_2 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Południe", Wojewodztwo = Wojewodztwo_kujawskopomorskie };

                var Wojewodztwo_lubelskie = new Wojewodztwo(uow1) { Nazwa = "lubelskie" };
                var Wojewodztwo_lubelskie_1 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Lublin", Wojewodztwo = Wojewodztwo_lubelskie };

                var Wojewodztwo_lubuskie = new Wojewodztwo(uow1) { Nazwa = "lubuskie" };
                var Wojewodztwo_lubuskie_ = new Wojewodztwo_Sektor(uow1) { Nazwa = "Definicja", Wojewodztwo = Wojewodztwo_lubuskie };

                var Wojewodztwo_lodzkie = new Wojewodztwo(uow1) { Nazwa = "łódzkie" };
                var Wojewodztwo_lodzkie_1 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Okręg łódzki", Wojewodztwo = Wojewodztwo_lodzkie };

                var Wojewodztwo_malopolskie = new Wojewodztwo(uow1) { Nazwa = "małopolskie" };
                var Wojewodztwo_malopolskie_ = new Wojewodztwo_Sektor(uow1) { Nazwa = "Definicja", Wojewodztwo = Wojewodztwo_malopolskie };

                var Wojewodztwo_mazowieckie = new Wojewodztwo(uow1) { Nazwa = "mazowieckie" };
                var Wojewodztwo_mazowieckie_ = new Wojewodztwo_Sektor(uow1) { Nazwa = "Definicja", Wojewodztwo = Wojewodztwo_mazowieckie };

                var Wojewodztwo_opolskie = new Wojewodztwo(uow1) { Nazwa = "opolskie" };
                var Wojewodztwo_opolskie_ = new Wojewodztwo_Sektor(uow1) { Nazwa = "Definicja", Wojewodztwo = Wojewodztwo_opolskie };

                var Wojewodztwo_podkarpackie = new Wojewodztwo(uow1) { Nazwa = "podkarpackie" };
                var Wojewodztwo_podkarpackie_ = new Wojewodztwo_Sektor(uow1) { Nazwa = "Definicja", Wojewodztwo = Wojewodztwo_podkarpackie };

                var Wojewodztwo_podlaskie = new Wojewodztwo(uow1) { Nazwa = "podlaskie" };
                var Wojewodztwo_podlaskie_ = new Wojewodztwo_Sektor(uow1) { Nazwa = "Definicja", Wojewodztwo = Wojewodztwo_podlaskie };

                var Wojewodztwo_pomorskie = new Wojewodztwo(uow1) { Nazwa = "pomorskie" };
                var Wojewodztwo_pomorskie_ = new Wojewodztwo_Sektor(uow1) { Nazwa = "Definicja", Wojewodztwo = Wojewodztwo_pomorskie };

                var Wojewodztwo_slaskie = new Wojewodztwo(uow1) { Nazwa = "śląskie" };
                var Wojewodztwo_slaskie_1 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Sektor 1", Wojewodztwo = Wojewodztwo_slaskie };
                var Wojewodztwo_slaskie_2 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Sektor 2", Wojewodztwo = Wojewodztwo_slaskie };
                var Wojewodztwo_slaskie_3 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Sektor 3", Wojewodztwo = Wojewodztwo_slaskie };
                var Wojewodztwo_slaskie_4 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Sektor 4", Wojewodztwo = Wojewodztwo_slaskie };

                var Wojewodztwo_swietokrzyskie = new Wojewodztwo(uow1) { Nazwa = "świętokrzyskie" };
                var Wojewodztwo_swietokrzyskie_ = new Wojewodztwo_Sektor(uow1) { Nazwa = "Definicja", Wojewodztwo = Wojewodztwo_swietokrzyskie };

                var Wojewodztwo_warminskomazurskie = new Wojewodztwo(uow1) { Nazwa = "warmińsko-mazurskie" };
                var Wojewodztwo_warminskomazurskie_ = new Wojewodztwo_Sektor(uow1) { Nazwa = "Definicja", Wojewodztwo = Wojewodztwo_warminskomazurskie };

                var Wojewodztwo_wielkopolskie = new Wojewodztwo(uow1) { Nazwa = "wielkopolskie" };
                var Wojewodztwo_wielkopolskie_ = new Wojewodztwo_Sektor(uow1) { Nazwa = "Definicja", Wojewodztwo = Wojewodztwo_wielkopolskie };

                var Wojewodztwo_zachodniopomorskie = new Wojewodztwo(uow1) { Nazwa = "zachodnio-pomorskie" };
                var Wojewodztwo_zachodniopomorskie_1 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Północ", Wojewodztwo = Wojewodztwo_zachodniopomorskie };
                var Wojewodztwo_zachodniopomorskie_2 = new Wojewodztwo_Sektor(uow1) { Nazwa = "Południe", Wojewodztwo = Wojewodztwo_zachodniopomorskie };

                // The single commit writes everything at once. An exception earlier leaves nothing
                // saved, because disposing an uncommitted unit of work discards its changes.
                uow1.CommitChanges();
            }



        }

    }
}
