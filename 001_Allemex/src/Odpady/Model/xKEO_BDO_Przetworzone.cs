/*
 * Maps one database row tied to a parent xKEO record onto a DevExpress XPO persistent object. Each
 * column is a private field behind a property whose setter calls SetPropertyValue, so XPO tracks
 * every change and writes it when the owning session commits. The KEO reference links the row to
 * its parent. The other columns hold dates, a mass, installation and user names, a process code, a
 * group of independent boolean flags and an optional UtrataStatusuOdpadu block. Apart from
 * construction, the class has no logic of its own.
 */
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using System;
using Allemex.Dodatki.Model;
using Allemex.Odpady.Model;
using Allemex.Dodatki.BDO.Model;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// OptimisticLocking(true) makes XPO check on save that no other session has changed the row
    /// since it was loaded, so a concurrent edit raises an error instead of being overwritten.
    /// </summary>
    [OptimisticLocking(true)]
    public class xKEO_BDO_Przetworzone : XPLiteObject, IdsObiekt
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate the value on the first insert, so a new, unsaved
        /// object still holds 0 here.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            // SetPropertyValue stores the value and raises XPO's change notification, which marks
            // the object as modified. Every setter below follows the same pattern.
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        string fUUID;
        /// <summary>
        /// Size(40) sets the column length to 40 characters.
        /// </summary>
        [Size(40), DisplayName("UUID")]
        public string UUID { get => fUUID; set => SetPropertyValue(nameof(UUID), ref fUUID, value); }

        xKEO fKEO;
        /// <summary>
        /// KEO Association
        /// </summary>
        [Association("xKEO-xKEO_BDO_Przetworzone"), DisplayName("KEO")]
        public xKEO KEO
        {
            get => fKEO;
            set => SetPropertyValue(nameof(KEO), ref fKEO, value);
        }

        /// <summary>
        /// Nothing in this class assigns a default, so an unset value stays DateTime.MinValue.
        /// </summary>
        DateTime fDataWpisu;
        [DisplayName("DataWpisu")]
        public DateTime DataWpisu
        {
            get => fDataWpisu;
            set => SetPropertyValue(nameof(DataWpisu), ref fDataWpisu, value);
        }

        DateTime fDataPrzetworzenia;
        [DisplayName("Data przetworzenia")]
        public DateTime DataPrzetworzenia
        {
            get => fDataPrzetworzenia;
            set => SetPropertyValue(nameof(DataPrzetworzenia), ref fDataPrzetworzenia, value);
        }

        decimal fMasaPrzetworzona;
        [DisplayName("MasaPrzetworzona")]
        public decimal MasaPrzetworzona
        {
            get => fMasaPrzetworzona;
            set => SetPropertyValue(nameof(MasaPrzetworzona), ref fMasaPrzetworzona, value);
        }

        string fInstalacja_Nazwa;
        /// <summary>
        /// Size(SizeAttribute.Unlimited) maps the column to an unbounded text type instead of a
        /// fixed-length string.
        /// </summary>
        [DisplayName("Instalacja"), Size(SizeAttribute.Unlimited)]
        public string Instalacja_Nazwa
        {
            get => fInstalacja_Nazwa;
            set => SetPropertyValue(nameof(Instalacja_Nazwa), ref fInstalacja_Nazwa, value);
        }

        string fNazwaUzytkownika;
        /// <summary>
        /// Pole zwięzłego opisu
        /// </summary>
        [DisplayName("Nazwa użytkownika"), Size(255)]
        public string NazwaUzytkownika
        {
            get => fNazwaUzytkownika;
            set => SetPropertyValue(nameof(NazwaUzytkownika), ref fNazwaUzytkownika, value);
        }

        string fProces;
        /// <summary>
        /// Only 10 characters fit in this column.
        /// </summary>
        [DisplayName("Proces"), Size(10)]
        public string Proces
        {
            get => fProces;
            set => SetPropertyValue(nameof(Proces), ref fProces, value);
        }

        /// <summary>
        /// Recykling, PrzygotowanieDoPonownegoUzycia, Unieszkodliwianie, Odzysk and
        /// WypelnianieTerenow are stored as separate columns, and nothing here makes them
        /// exclusive, so any combination can be saved.
        /// </summary>
        bool fRecykling;
        [DisplayName("Recykling")]
        public bool Recykling
        {
            get => fRecykling;
            set => SetPropertyValue(nameof(Recykling), ref fRecykling, value);
        }

        bool fPrzygotowanieDoPonownegoUzycia;
        [DisplayName("PrzygotowanieDoPonownegoUzycia")]
        public bool PrzygotowanieDoPonownegoUzycia
        {
            get => fPrzygotowanieDoPonownegoUzycia;
            set => SetPropertyValue(nameof(PrzygotowanieDoPonownegoUzycia), ref fPrzygotowanieDoPonownegoUzycia, value);
        }

        bool fUnieszkodliwianie;
        [DisplayName("Unieszkodliwianie")]
        public bool Unieszkodliwianie
        {
            get => fUnieszkodliwianie;
            set => SetPropertyValue(nameof(Unieszkodliwianie), ref fUnieszkodliwianie, value);
        }

        bool fOdzysk;
        [DisplayName("Odzysk")]
        public bool Odzysk
        {
            get => fOdzysk;
            set => SetPropertyValue(nameof(Odzysk), ref fOdzysk, value);
        }

        bool fWypelnianieTerenow;
        [DisplayName("WypelnianieTerenow")]
        public bool WypelnianieTerenow
        {
            get => fWypelnianieTerenow;
            set => SetPropertyValue(nameof(WypelnianieTerenow), ref fWypelnianieTerenow, value);
        }

        string fNumerDokumentu;
        [DisplayName("Numer dokumentu"), Size(255)]
        public string NumerDokumentu
        {
            get => fNumerDokumentu;
            set => SetPropertyValue(nameof(NumerDokumentu), ref fNumerDokumentu, value);
        }

        /// <summary>
        /// The flag, UtrataStatusuOdpadu_Masa and UtrataStatusuOdpadu_NazwaProduktu are independent
        /// columns, and this class does not clear or require the mass and product name when the
        /// flag changes.
        /// </summary>
        bool fUtrataStatusuOdpadu;
        [DisplayName("Utrata statusu odpadu")]
        public bool UtrataStatusuOdpadu
        {
            get => fUtrataStatusuOdpadu;
            set => SetPropertyValue(nameof(UtrataStatusuOdpadu), ref fUtrataStatusuOdpadu, value);
        }

        decimal fUtrataStatusuOdpadu_Masa;
        /// <summary>
        /// The "[Mg]" unit appears only in this display name. MasaPrzetworzona carries no unit in
        /// its attributes.
        /// </summary>
        [DisplayName("Utrata statusu odpadu [Mg]")]
        public decimal UtrataStatusuOdpadu_Masa
        {
            get => fUtrataStatusuOdpadu_Masa;
            set => SetPropertyValue(nameof(UtrataStatusuOdpadu_Masa), ref fUtrataStatusuOdpadu_Masa, value);
        }

        string fUtrataStatusuOdpadu_NazwaProduktu;
        [DisplayName("Utrata statusu odpadu [Nazwa produktu]"), Size(SizeAttribute.Unlimited)]
        public string UtrataStatusuOdpadu_NazwaProduktu
        {
            get => fUtrataStatusuOdpadu_NazwaProduktu;
            set => SetPropertyValue(nameof(UtrataStatusuOdpadu_NazwaProduktu), ref fUtrataStatusuOdpadu_NazwaProduktu, value);
        }

        /// <summary>
        /// XPO uses the Session constructor when it loads or creates rows in a given session. The
        /// parameterless one falls back to XPO's default session.
        /// </summary>
        public xKEO_BDO_Przetworzone(Session session) : base(session) { }
        public xKEO_BDO_Przetworzone() : base() { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database, so any default values for new rows belong here.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
