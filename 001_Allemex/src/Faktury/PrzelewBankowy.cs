/*
 * XPO persistent class mapping a bank transfer to przelewy_bankowe. It links a register, a cost
 * group, a source document given by type and id, and a contractor, and stores direction, currency,
 * statement number and date, title and amount. A few non-persistent properties alias stored ones
 * under other names. Static helpers build a filtered list of transfers for a document and check
 * that a source document exists. Popraw rewrites NULL columns in przelewy_bankowe_zakup through an
 * Entity Framework context.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Faktury
{
    /// <summary>
    /// With optimistic locking, saving fails when the row changed in the database after it was
    /// loaded.
    /// </summary>
    [OptimisticLocking(true), Persistent("przelewy_bankowe")]
    public class PrzelewBankowy : XPLiteObject
    {
        /// <summary>
        /// Backing fields, written through SetPropertyValue so XPO records each change.
        /// </summary>
        int fId;
        RejestrBankowy fRejestr;
        Allemex.Dodatki.GrupaKosztow fGrupa;
        int fDokumentId;
        int fDokumentTyp;
        string fNumer;
        Allemex.Dodatki.KierunekPlatnosci fKierunek;
        string fWaluta;
        string fNumerWyciagu;
        DateTime fDataWyciagu;
        string fTytulem;
        decimal fKwota;
        Allemex.Kontrahenci.xKontrahent fKontrahent;

        public PrzelewBankowy()
        {}

        public PrzelewBankowy(Session session) : base(session)
        {}

        /// <summary>
        /// Left empty, so a new transfer gets no defaults here. Callers set the date and currency
        /// themselves.
        /// </summary>
        public override void AfterConstruction()
        { }

        /// <summary>
        /// The key is generated by the database on the first save. It is 0 before that.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue<int>("Id", ref fId, value);
            }
        }

        /// <summary>
        /// The reference is stored in column id_rejestru as the register's key.
        /// </summary>
        [Persistent("id_rejestru")]
        public RejestrBankowy Rejestr
        {
            get
            {
                return fRejestr;
            }
            set
            {
                SetPropertyValue<RejestrBankowy>("Rejestr", ref fRejestr, value);
            }
        }

        public Allemex.Dodatki.GrupaKosztow Grupa
        {
            get
            {
                return fGrupa;
            }
            set
            {
                SetPropertyValue<Allemex.Dodatki.GrupaKosztow>("Grupa", ref fGrupa, value);
            }
        }

        /// <summary>
        /// Together with DokumentId, names the source document. GenerujListe and SprawdzDokument
        /// handle only values 1 and 2.
        /// </summary>
        [Persistent("dokument_typ")]
        public int DokumentTyp
        {
            get
            {
                return fDokumentTyp;
            }
            set
            {
                SetPropertyValue<int>("DokumentTyp", ref fDokumentTyp, value);
            }
        }

        [Persistent("dokument_id")]
        public int DokumentId
        {
            get
            {
                return fDokumentId;
            }
            set
            {
                SetPropertyValue<int>("DokumentId", ref fDokumentId, value);
            }
        }

        [Size(255)]
        public string Numer
        {
            get
            {
                return fNumer;
            }
            set
            {
                SetPropertyValue<string>("Numer", ref fNumer, value);
            }
        }

        public Allemex.Dodatki.KierunekPlatnosci Kierunek
        {
            get
            {
                return fKierunek;
            }
            set
            {
                SetPropertyValue<Allemex.Dodatki.KierunekPlatnosci>("Kierunek", ref fKierunek, value);
            }
        }

        [Size(255)]
        public string Waluta
        {
            get
            {
                return fWaluta;
            }
            set
            {
                SetPropertyValue<string>("Waluta", ref fWaluta, value);
            }
        }

        [Size(255), Persistent("numer_wyciagu")]
        public string NumerWyciagu
        {
            get
            {
                return fNumerWyciagu;
            }
            set
            {
                SetPropertyValue<string>("NumerWyciagu", ref fNumerWyciagu, value);
            }
        }

        /// <summary>Parts of a full transfer number: an optional and a required leading part (both empty here), then the register's series and the number, each followed by Separator.</summary>
        public const string PoleOpcjonalne = "";
        public const string PoleObowiazkowe = "";
        public const char Separator = '/';
        /// <summary>How the number is written into the full number (as it is, culture-independent).</summary>
        public static readonly IFormatProvider SzablonNumeru = System.Globalization.CultureInfo.InvariantCulture;

        /// <summary>Builds full transfer numbers.</summary>
        public static class Zestawienie
        {
            /// <summary>
            /// Fluent wrapper over one StringBuilder. Each method returns the same instance for
            /// chaining, and Clear lets it be reused. AppendFormat uses the current culture.
            /// </summary>
            public class TextBuilder
            {
                private readonly System.Text.StringBuilder tekst = new System.Text.StringBuilder();
                public TextBuilder Clear() { tekst.Clear(); return this; }
                public TextBuilder Append(string wartosc) { tekst.Append(wartosc); return this; }
                public TextBuilder AppendFormat(string format, params object[] wartosci) { tekst.AppendFormat(format, wartosci); return this; }
                public override string ToString() { return tekst.ToString(); }
            }
        }

        /// <summary>The full number of the transfer (stored in Numer).</summary>
        [NonPersistent]
        public string NumerPelny
        {
            get { return Numer; }
            set { Numer = value; }
        }

        /// <summary>The register the transfer belongs to (stored in Rejestr).</summary>
        [NonPersistent]
        public RejestrBankowy RejestrBankowy
        {
            get { return Rejestr; }
            set { Rejestr = value; }
        }

        /// <summary>The date the transfer is numbered by: its statement date.</summary>
        [NonPersistent]
        public DateTime Data
        {
            get { return DataWyciagu; }
            set { DataWyciagu = value; }
        }

        [Persistent("data_wyciagu")]
        public DateTime DataWyciagu
        {
            get
            {
                return fDataWyciagu;
            }
            set
            {
                SetPropertyValue<DateTime>("DataWyciagu", ref fDataWyciagu, value);
            }
        }

        [Size(255)]
        public string Tytulem
        {
            get
            {
                return fTytulem;
            }
            set
            {
                SetPropertyValue<string>("Tytulem", ref fTytulem, value);
            }
        }

        public decimal Kwota
        {
            get
            {
                return fKwota;
            }
            set
            {
                SetPropertyValue<decimal>("Kwota", ref fKwota, value);
            }
        }

        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get
            {
                return fKontrahent;
            }
            set
            {
                SetPropertyValue<Allemex.Kontrahenci.xKontrahent>("Kontrahent", ref fKontrahent, value);
            }
        }

        string _NazwaKontrahenta;

        /// <summary>
        /// Kept only in memory on this object. After loading from the database it starts null.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string NazwaKontrahenta
        {
            get
            {
                return _NazwaKontrahenta;
            }
            set
            {
                SetPropertyValue<string>("NazwaKontrahenta", ref _NazwaKontrahenta, value);
            }
        }

        /// <summary>
        /// The collection lives in the given session. For type 1 or 2 it is filtered on document
        /// type, document id and the register's key, so GenerujListe(s, 15, 1, 3) keeps transfers
        /// with DokumentTyp 1, DokumentId 15 and register 3. Any other type sets no filter, and the
        /// collection then holds every transfer.
        /// </summary>
        public static XPCollection<PrzelewBankowy> GenerujListe(Session Sesja, int DokumentId, int DokumentTyp, int Rejestr)
        {
            XPCollection<PrzelewBankowy> i_dane = new XPCollection<PrzelewBankowy>(Sesja);

            switch (DokumentTyp)
            {
                case 1: // podatkowe
                    i_dane.Filter = CriteriaOperator.Parse("(DokumentTyp = 1) AND (DokumentId = ?) AND (Rejestr = ?)", DokumentId, Rejestr);
                    break;
                case 2: // niepodatkowe
                    i_dane.Filter = CriteriaOperator.Parse("(DokumentTyp = 2) AND (DokumentId = ?) AND (Rejestr = ?)", DokumentId, Rejestr);
                    break;
                default:
                    ;
                    break;
            }
            return i_dane;
        }

        /// <summary>
        /// Opens a new Session on the default data layer for the check and disposes it afterwards.
        /// Type 1 is looked up in xFakturaLista and type 2 in FakturaNPLista, both by ID. Any other
        /// type returns false.
        /// </summary>
        public static bool SprawdzDokument(int typ_dokumentu, int id_dokumentu)
        {
            int znaleziono = 0;
            using (Session sesja = new Session())
            {
                switch (typ_dokumentu)
                {
                    case 1: // podatkowe
                        using (XPCollection<Allemex.Faktury.xFakturaLista> i_dokumenty = new XPCollection<Allemex.Faktury.xFakturaLista>(sesja))
                        {
                            i_dokumenty.Criteria = CriteriaOperator.Parse("ID = ?", id_dokumentu);
                            // Count loads the matching objects, so a single match is enough to
                            // mark the document as found.
                            if (i_dokumenty.Count > 0)
                            {
                                znaleziono = 1;
                            }
                        }
                        break;
                    case 2: // niepodatkowe
                        using (XPCollection<Allemex.Faktury.FakturaNPLista> i_dokumenty = new XPCollection<Allemex.Faktury.FakturaNPLista>(sesja))
                        {
                            i_dokumenty.Criteria = CriteriaOperator.Parse("ID = ?", id_dokumentu);
                            if (i_dokumenty.Count > 0)
                            {
                                znaleziono = 1;
                            }
                        }
                        break;
                    default:
                        ;
                        break;
                }
            }
            if (znaleziono == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs seven separate UPDATE statements on przelewy_bankowe_zakup. NULL text columns
        /// become empty strings, and a NULL data_wyciagu becomes the server's current time via
        /// GETDATE. If one statement throws, the earlier ones stay applied, the rest are skipped,
        /// and the exception reaches the caller.
        /// </summary>
        public static void Popraw()
        {
            using (Allemex.Kontrahenci.KONTRAHENTWEntities iDK = new Allemex.Kontrahenci.KONTRAHENTWEntities())
            {
                iDK.Database.ExecuteSqlCommand("update przelewy_bankowe_zakup set Numer='' where Numer is null");
                iDK.Database.ExecuteSqlCommand("update przelewy_bankowe_zakup set Kierunek='' where Kierunek is null");
                iDK.Database.ExecuteSqlCommand("update przelewy_bankowe_zakup set Waluta='' where Waluta is null");
                iDK.Database.ExecuteSqlCommand("update przelewy_bankowe_zakup set numer_wyciagu='' where numer_wyciagu is null");
                iDK.Database.ExecuteSqlCommand("update przelewy_bankowe_zakup set data_wyciagu=GETDATE() where data_wyciagu is null");
                iDK.Database.ExecuteSqlCommand("update przelewy_bankowe_zakup set Tytulem='' where Tytulem is null");
                iDK.Database.ExecuteSqlCommand("update przelewy_bankowe_zakup set nazwa_kontrahenta='' where nazwa_kontrahenta is null");
            }
        }
    }
}
