/*
 * Persistent XPO catalogue entry for one waste code, stored in the kody_odpadow table. It holds
 * the code, its description (Rodzaj), group names, the register's identifiers and local flags.
 * BDO_AktualizujKatalog fetches the register's catalogue and upserts it by code through
 * Find_ByKod. It overwrites only the fields the register supplies and leaves flags such as
 * Ulubiony and Komunalne untouched. PelnaGrupa and PelnaPodGrupa are computed on each read for the
 * catalogue grid.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.Net.Http;
using Allemex.Dodatki.BDO.ViewModel;
using System.Net.Http.Headers;
using Allemex.Dodatki.BDO;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock field for each row. Saving an object that
    /// another session changed since it was loaded raises a locking exception at commit.
    /// </summary>
    [Persistent("kody_odpadow")]
    [OptimisticLocking(true)]
    public class xKodOdpadu : XPLiteObject
    {
        /// <summary>
        /// The backing fields are passed by ref to SetPropertyValue, which stores the value, raises
        /// the change notification and marks the object as modified for its session.
        /// </summary>
        private int fId;
        private string fKod;

        private DateTime fBDO_DataUtworzenia;
        private int fBDO_Identyfikator;
        private int fBDO_Nadrzedny;
        private int fBDO_Poziom;

        private bool fKomunalne;
        private bool fBiodegradowalne;
        private bool fBudowlane;
        private bool fSelektywnieZbierane;
        private bool fNiebezpieczne;
        private bool fUzytkownika;
        private string fRodzaj;
        private string fGrupa;
        private string fPodGrupa;
        private string fNazwaGrupy;
        private string fNazwaPodGrupy;
        private bool fUlubiony;
        private bool fZablokowany;

        /// <summary>
        /// Objects made with this constructor belong to XPO's default session rather than a session
        /// the caller chooses.
        /// </summary>
        public xKodOdpadu() { }

        public xKodOdpadu(Session session)
          : base(session)
        { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The key is generated by the database. Edytuj reloads an object in another unit of work
        /// by this Id.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        public int Oid => Id;

        /// <summary>
        /// The column is named "kod", but criteria such as Find_ByKod's and the favourites filter
        /// use the property name "Kod".
        /// </summary>
        [Persistent("kod"), Size(255)]
        public string Kod { get { return fKod; } set { SetPropertyValue("Kod", ref fKod, value); } }

        /// <summary>The code under the name the register's cards use (the same as Kod).</summary>
        [NonPersistent]
        public string KodOdpadu { get { return Kod; } set { Kod = value; } }

        string fKodOdpadu_moc2c;
        /// <summary>The mark of the code's hazard changed by the holder (the register's "2c").</summary>
        public string KodOdpadu_moc2c { get { return fKodOdpadu_moc2c; } set { SetPropertyValue("KodOdpadu_moc2c", ref fKodOdpadu_moc2c, value); } }

        string fKodOdpadu_moc2;
        /// <summary>The mark of the code's hazard (the register's "2").</summary>
        public string KodOdpadu_moc2 { get { return fKodOdpadu_moc2; } set { SetPropertyValue("KodOdpadu_moc2", ref fKodOdpadu_moc2, value); } }

        bool fZaakceptowany;
        /// <summary>The code is accepted for use.</summary>
        public bool Zaakceptowany { get { return fZaakceptowany; } set { SetPropertyValue("Zaakceptowany", ref fZaakceptowany, value); } }

        [NonPersistent]
        [Delayed]
        public string Kod2 { get { return "nie działa"; } }

        [NonPersistent]
        [Delayed]
        public string DaneHTML { get { return Pokaz_DaneHTML(Kod, Rodzaj); } }

        public static string Pokaz_DaneHTML(string Kod, string Rodzaj) { return null; }

        [NonPersistent]
        [Delayed]
        public string PelnaPodGrupa { get { return NazwaGrupy + " - " + NazwaPodGrupy; } }

        [NonPersistent]
        [Delayed]
        public string PelnaGrupa { get { return Grupa + " - " + NazwaGrupy; } }

        [DisplayName("BDO (data utworzenia)")]
        public DateTime BDO_DataUtworzenia { get { return fBDO_DataUtworzenia; } set { SetPropertyValue("BDO_DataUtworzenia", ref fBDO_DataUtworzenia, value); } }

        [DisplayName("BDO (identyfikator)")]
        public int BDO_Identyfikator { get { return fBDO_Identyfikator; } set { SetPropertyValue("BDO_Identyfikator", ref fBDO_Identyfikator, value); } }

        [DisplayName("BDO (nadrzędny)")]
        public int BDO_Nadrzedny { get { return fBDO_Nadrzedny; } set { SetPropertyValue("BDO_Nadrzedny", ref fBDO_Nadrzedny, value); } }

        [DisplayName("BDO (poziom)")]
        public int BDO_Poziom { get { return fBDO_Poziom; } set { SetPropertyValue("BDO_Poziom", ref fBDO_Poziom, value); } }

        /// <summary>
        /// Set by the catalogue window's Kody komunalne action. The register update never
        /// overwrites it.
        /// </summary>
        public bool Komunalne { get { return fKomunalne; } set { SetPropertyValue("Komunalne", ref fKomunalne, value); } }

        public bool Biodegradowalne { get { return fBiodegradowalne; } set { SetPropertyValue("Biodegradowalne", ref fBiodegradowalne, value); } }

        public bool Budowlane { get { return fBudowlane; } set { SetPropertyValue("Budowlane", ref fBudowlane, value); } }

        [DisplayName("Zbierane selektywnie")]
        public bool SelektywnieZbierane { get { return fSelektywnieZbierane; } set { SetPropertyValue("SelektywnieZbierane", ref fSelektywnieZbierane, value); } }

        public bool Niebezpieczne { get { return fNiebezpieczne; } set { SetPropertyValue("Niebezpieczne", ref fNiebezpieczne, value); } }

        public bool Uzytkownika { get { return fUzytkownika; } set { SetPropertyValue("Uzytkownika", ref fUzytkownika, value); } }

        [Persistent("opis"), Size(SizeAttribute.Unlimited)]
        public string Rodzaj { get { return fRodzaj; } set { SetPropertyValue("Rodzaj", ref fRodzaj, value); } }

        [Persistent("grupa"), Size(255)]
        public string Grupa { get { return fGrupa; } set { SetPropertyValue("Grupa", ref fGrupa, value); } }

        [Persistent("podgrupa"), Size(255)]
        public string PodGrupa { get { return fPodGrupa; } set { SetPropertyValue("PodGrupa", ref fPodGrupa, value); } }

        [Size(SizeAttribute.Unlimited)]
        public string NazwaGrupy { get { return fNazwaGrupy; } set { SetPropertyValue("NazwaGrupy", ref fNazwaGrupy, value); } }

        [Size(SizeAttribute.Unlimited)]
        public string NazwaPodGrupy { get { return fNazwaPodGrupy; } set { SetPropertyValue("NazwaPodGrupy", ref fNazwaPodGrupy, value); } }

        public bool Ulubiony { get { return fUlubiony; } set { SetPropertyValue("Ulubiony", ref fUlubiony, value); } }

        /// <summary>
        /// Receives the register's deleted flag. Codes the register drops are kept and marked here
        /// instead of being removed.
        /// </summary>
        public bool Zablokowany { get { return fZablokowany; } set { SetPropertyValue("Zablokowany", ref fZablokowany, value); } }

        private int fNumer;
        /// <summary>The code's number of its kind, as the KPO card's rules read it (2 with a registry code and a source: a contract and a removing installation are needed).</summary>
        public int Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }

        private int? fZrodlo;
        /// <summary>The source the code comes from (null when none is given); source 2 needs a contract and a removing installation on a collection card.</summary>
        public int? Zrodlo { get { return fZrodlo; } set { SetPropertyValue("Zrodlo", ref fZrodlo, value); } }

        public static void UtworzKodyOdpadow() { }

        public static void PoprawKod(XPCollection<xKodOdpadu> Katalog, string Kod, int BDO) { }

        /// <summary>
        /// Brings the catalogue up to the register's (BDO_Klient.KatalogOdpadow_Pobierz with the
        /// station's register token): each code of its answer is added or updated. When the register
        /// gives no catalogue, its message (or ZSinBDO_Blad3) is shown and nothing changes.
        /// </summary>
        public static void BDO_AktualizujKatalog()
        {
            Allemex.Dodatki.ViewModel.Blad_ViewModel Odpowiedz = Allemex.Dodatki.BDO.BDO_Klient.KatalogOdpadow_Pobierz(Allemex.Dodatki.Moduly.BDO_TokenDostepowy, Allemex.Dodatki.Moduly.BDO_KontoTestowe);
            // Covers a null answer, null data and data of any other type. In each case the message
            // below is shown and the method ends before opening a unit of work.
            if (!(Odpowiedz?.Dane is IEnumerable<KodOdpadu_ViewModel> Katalog))
            {
                // An empty or null Komunikat falls back to the localized ZSinBDO_Blad3 text.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.IsNullOrEmpty(Odpowiedz?.Komunikat) ? Allemex.Dodatki.LokalizacjaString.ZSinBDO_Blad3 : Odpowiedz.Komunikat, "Aktualizacja katalogu odpadów", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            // A unit of work of its own on the default data layer. Open windows only see its work
            // after they reload.
            using (UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer))
            {
                foreach (KodOdpadu_ViewModel Pozycja in Katalog)
                {
                    // Looking up first keeps an existing row's Id and its local flags. A new
                    // object is made only when no row has this code.
                    xKodOdpadu Kod = Find_ByKod(Sesja, Pozycja.code) ?? new xKodOdpadu(Sesja) { Kod = Pozycja.code };
                    Kod.Rodzaj = Pozycja.description;
                    Kod.Niebezpieczne = Pozycja.isDangerous;
                    Kod.Zablokowany = Pozycja.deleted;
                    Kod.BDO_Identyfikator = Pozycja.wasteCodeId;
                    Kod.BDO_Poziom = Pozycja.level;
                    Kod.BDO_Nadrzedny = Pozycja.parentId;
                    Kod.BDO_DataUtworzenia = Pozycja.dateCreated;
                    Kod.Save();
                }
                // Every upsert is committed together. An exception inside the loop disposes the
                // unit of work uncommitted, so no partial catalogue is stored.
                Sesja.CommitChanges();
            }
        }

        public static bool Sprawdz(XPCollection<xKodOdpadu> Slownik, string Kod) { return true; }

        public static xKodOdpadu Znajdz(string Kod) { return null; }

        /// <summary>The catalogue entry of the given code in the session, or null.</summary>
        public static xKodOdpadu Find_ByKod(Session Sesja, string Kod) { return Sesja.FindObject<xKodOdpadu>(new DevExpress.Data.Filtering.BinaryOperator("Kod", Kod)); }

        /// <summary>
        /// The code text is what appears wherever an entry is turned into a string.
        /// </summary>
        public override string ToString() { return Kod; }

        public static XPCollection<xKodOdpadu> GenerujListe(Session sesja) { return null; }

        public static List<KodOdpadu_ViewModel> GenerujKatalog(UnitOfWork Sesja)
        {
            return null;
        }

        public static List<string> GenerujListeKodow(Session sesja) { return null; }

        public static xKodOdpadu Znajdz(Session sesja, string Kod) { return null; }

        public static string Znajdz_Rodzaj(Session sesja, string Kod) { return null; }

        public static int Znajdz_IdentyfikatorBDO(Session Sesja, string Kod) { return 0; }

        public static string Znajdz_Kod(Session sesja, string Rodzaj) { return null; }

        public static string ZnajdzRodzaj(XPCollection<xKodOdpadu> Dane, string Kod) { return null; }


    }

}
