/*
 * Stores a numbering series for Paragon receipts: a prefix (Seria), the next number to hand out
 * and accounting fields. GenerujNumer builds numbers of the form prefix/number/year, skips numbers
 * already used by a Paragon and advances the stored counter. UtworzDomyslna seeds one series when
 * none exists. GenerujListe and Wybierz fill a combo box with all series.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;
using Allemex.Odpady;
using Allemex.Ustawienia;
using DevExpress.Utils;
using StarDP8340;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public class Paragon_SeriaNumeracji : XPLiteObject
    {
        private string fNazwa;
        private string fSeria;
        private int fKolejnyNumer;
        private string fRejestrKsiegowy;
        private string fKonto_WN;
        private string fKonto_MA;
        private int fTypNumeracji;
        private int fId;

        public Paragon_SeriaNumeracji(Session session) : base(session) { }

        public Paragon_SeriaNumeracji()
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>(nameof(Seria), ref fSeria, value); }
        }
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }
        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }
            set { SetPropertyValue<string>(nameof(RejestrKsiegowy), ref fRejestrKsiegowy, value); }
        }
        [Size(255)]
        public string Konto_WN
        {
            get { return fKonto_WN; }
            set { SetPropertyValue<string>(nameof(Konto_WN), ref fKonto_WN, value); }
        }
        [Size(255)]
        public string Konto_MA
        {
            get { return fKonto_MA; }
            set { SetPropertyValue<string>(nameof(Konto_MA), ref fKonto_MA, value); }
        }

        [DisplayName("TypNumeracji")]
        public int TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue<int>(nameof(TypNumeracji), ref fTypNumeracji, value); }
        }

        /// <summary>
        /// Wybierz and the combo box show a series by its prefix.
        /// </summary>
        public override string ToString()
        {
            return Seria;
        }

        public static XPCollection<Paragon_SeriaNumeracji> GenerujListe()
        {
            // Unfiltered: returns every stored series, read through EltaTra's session.
            return new XPCollection<Paragon_SeriaNumeracji>(EltaTra.GetSession());
        }

        public static void Wybierz(ComboBoxEdit Lista, Paragon_SeriaNumeracji Seria)
        {
            // Items are appended, so calling Wybierz twice on one combo lists every series twice.
            // The text is then set to the given series' prefix, which needs a non-null Seria.
            Lista.Properties.Items.AddRange(GenerujListe());
            Lista.Text = Seria.ToString();
        }

        public static void UtworzDomyslna()
        {
            // Runs only when no series exists, so an existing table is left untouched.
            if (GenerujListe().Count == 0)
            {
                // Created without a session argument, so XPO saves it through its default session.
                Paragon_SeriaNumeracji _Seria = new Paragon_SeriaNumeracji();
                _Seria.Nazwa = "PARAGON";
                _Seria.Seria = "PAR";
                _Seria.KolejnyNumer = 1;
                _Seria.RejestrKsiegowy = "S3";
                _Seria.Konto_WN = "221";
                _Seria.Konto_MA = "730";
                _Seria.TypNumeracji = 0;
                _Seria.Save();
            }
        }

        public static void GenerujNumer(Paragon xDokument)
        {
            xDokument.Session.BeginTransaction();
            // The document's series is re-read by Id in the document's own session, so the counter
            // changes inside the transaction begun on that session.
            Paragon_SeriaNumeracji _Seria = xDokument.Session.GetObjectByKey<Paragon_SeriaNumeracji>(xDokument.Seria.Id);
            int i = 0;
            string tmp = _Seria.Seria + "/" + _Seria.KolejnyNumer + "/" + DateTime.Now.Year.ToString();
            // Existing numbers are looked up through EltaTra's session, and each match moves on to
            // the next number. With prefix PAR, KolejnyNumer 5, and PAR/5/Y and PAR/6/Y already
            // taken (Y being the current year), i ends at 2.
            while (EltaTra.GetSession().FindObject<Paragon>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Numer == ?", tmp)) != null)
            {
                i++;
                tmp = _Seria.Seria + "/" + (_Seria.KolejnyNumer + i).ToString() + "/" + DateTime.Now.Year.ToString();
            }
            // In that example the document gets PAR/7/Y. Only Numer is set; the document itself is
            // not saved here.
            xDokument.Numer = _Seria.Seria + "/" + (_Seria.KolejnyNumer + i).ToString() + "/" + DateTime.Now.Year.ToString();
            // The counter moves past the number used: 5 + (2 + 1) = 8. The year comes from the
            // clock, and nothing here resets the counter when the year changes.
            _Seria.KolejnyNumer = _Seria.KolejnyNumer + (i + 1);
            _Seria.Save();
            xDokument.Session.CommitTransaction();
        }

        /// <summary>
        /// Key(true) lets the database generate Id on the first save.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
    }
}
