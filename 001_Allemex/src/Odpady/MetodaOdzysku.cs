/*
 * Keeps a dictionary of waste recovery method codes (such as R1 or R12), each with a description.
 * One static method lists which of four known codes are present in a session. Another seeds those
 * four codes into the dictionary database: it adds missing ones, fills in empty descriptions and
 * leaves all other data alone. PelnaNazwa joins the code and description for display.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
    public class MetodaOdzysku : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fOpis;

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Codes are stored in at most 5 characters, which fits the seeded values "R1" to "R12".
        /// </summary>
        [Size(5)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        [Size(500)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>(nameof(Opis), ref fOpis, value); }
        }

        [Delayed, NonPersistent]
        public string PelnaNazwa { get { if (String.IsNullOrEmpty(fOpis)) return Nazwa; else return Nazwa + " - " + fOpis; } }

        public MetodaOdzysku() { }
        public MetodaOdzysku(Session session)
            : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Looks up the four codes in the fixed order R12, R1, R2, R3 and adds the name of each one
        /// found. A code that is missing is skipped, so if only R1 and R3 exist the result is
        /// ["R1", "R3"]. When none exist the list is empty.
        /// </summary>
        public static List<string> GenerujProcesy(Session Sesja)
        {
            List<string> Wynik = new List<string>();
            MetodaOdzysku M = null;
            M = Sesja.FindObject<MetodaOdzysku>(CriteriaOperator.Parse("Nazwa==?", "R12"));
            if (M != null) Wynik.Add(M.Nazwa);
            M = Sesja.FindObject<MetodaOdzysku>(CriteriaOperator.Parse("Nazwa==?", "R1"));
            if (M != null) Wynik.Add(M.Nazwa);
			M = Sesja.FindObject<MetodaOdzysku>(CriteriaOperator.Parse("Nazwa==?", "R2"));
            if (M != null) Wynik.Add(M.Nazwa);
            M = Sesja.FindObject<MetodaOdzysku>(CriteriaOperator.Parse("Nazwa==?", "R3"));
            if (M != null) Wynik.Add(M.Nazwa);
            return Wynik;
        }

        /// <summary>
        /// Can be run any number of times: a code that already exists is never duplicated, and a
        /// description that is already set is never overwritten.
        /// </summary>
        public static void Utworz()
        {
            // These objects only carry the seed values. The loop below copies those values into
            // new objects created in the unit of work.
            List<MetodaOdzysku> NoweMetody = new List<MetodaOdzysku>();
            NoweMetody.Add(new MetodaOdzysku()
            {
                Nazwa = "R1",
                Opis = "Wykorzystywanie głównie jako paliwa lub w inny sposób służące wytwarzaniu energii"
            });
            NoweMetody.Add(new MetodaOdzysku()
            {
                Nazwa = "R2",
                Opis = "Recykling/odzyskiwanie składników organicznych nie wykorzystywanych jako rozpuszczalniki"
            });
            NoweMetody.Add(new MetodaOdzysku()
            {
                Nazwa = "R3",
                Opis = "Recykling/odzyskiwanie substancji nieorganicznych niebędących metalami ani związkami metali"
            });
            NoweMetody.Add(new MetodaOdzysku()
            {
                Nazwa = "R12",
                Opis = "Wymiana odpadów w celu poddania ich któremukolwiek z procesów numerowanych od R1 do R11"
            });

            // Works against the dictionary database, not the waste database.
            using (var Uow = new UnitOfWork(Allemex.AppHelper.SlownikiConnectionString))
            {
                foreach (MetodaOdzysku Metoda in NoweMetody)
                {
                    // Matches on the code alone, so an existing row with the same Nazwa counts as
                    // present whatever its description is.
                    MetodaOdzysku M = Uow.FindObject<MetodaOdzysku>(CriteriaOperator.Parse("Nazwa==?",Metoda.Nazwa));
                    if (M == null)
                    {
                        M = new MetodaOdzysku(Uow);
                        M.Nazwa = Metoda.Nazwa;
                        M.Opis = Metoda.Opis;
                        // Commits after each insert, so codes added before a later failure stay
                        // saved.
                        Uow.CommitChanges();
                    }
                    else
                    {
                        // Only an empty description is replaced. A custom text that is already
                        // stored is kept.
                        if (M.Opis == null || M.Opis == "")
                        {
                            M.Opis = Metoda.Opis;
                            Uow.CommitChanges();
                        }
                    }
                }
            }
        }

    }
}
