/*
 * Maps one stored record linked to a KEZSEiE_GrupaSprzetu. It holds a reference to an xKodOdpadu,
 * two flags each paired with a free-text description, two dates, an installation name, a mass
 * labelled in Mg and a user name. Properties write through SetPropertyValue so XPO tracks each
 * change and stores it on save. The class has no logic of its own; callers set and save every
 * value.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

using Allemex;
using Allemex.Dodatki.Model;
using Allemex.Dodatki;
using System.Windows.Forms;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Optimistic locking makes XPO reject a save when another session changed the same row after
    /// it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEZSEiE_GrupaSprzetu_Wytworzone : XPLiteObject, IdsObiekt
    {
        int fId;
        /// <summary>
        /// Generated on first save, so this reads 0 on a new, unsaved record.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fUUID;
        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        KEZSEiE_GrupaSprzetu fGrupa;
        /// <summary>
        /// Uses a different association name from the receipt class, so the group keeps these
        /// records in a separate link from its receipts.
        /// </summary>
        [Association("KEZSEiE_GrupaSprzetu_Wytworzone-KEZSEiE_GrupaSprzetu")]
        [DisplayName("Grupa")]
        public KEZSEiE_GrupaSprzetu Grupa
        {
            get { return fGrupa; }
            set { SetPropertyValue(nameof(Grupa), ref fGrupa, value); }
        }

        /// <summary>
        /// Stored as the key of an xKodOdpadu row; it can be null.
        /// </summary>
        xKodOdpadu fKodOdpadu;
        [DisplayName("KodOdpadu")]
        public xKodOdpadu KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        /// <summary>
        /// Both dates are non-nullable and start as DateTime.MinValue. AfterConstruction sets
        /// neither, so DataWpisu is not filled in automatically.
        /// </summary>
        System.DateTime fDataWytworzenia;
        [DisplayName("Data wytworzenia")]
        public System.DateTime DataWytworzenia
        {
            get { return fDataWytworzenia; }
            set { SetPropertyValue(nameof(DataWytworzenia), ref fDataWytworzenia, value); }
        }

        System.DateTime fDataWpisu;
        [DisplayName("Data wpisu")]
        public System.DateTime DataWpisu
        {
            get { return fDataWpisu; }
            set { SetPropertyValue(nameof(DataWpisu), ref fDataWpisu, value); }
        }

        /// <summary>
        /// Each of the two flags has a companion description string. Nothing here requires the
        /// description when a flag is true or clears it when the flag is false.
        /// </summary>
        bool fKodOdpadu_Ex;
        [DisplayName("KodOdpadu_Ex")]
        public bool KodOdpadu_Ex
        {
            get { return fKodOdpadu_Ex; }
            set { SetPropertyValue(nameof(KodOdpadu_Ex), ref fKodOdpadu_Ex, value); }
        }

        string fKodOdpadu_Ex_Opis;
        /// <summary>
        /// This string has no Size attribute, so XPO maps it with its default string length of 100
        /// characters.
        /// </summary>
        [DisplayName("KodOdpadu_Ex_Opis")]
        public string KodOdpadu_Ex_Opis
        {
            get { return fKodOdpadu_Ex_Opis; }
            set { SetPropertyValue(nameof(KodOdpadu_Ex_Opis), ref fKodOdpadu_Ex_Opis, value); }
        }

        bool fZamianaNaBezpieczny;
        [DisplayName("ZamianaNaBezpieczny")]
        public bool ZamianaNaBezpieczny
        {
            get { return fZamianaNaBezpieczny; }
            set { SetPropertyValue(nameof(ZamianaNaBezpieczny), ref fZamianaNaBezpieczny, value); }
        }

        string fZamianaNaBezpieczny_Opis;
        [DisplayName("ZamianaNaBezpieczny_Opis")]
        public string ZamianaNaBezpieczny_Opis
        {
            get { return fZamianaNaBezpieczny_Opis; }
            set { SetPropertyValue(nameof(ZamianaNaBezpieczny_Opis), ref fZamianaNaBezpieczny_Opis, value); }
        }

        string fInstalacja_Nazwa;
        /// <summary>
        /// The column is created 512 characters wide.
        /// </summary>
        [DisplayName("Instalacja_Nazwa")]
        [Size(512)]
        public string Instalacja_Nazwa
        {
            get { return fInstalacja_Nazwa; }
            set { SetPropertyValue(nameof(Instalacja_Nazwa), ref fInstalacja_Nazwa, value); }
        }

        decimal fMasaOdpadow;
        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }

        string fInformacjeDodatkowe;
        /// <summary>
        /// This column is limited to 512 characters, unlike the unlimited InformacjeDodatkowe on
        /// the receipt class, so longer texts will not fit here.
        /// </summary>
        [DisplayName("Informacje dodatkowe")]
        [Size(512)]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value); }
        }

        string fNazwaUzytkownika;
        [DisplayName("NazwaUzytkownika")]
        [Size(255)]
        public string NazwaUzytkownika
        {
            get { return fNazwaUzytkownika; }
            set { SetPropertyValue(nameof(NazwaUzytkownika), ref fNazwaUzytkownika, value); }
        }

        /// <summary>
        /// The usual constructor, binding the object to the given session.
        /// </summary>
        public KEZSEiE_GrupaSprzetu_Wytworzone(Session session) : base(session)
        {
        }
        /// <summary>
        /// Uses XPO's default session; do not mix such objects with ones from another session.
        /// </summary>
        public KEZSEiE_GrupaSprzetu_Wytworzone()
            : base()
        {
        }
        /// <summary>
        /// Runs only for new objects, not for loaded ones; no defaults are set here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

        }


    }
}
