/*
 * Maps DPO document tables to XPO persistent classes: two kinds of line items, each linked to a
 * DPO through the dokument_id column, plus the numbering series used for DPO documents. DPOSeria
 * holds the numbering logic. GenerujListe and Wybierz fill and select a series in a combo box, and
 * UtworzDomyslne loads series from a Jet database file. GenerujNumer gives a document its series
 * and a number not yet used in that series. Before numbering, GenerujNumer copies any DPO row from
 * FPSerieNum into a new DPOSeria and deletes the old row, so each such row is moved at most once.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Linq;

namespace Allemex.Odpady
{
    #region Obiekty z DPO

    /// <summary>
    /// Optimistic locking lets XPO detect a concurrent change to the same row on save. Key(true) on
    /// Id makes the database generate the key, so code does not assign it.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("pozycje_dpo_przyjecia")]
    public class DPOPozycjaPrzyjecie : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        DPO fDokument;
        /// <summary>
        /// XPO pairs this reference with the collection that carries the same association name.
        /// </summary>
        [Association("DPO-DPOPozycjaPrzyjecie")]
        [Persistent("dokument_id")]
        public DPO Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<DPO>("Dokument", ref fDokument, value); }
        }

        /// <summary>
        /// With no Persistent attribute, the property is stored in a column named after the
        /// property itself.
        /// </summary>
        bool fGospodarstwoDomowe;
        public bool GospodarstwoDomowe
        {
            get { return fGospodarstwoDomowe; }
            set { SetPropertyValue<bool>("GospodarstwoDomowe", ref fGospodarstwoDomowe, value); }
        }

        string fKodOdpadu;
        /// <summary>
        /// Size sets the column length, so longer codes do not fit the column.
        /// </summary>
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        string fRodzajOdpadu;
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); }
        }

        decimal fIloscKg;
        public decimal IloscKg
        {
            get { return fIloscKg; }
            set { SetPropertyValue<decimal>("IloscKg", ref fIloscKg, value); }
        }

        string fProces;
        [Size(10)]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue<string>("Proces", ref fProces, value); }
        }

        string fNumerKPO;
        [Size(255)]
        public string NumerKPO
        {
            get { return fNumerKPO; }
            set { SetPropertyValue<string>("NumerKPO", ref fNumerKPO, value); }
        }

        string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }

        string fKwartal;
        [DisplayName("Kwartał"), Size(20)]
        public string Kwartal
        {
            get { return fKwartal; }
            set { SetPropertyValue<string>("Kwartal", ref fKwartal, value); }
        }

        public DPOPozycjaPrzyjecie() : base() { }

        public DPOPozycjaPrzyjecie(Session session) : base(session) { }

        public override void AfterConstruction()
        {

            base.AfterConstruction();
        }
    }

    /// <summary>
    /// Same layout as the received items, but under its own association name, so these rows pair
    /// with a different collection on DPO.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("pozycje_dpo_odzysk")]
    public class DPOPozycjaOdzysk : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        DPO fDokument;
        [Association("DPO-DPOPozycjaOdzysk")]
        [Persistent("dokument_id")]
        public DPO Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<DPO>("Dokument", ref fDokument, value); }
        }

        int fTypOdpadu;
        [Persistent("typ_odpadu")]
        public int TypOdpadu
        {
            get { return fTypOdpadu; }
            set { SetPropertyValue<int>("TypOdpadu", ref fTypOdpadu, value); }
        }

        decimal fPrzyjetaMasa;
        [Persistent("przyjeta_masa")]
        public decimal PrzyjetaMasa
        {
            get { return fPrzyjetaMasa; }
            set { SetPropertyValue<decimal>("PrzyjetaMasa", ref fPrzyjetaMasa, value); }
        }

        decimal fM1;
        public decimal M1
        {
            get { return fM1; }
            set { SetPropertyValue<decimal>("M1", ref fM1, value); }
        }

        decimal fM2;
        public decimal M2
        {
            get { return fM2; }
            set { SetPropertyValue<decimal>("M2", ref fM2, value); }
        }

        decimal fM3;
        public decimal M3
        {
            get { return fM3; }
            set { SetPropertyValue<decimal>("M3", ref fM3, value); }
        }

        decimal fM4;
        public decimal M4
        {
            get { return fM4; }
            set { SetPropertyValue<decimal>("M4", ref fM4, value); }
        }

        decimal fM5;
        public decimal M5
        {
            get { return fM5; }
            set { SetPropertyValue<decimal>("M5", ref fM5, value); }
        }

        decimal fM6;
        public decimal M6
        {
            get { return fM6; }
            set { SetPropertyValue<decimal>("M6", ref fM6, value); }
        }

        decimal fM7;
        public decimal M7
        {
            get { return fM7; }
            set { SetPropertyValue<decimal>("M7", ref fM7, value); }
        }

        string fNazwaRodzaju;
        [Size(255)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }

        public DPOPozycjaOdzysk() : base() { }

        public DPOPozycjaOdzysk(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }

    /// <summary>
    /// Rows of other TypNumeracji values can share this table, which is why GenerujListe and
    /// GenerujNumer filter on TypNumeracji equal to DPO.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_dpo_ustawienia")]
    public class DPOSeria : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// The next number to hand out. GenerujNumer moves it past every number it checks,
        /// including the one it assigns.
        /// </summary>
        int fKolejnyNumer;
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        string fNazwa;
        /// <summary>
        /// Stored in the Opis column; it is also the text ToString shows.
        /// </summary>
        [Persistent("Opis"), Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        public DPOSeria() : base() { }

        public DPOSeria(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Gives the combo box its display text. A series created by GenerujListe, or by
        /// GenerujNumer's fallback, has no Nazwa, so this returns null.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }
        Dodatki.TypNumeracji fTypNumeracji;
        public Dodatki.TypNumeracji TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue<Dodatki.TypNumeracji>("TypNumeracji", ref fTypNumeracji, value); }
        }

        /// <summary>
        /// Does nothing when the file is absent.
        /// </summary>
        public static void UtworzDomyslne()
        {
            if (System.IO.File.Exists(Ustawienia.Firma.Lokalizacja + @"Dane\DPO\DB.DPO"))
            {
                // The path is joined without a separator, so Lokalizacja must end in a backslash:
                // "C:\Firma\" gives "C:\Firma\Dane\DPO\DB.DPO".
                String sqlConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Ustawienia.Firma.Lokalizacja + @"Dane\DPO\DB.DPO";
                // AutoCreateOption.None opens the file without creating or changing its schema.
                // Every DPOSeria row is loaded, of any TypNumeracji, and Save is called on each in
                // that one unit of work.
                new XPCollection<DPOSeria>(new UnitOfWork(XpoDefault.GetDataLayer(sqlConnectionString, DevExpress.Xpo.DB.AutoCreateOption.None))).ToList().ForEach(s => s.Save());
            }
        }

        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, DPOSeria xSeria)
        {
            // A null series leaves the current selection untouched.
            if (xSeria == null)
                return;
            // Matches on Id, not on reference, because a series loaded in another session is a
            // different instance. If no item has that Id, EditValue becomes null.
            Lista.EditValue = Lista.Properties.Items.OfType<DPOSeria>().FirstOrDefault(p => p.Id == xSeria.Id);
        }

        public static XPCollection<DPOSeria> GenerujListe(Session sesja)
        {
            // The collection is filtered to DPO series only.
            XPCollection<DPOSeria> Lista = new XPCollection<DPOSeria>(sesja) { Criteria = new BinaryOperator(nameof(DPOSeria.TypNumeracji), Dodatki.TypNumeracji.DPO, BinaryOperatorType.Equal) };
            // When no DPO series exists, a bare one is created: no name, no Seria, KolejnyNumer 0.
            if (Lista.Count == 0)
            {
                DPOSeria nowy = new DPOSeria(sesja);
                nowy.TypNumeracji = Dodatki.TypNumeracji.DPO;
                nowy.Save();
            }
            return Lista;
        }

        public static void GenerujNumer(DPO xDokument)
        {
            DPOSeria xSeria = null;
            // SerieNum opens a fresh unit of work on every access, so s and its Session belong to
            // this lookup alone.
            FPSerieNum s = FPSerieNum.SerieNum.FirstOrDefault(p => p.Dokument == Dodatki.TypNumeracji.DPO);
            if (s != null)
            {
                // The old Seria value becomes the new series' Nazwa, not its Seria.
                xSeria = new DPOSeria(s.Session) { Nazwa = s.Seria, KolejnyNumer = s.KolejnyNumer, TypNumeracji = s.Dokument };
                xSeria.Save();
                s.Session.Delete(s);
                // The copy and the deletion are committed together, so a later call finds no old
                // DPO row and goes straight to DPOSeria.
                s.Session.CommitTransaction();
            }
            // Without a session on the document, a temporary one is created and disposed at the
            // end.
            Session Sesja = xDokument.Session ?? new Session();
            if (xSeria == null)
            {
                // The first DPO series wins. If there is none, a bare one is created and saved.
                xSeria = new XPCollection<DPOSeria>(Sesja, new BinaryOperator(nameof(DPOSeria.TypNumeracji), Dodatki.TypNumeracji.DPO, BinaryOperatorType.Equal)).FirstOrDefault();
                if (xSeria == null)
                {
                    xSeria = new DPOSeria(Sesja) { TypNumeracji = Dodatki.TypNumeracji.DPO };
                    xSeria.Save();
                }
            }
            xDokument.Seria = xSeria;
            // The number is kept as text, and the duplicate check compares that text.
            xDokument.Numer = xSeria.KolejnyNumer.ToString();
            int i = 1;
            // Moves forward past numbers already used in this series. With KolejnyNumer 5 and
            // documents 5 and 6 present, "5" and "6" are found and the loop ends with Numer "7"
            // and i equal to 3.
            while (Sesja.FindObject<DPO>(CriteriaOperator.Parse("Seria=? AND Numer=?", xDokument.Seria, xDokument.Numer)) != null)
            {
                xDokument.Numer = (xSeria.KolejnyNumer + i).ToString();
                i++;
            }
            // Continuing that example, KolejnyNumer becomes 5 + 3 = 8, one past the assigned
            // number. With no collision, i stays 1 and the counter goes from 5 to 6.
            xSeria.KolejnyNumer = xSeria.KolejnyNumer + i;
            xSeria.Save();
            // Series counter, document series and document number are committed together in Sesja.
            // Only a session created here is disposed, and the document's own session stays open.
            Sesja.CommitTransaction();
            if (xDokument.Session == null)
                Sesja.Dispose();
        }
    }

    /// <summary>
    /// An old-style numbering series (one row per document type); GenerujNumer moves the DPO one into a DPOSeria.
    /// </summary>
    [Persistent("fp_serie_num")]
    public class FPSerieNum : XPLiteObject
    {
        /// <summary>
        /// Only the session constructor exists, so instances are always bound to a session.
        /// </summary>
        public FPSerieNum(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        int fKolejnyNumer;
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        /// <summary>
        /// Despite its name, this holds the numbering type. GenerujNumer looks for the row whose
        /// value is TypNumeracji.DPO.
        /// </summary>
        Dodatki.TypNumeracji fDokument;
        public Dodatki.TypNumeracji Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<Dodatki.TypNumeracji>("Dokument", ref fDokument, value); }
        }

        /// <summary>The series stored, read in a new unit of work that the caller commits.</summary>
        public static XPCollection<FPSerieNum> SerieNum => new XPCollection<FPSerieNum>(new UnitOfWork());
    }

    #endregion
}
