/*
 * Maps a country record to an XPO table and adds three helpers: a lookup from name to identifier,
 * a save that checks its fields first, and the seeding of default rows. The static helpers open
 * their own UnitOfWork. UtworzDomyslne writes rows only into an empty table. It creates each
 * country in its unit of work and calls ZapiszIZweryfikuj, which commits that unit. Results come
 * back as Blad_ViewModel objects whose Info text carries the message.
 */
using Allemex.Dodatki.ViewModel;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Enables XPO optimistic locking, so saving a row that another session changed in the meantime
    /// fails instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Kraj : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue is used in every setter so that XPO tracks the change and includes
            // it in the next save.
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fUUID;
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        int fIdentyfikator;
        [DisplayName("Identyfikator")]
        public int Identyfikator
        {
            get { return fIdentyfikator; }
            set
            {
                SetPropertyValue(nameof(Identyfikator), ref fIdentyfikator, value);
            }
        }

        string fNazwa;
        [DisplayName("Nazwa"), Size(100)]
        public string Nazwa
        {
            get { return fNazwa; }
            set
            {
                SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
            }
        }

        string fKod;
        [DisplayName("Kod"), Size(50)]
        public string Kod
        {
            get { return fKod; }
            set
            {
                SetPropertyValue(nameof(Kod), ref fKod, value);
            }
        }


        public BDO_Kraj(Session session) : base(session) { }
        public BDO_Kraj() : base() { }

        public override void AfterConstruction()
        {

        }
        public override string ToString()
        {
               // Gives an empty string rather than null when no name is set.
               return Nazwa ?? "";
        }
        public static Blad_ViewModel ZnajdzIdentyfikator(string Kod)
        {
            using (UnitOfWork DaneDokumentu = new UnitOfWork())
            {
                // The given text is matched against Nazwa, not Kod; if several rows share the
                // name, the first one returned wins.
                var znaleziony = new XPQuery<BDO_Kraj>(DaneDokumentu).Where(w => w.Nazwa == Kod).FirstOrDefault();
                if (znaleziony != null)
                {
                    // The numeric identifier is handed back as text in Info.
                    return new Blad_ViewModel() { Info = znaleziony.Identyfikator.ToString() };
                }
                else
                {
                    return new Blad_ViewModel(false, $"Nie odnaleziono identyfikatora dla {Kod}");
                }

            }
        }
        /// <summary>
        /// Saves the country when its code and name are given (committing its unit of work);
        /// Info names the country saved or says what is missing.
        /// </summary>
        public Blad_ViewModel ZapiszIZweryfikuj()
        {
            // Null and empty strings both stop the save; values made only of whitespace pass.
            if (string.IsNullOrEmpty(Kod) || string.IsNullOrEmpty(Nazwa))
                return new Blad_ViewModel(false, "Brak kodu lub nazwy kraju") { Info = $"Nie zapisano kraju {Nazwa} ({Kod})\n" };
            Save();
            // Commits only when the object lives in a UnitOfWork; in any other session type only
            // Save is called here.
            if (Session is UnitOfWork uow) uow.CommitChanges();
            return new Blad_ViewModel(true) { Info = $"Zapisano kraj {Nazwa} ({Kod})\n" };
        }

        public static Blad_ViewModel UtworzDomyslne()
        {
            using (UnitOfWork DaneDokumentu = new UnitOfWork())
            {
                // Seeding runs only when the table has no rows at all; otherwise nothing is
                // written and the final generic result is returned.
                if (new XPQuery<BDO_Kraj>(DaneDokumentu).FirstOrDefault() == null)
                {
                    Blad_ViewModel ret = new Blad_ViewModel(true);
                    Dictionary<string, string> kody = new Dictionary<string, string>()
                    {
                        {"POLSKA", "10000"}
                    };
                    // With the single pair, a row with Kod "10000" and Nazwa "POLSKA" is saved,
                    // and Info becomes "Zapisano kraj POLSKA (10000)\n".
                    foreach (var para in kody)
                    {
                        string kraj = para.Key;
                        string kod = para.Value;
                        BDO_Kraj nowy = new BDO_Kraj(DaneDokumentu);
                        nowy.Kod = kod;
                        nowy.Nazwa = kraj;
                        var tmp_ret = nowy.ZapiszIZweryfikuj();
                        // If any single result has Blad set, the combined result gets it too, and
                        // each result's Info line is appended in order.
                        if (tmp_ret.Blad)
                        {
                            ret.Blad = true;
                        };
                        ret.Info += tmp_ret.Info;
                    }
                    return ret;
                }
            }
            return new Blad_ViewModel(true);
        }
    }



}
