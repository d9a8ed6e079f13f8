/*
 * Maps one row of the Sl_Pojazdow table to an XPO object whose properties are change-tracked.
 * Optimistic locking makes a save fail, rather than overwrite, when another session has changed
 * the row in the meantime. Zaladuj and Usun work as a pair. Zaladuj finds a stored vehicle by key,
 * copies its values into this object and remembers it in an unsaved field. Usun then deletes both
 * this object and that remembered vehicle, so it reaches the stored row only after a Zaladuj call
 * on the same object.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// A vehicle of the station's vehicle catalogue: its name (type), make, model, category and
    /// production year, the short forms and technical data the full layout shows, and the
    /// bookkeeping flags (deleted, archived, modified, origin, exchange id).
    /// </summary>
    [Persistent("Sl_Pojazdow"), OptimisticLocking(true)]
    public class Pojazd : XPLiteObject
    {
        /// <summary>
        /// The parameterless form binds to XPO's default session. The form with a session is the
        /// one XPO uses when loading rows, and the one to use with a UnitOfWork so that Usun can
        /// commit.
        /// </summary>
        public Pojazd() : base() { }
        public Pojazd(Session session) : base(session) { }

        /// <summary>
        /// Key(true) makes the database generate the key, so it keeps its default value until the
        /// object is first saved.
        /// </summary>
        int fid;
        [Key(true)]
        public int id
        {
            get { return fid; }
            // Every setter goes through SetPropertyValue with its own property name, which records
            // the change for saving and raises change notification.
            set { SetPropertyValue(nameof(id), ref fid, value); }
        }

        string fNazwa;
        /// <summary>
        /// Size(255) sets the column width for this and each other text field marked so; the shown
        /// code does not shorten longer values.
        /// </summary>
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        string fMarka;
        [Size(255)]
        public string Marka
        {
            get { return fMarka; }
            set { SetPropertyValue(nameof(Marka), ref fMarka, value); }
        }

        string fModel;
        [Size(255)]
        public string Model
        {
            get { return fModel; }
            set { SetPropertyValue(nameof(Model), ref fModel, value); }
        }

        /// <summary>
        /// Zaladuj does not copy this field, so after loading it keeps this object's own value.
        /// </summary>
        string fProducent_Nazwa;
        [Size(255)]
        public string Producent_Nazwa
        {
            get { return fProducent_Nazwa; }
            set { SetPropertyValue(nameof(Producent_Nazwa), ref fProducent_Nazwa, value); }
        }

        string fKategoria;
        [Size(255)]
        public string Kategoria
        {
            get { return fKategoria; }
            set { SetPropertyValue(nameof(Kategoria), ref fKategoria, value); }
        }

        int fRokProdukcji;
        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            set { SetPropertyValue(nameof(RokProdukcji), ref fRokProdukcji, value); }
        }

        decimal fMasa;
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue(nameof(Masa), ref fMasa, value); }
        }

        /// <summary>
        /// Only a flag here: Zaladuj copies it, and Usun removes the row whatever its value.
        /// </summary>
        bool fUsuniete;
        public bool Usuniete
        {
            get { return fUsuniete; }
            set { SetPropertyValue(nameof(Usuniete), ref fUsuniete, value); }
        }

        DateTime fZmodyfikowano;
        /// <summary>
        /// No shown code stamps this time; it changes only when assigned or copied by Zaladuj.
        /// </summary>
        public DateTime Zmodyfikowano
        {
            get { return fZmodyfikowano; }
            set { SetPropertyValue(nameof(Zmodyfikowano), ref fZmodyfikowano, value); }
        }

        string fPochodzenieDanych;
        [Size(255)]
        public string PochodzenieDanych
        {
            get { return fPochodzenieDanych; }
            set { SetPropertyValue(nameof(PochodzenieDanych), ref fPochodzenieDanych, value); }
        }

        string fIdDoWymiany;
        [Size(255)]
        public string IdDoWymiany
        {
            get { return fIdDoWymiany; }
            set { SetPropertyValue(nameof(IdDoWymiany), ref fIdDoWymiany, value); }
        }

        string fNazwaKrotka;
        [Size(255)]
        public string NazwaKrotka
        {
            get { return fNazwaKrotka; }
            set { SetPropertyValue(nameof(NazwaKrotka), ref fNazwaKrotka, value); }
        }

        string fMarkaKrotka;
        [Size(255)]
        public string MarkaKrotka
        {
            get { return fMarkaKrotka; }
            set { SetPropertyValue(nameof(MarkaKrotka), ref fMarkaKrotka, value); }
        }

        string fModelKrotki;
        [Size(255)]
        public string ModelKrotki
        {
            get { return fModelKrotki; }
            set { SetPropertyValue(nameof(ModelKrotki), ref fModelKrotki, value); }
        }

        int fMoc;
        public int Moc
        {
            get { return fMoc; }
            set { SetPropertyValue(nameof(Moc), ref fMoc, value); }
        }

        int fPrzebieg;
        public int Przebieg
        {
            get { return fPrzebieg; }
            set { SetPropertyValue(nameof(Przebieg), ref fPrzebieg, value); }
        }

        string fRodzajPaliwa;
        [Size(255)]
        public string RodzajPaliwa
        {
            get { return fRodzajPaliwa; }
            set { SetPropertyValue(nameof(RodzajPaliwa), ref fRodzajPaliwa, value); }
        }

        string fRodzajSkrzyniBiegow;
        [Size(255)]
        public string RodzajSkrzyniBiegow
        {
            get { return fRodzajSkrzyniBiegow; }
            set { SetPropertyValue(nameof(RodzajSkrzyniBiegow), ref fRodzajSkrzyniBiegow, value); }
        }

        int fPojemnosc;
        public int Pojemnosc
        {
            get { return fPojemnosc; }
            set { SetPropertyValue(nameof(Pojemnosc), ref fPojemnosc, value); }
        }

        int fLiczbaDrzwi;
        public int LiczbaDrzwi
        {
            get { return fLiczbaDrzwi; }
            set { SetPropertyValue(nameof(LiczbaDrzwi), ref fLiczbaDrzwi, value); }
        }

        int fIdModeluPojazdu;
        public int IdModeluPojazdu
        {
            get { return fIdModeluPojazdu; }
            set { SetPropertyValue(nameof(IdModeluPojazdu), ref fIdModeluPojazdu, value); }
        }

        int fMocSprzegu;
        public int MocSprzegu
        {
            get { return fMocSprzegu; }
            set { SetPropertyValue(nameof(MocSprzegu), ref fMocSprzegu, value); }
        }

        int fObroty;
        public int Obroty
        {
            get { return fObroty; }
            set { SetPropertyValue(nameof(Obroty), ref fObroty, value); }
        }

        bool fArchiwum;
        public bool Archiwum
        {
            get { return fArchiwum; }
            set { SetPropertyValue(nameof(Archiwum), ref fArchiwum, value); }
        }

        /// <summary>
        /// The stored vehicle found by the last Zaladuj. XPO never maps this private field, which
        /// has no Persistent attribute, so it lives only as long as this object is in memory.
        /// </summary>
        Pojazd zaladowany;

        /// <summary>
        /// Takes the stored vehicle with this key as the one this object stands for (its key and
        /// data are copied here); Usun then deletes that stored vehicle. An unknown key leaves the
        /// object empty.
        /// </summary>
        public void Zaladuj(int id)
        {
            // This is assigned before the checks, so a call with an unknown key drops any vehicle
            // remembered from an earlier call, and Usun then deletes only this object.
            zaladowany = Session.GetObjectByKey<Pojazd>(id);
            // When the key belongs to this very object there is nothing to copy, and Usun later
            // skips the second delete.
            if (zaladowany == null || zaladowany == this) return;
            // Values go through the setters, so each copy counts as a change of this object. The
            // id is not copied, so this object keeps its own key.
            Nazwa = zaladowany.Nazwa;
            Marka = zaladowany.Marka;
            Model = zaladowany.Model;
            Kategoria = zaladowany.Kategoria;
            RokProdukcji = zaladowany.RokProdukcji;
            Masa = zaladowany.Masa;
            Usuniete = zaladowany.Usuniete;
            Zmodyfikowano = zaladowany.Zmodyfikowano;
            PochodzenieDanych = zaladowany.PochodzenieDanych;
            IdDoWymiany = zaladowany.IdDoWymiany;
            NazwaKrotka = zaladowany.NazwaKrotka;
            MarkaKrotka = zaladowany.MarkaKrotka;
            ModelKrotki = zaladowany.ModelKrotki;
            Moc = zaladowany.Moc;
            Przebieg = zaladowany.Przebieg;
            RodzajPaliwa = zaladowany.RodzajPaliwa;
            RodzajSkrzyniBiegow = zaladowany.RodzajSkrzyniBiegow;
            Pojemnosc = zaladowany.Pojemnosc;
            LiczbaDrzwi = zaladowany.LiczbaDrzwi;
            IdModeluPojazdu = zaladowany.IdModeluPojazdu;
            MocSprzegu = zaladowany.MocSprzegu;
            Obroty = zaladowany.Obroty;
            Archiwum = zaladowany.Archiwum;
        }

        /// <summary>Deletes the stored vehicle this object was loaded from, at once; this copy is never saved.</summary>
        public void Usun()
        {
            // In a UnitOfWork the deletion is only queued. When nothing was loaded, the early
            // return below leaves the commit to the caller; in the loaded case both deletions are
            // committed together.
            Session.Delete(this);
            if (zaladowany == null || zaladowany == this) return;
            // Deleting the remembered vehicle is what removes the stored row. With a session that
            // is not a UnitOfWork, the conditional commit below does nothing.
            Session.Delete(zaladowany);
            (Session as UnitOfWork)?.CommitChanges();
        }

        /// <summary>
        /// Lists and combo boxes show the vehicle by its name; an unset Nazwa gives null.
        /// </summary>
        public override string ToString() { return Nazwa; }
    }
}
