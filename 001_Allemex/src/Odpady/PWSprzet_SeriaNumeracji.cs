/*
 * Defines numbering series for PWSprzet documents as XPO persistent objects. Each series holds a
 * prefix, a numbering type stored as an int, accounting register and account fields, and a
 * warehouse name. GenerujNumer passes the prefix, the document's issue date and the type to a
 * GeneratorNumeru bound to the document's session, and that generator produces the Numer text.
 * UtworzDomyslne adds one yearly series named PZS when the table is empty. Wybierz fills a combo
 * box with all series and selects the passed one by Id.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Odpady.ZSEiE;

namespace Allemex.Odpady
{
    /// <summary>
    /// On save, XPO checks whether another session has changed the same row since it was loaded, so
    /// concurrent edits of a series are detected.
    /// </summary>
    [OptimisticLocking(true)]
    public class PWSprzet_SeriaNumeracji : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// Holds a TypNumeracji value as an int; GenerujNumer casts it back to the enum before
        /// comparing it and passing it on.
        /// </summary>
        private int fTyp;
        private string fNazwa;
        private string fSeria;
        /// <summary>
        /// GenerujNumer in this class neither reads nor advances this counter; the number comes
        /// from GeneratorNumeru instead.
        /// </summary>
        private int fKolejnyNumer;
        private string fRejestrKsiegowy;
        private string fKonto_MA;
        private string fKonto_WN;

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }

        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }
            set { SetPropertyValue(nameof(RejestrKsiegowy), ref fRejestrKsiegowy, value); }
        }

        [Size(255)]
        public string Konto_MA
        {
            get { return fKonto_MA; }
            set { SetPropertyValue(nameof(Konto_MA), ref fKonto_MA, value); }
        }

        [Size(255)]
        public string Konto_WN
        {
            get { return fKonto_WN; }
            set { SetPropertyValue(nameof(Konto_WN), ref fKonto_WN, value); }
        }

        private string fMagazyn;

        /// <summary>
        /// The name of the warehouse the documents of this series receive into.
        /// </summary>
        [Size(255)]
        public string Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        }

        public PWSprzet_SeriaNumeracji(DevExpress.Xpo.Session session) : base(session) { }

        public PWSprzet_SeriaNumeracji() { }

        public override void AfterConstruction() { }

        /// <summary>
        /// Combo box items show their ToString text, so Wybierz lists these series by Nazwa.
        /// </summary>
        public override string ToString()
        {
            return this.Nazwa;
        }

        /// <summary>
        /// Sets Numer from the document's series unless its numbering (Typ) is manual, the next
        /// number of the series in the document's period.
        /// </summary>
        public static void GenerujNumer(PWSprzet xDokument)
        {
            var generatorNumeru = new GeneratorNumeru();
            // The generator is bound to the document's session before any number is requested.
            generatorNumeru.PodajSesje(xDokument.Session);
            PWSprzet_SeriaNumeracji Seria = xDokument.Seria;
            if ((Allemex.Dodatki.TypNumeracji)Seria.Typ != Allemex.Dodatki.TypNumeracji.Reczna)
                xDokument.Numer = generatorNumeru.PobierzNumerYMD(Seria.Seria, xDokument.DataWystawienia, (Allemex.Dodatki.TypNumeracji)Seria.Typ, "Numer");
        }

        /// <summary>A database without series gets the default one: PZS, numbered within the year.</summary>
        public static void UtworzDomyslne()
        {
            var sesja = Allemex.Ksiegowosc.DodatkoweFunkcje.UtworzSesjePomocnicza();
            // Any existing series, default or not, stops the seeding.
            if (new XPCollection<PWSprzet_SeriaNumeracji>(sesja).Count > 0) return;
            // The new series is created and saved in the helper session, not in a session supplied
            // by the caller.
            new PWSprzet_SeriaNumeracji(sesja) { Nazwa = "Domyślna", Seria = "PZS", Typ = (int)Allemex.Dodatki.TypNumeracji.Roczna }.Save();
        }

        public static XPCollection<PWSprzet_SeriaNumeracji> GenerujListe(DevExpress.Xpo.Session Sesja)
        {
            return new XPCollection<PWSprzet_SeriaNumeracji>(Sesja);
        }

        public static void Wybierz(ComboBoxEdit Lista, PWSprzet_SeriaNumeracji Seria)
        {
            Lista.Properties.Items.Clear();
            // The list is read through the passed series' session, so that object must not be
            // null.
            var lista = GenerujListe(Seria.Session);

            foreach (var rPWSprzet_SeriaNumeracji in lista)
            {
                var idx = Lista.Properties.Items.Add(rPWSprzet_SeriaNumeracji);
                // Preselection compares each Id with the passed object's Id field. The last
                // match wins, and with no match the previous selection stays.
                if (rPWSprzet_SeriaNumeracji.Id == Seria.Id)
                {
                    Lista.SelectedIndex = idx;
                }
            }
        }
    }
}
