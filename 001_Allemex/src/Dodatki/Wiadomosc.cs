/*
 * Persistent XPO record of one news message, with its texts, link, publication date, read flag and
 * a category. Wiadomosc_Lista shows these records, bolds the unread ones and sets Przeczytana when
 * a message is opened or marked.
 */
using System;

using DevExpress.XtraEditors;
using System.Windows.Forms;
using Allemex.Dodatki.ViewModel;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data;

using System.Net.Http;
using Newtonsoft.Json;
using HtmlAgilityPack;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Optimistic locking makes a save fail when another session changed the same row after this
    /// one loaded it. This matters because Wiadomosc_Lista writes Przeczytana back row by row.
    /// </summary>
    [OptimisticLocking(true)]
    public class Wiadomosc : XPLiteObject
    {
        int fId;
        /// <summary>
        /// The database generates Id on the first save.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        DateTime fDataPublikacji;
        /// <summary>
        /// With no value set, this is DateTime.MinValue.
        /// </summary>
        [DisplayName("Data publikacji")]
        public DateTime DataPublikacji
        {
            get { return fDataPublikacji; }
            set { SetPropertyValue<DateTime>(nameof(DataPublikacji), ref fDataPublikacji, value); }
        }

        string fTemat;
        [Size(512)]
        public string Temat
        {
            get { return fTemat; }
            set { SetPropertyValue<string>(nameof(Temat), ref fTemat, value); }
        }

        string fTresc;
        /// <summary>
        /// Limited to 512 characters, so longer text belongs in TrescPelna. Wiadomosc_Lista shows
        /// this short text only when TrescPelna is empty.
        /// </summary>
        [DisplayName("Treść"), Size(512)]
        public string Tresc
        {
            get { return fTresc; }
            set { SetPropertyValue<string>(nameof(Tresc), ref fTresc, value); }
        }

        string fTrescPelna;
        /// <summary>
        /// Unlimited size maps to the database's large text type.
        /// </summary>
        [DisplayName("Pełna treść"), Size(DevExpress.Xpo.SizeAttribute.Unlimited)]
        public string TrescPelna
        {
            get { return fTrescPelna; }
            set { SetPropertyValue<string>(nameof(TrescPelna), ref fTrescPelna, value); }
        }

        string fLink;
        [Size(1024)]
        public string Link
        {
            get { return fLink; }
            set { SetPropertyValue<string>(nameof(Link), ref fLink, value); }
        }

        bool fPrzeczytana;
        /// <summary>
        /// New records start unread (false), and Wiadomosc_Lista shows them in bold until this is
        /// set.
        /// </summary>
        public bool Przeczytana
        {
            get { return fPrzeczytana; }
            set { SetPropertyValue<bool>(nameof(Przeczytana), ref fPrzeczytana, value); }
        }

        bool fBazaWiedzy;
        [DisplayName("BazaWiedzy")]
        public bool BazaWiedzy
        {
            get { return fBazaWiedzy; }
            set { SetPropertyValue<bool>(nameof(BazaWiedzy), ref fBazaWiedzy, value); }
        }

        string fBazaWiedzy_Kategoria;
        [DisplayName("BazaWiedzy_Kategoria"), Size(255)]
        public string BazaWiedzy_Kategoria
        {
            get { return fBazaWiedzy_Kategoria; }
            set { SetPropertyValue<string>(nameof(BazaWiedzy_Kategoria), ref fBazaWiedzy_Kategoria, value); }
        }
        public Wiadomosc(Session session) : base(session) { }
        public Wiadomosc() { }
        /// <summary>
        /// AfterConstruction runs only for objects created in code, not for ones loaded from the
        /// database.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        public static bool Pobierz(out string Powiadomienie)
        {
            Powiadomienie = null;
            return true;
        }
        public static Blad_ViewModel PobierzWiadomosci(bool Komercyjne = false)
        {
            return null;
        }
        public static string PobierzStatus()
        {
            return null;
        }
    }

}
