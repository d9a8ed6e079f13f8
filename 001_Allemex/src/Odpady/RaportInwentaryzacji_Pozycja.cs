/*
 * Defines one stored row of a stock-take report. It is an XPO object linked to its
 * RaportInwentaryzacji through a named association, and it holds product details plus decimal
 * quantities and values. Three non-stored properties are computed from the stored fields on every
 * read: Przychod sums three quantity columns, OstatniPDS mirrors the PDS quantity, and Demontaz
 * combines the opening stock, Przychod, the closing stock and OstatniPDS. Any setter feeding these
 * fields therefore changes what they return.
 */
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraRichEdit;
using System.Drawing;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraPrinting;
using Newtonsoft.Json.Converters;
using System.Security.Cryptography.X509Certificates;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes XPO check on save that no other session changed the row since it
    /// was loaded, and refuse the save if one did, instead of overwriting.
    /// </summary>
    [OptimisticLocking(true)]
    public class RaportInwentaryzacji_Pozycja : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate this identifier on first save, so code does not
        /// assign it.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        RaportInwentaryzacji fDokument;
        /// <summary>
        /// The association name must match the one on the RaportInwentaryzacji side. XPO uses it to
        /// pair this reference with the report's collection of rows.
        /// </summary>
        [Association(@"RaportInwentaryzacji-RaportInwentaryzacji_Pozycja")]
        public RaportInwentaryzacji Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<RaportInwentaryzacji>(nameof(Dokument), ref fDokument, value); }
        }

        int fLp;
        public int Lp
        {
            get { return fLp; }
            set { SetPropertyValue<int>(nameof(Lp), ref fLp, value);}
        }

        string fNazwaTowaru;
        /// <summary>
        /// Size sets the column length to 255 characters. The 20 and 50 limits below work the same
        /// way.
        /// </summary>
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }


        /// <summary>
        /// The opening quantity, and the starting term of Demontaz.
        /// </summary>
        decimal fStanPoprzedni;
        public decimal StanPoprzedni
        {
            get { return fStanPoprzedni; }
            set { SetPropertyValue<decimal>(nameof(StanPoprzedni), ref fStanPoprzedni, value); }
        }
        /// <summary>
        /// Stored, but not used in Przychod or Demontaz here.
        /// </summary>
        decimal fIloscTowaru_KPO;
        public decimal IloscTowaru_KPO {
            get { return fIloscTowaru_KPO; }
            set { SetPropertyValue<decimal>(nameof(IloscTowaru_KPO), ref fIloscTowaru_KPO, value); }
        }
        /// <summary>
        /// StanKoncowyIlosc reads and writes this same field. A write through either name raises
        /// the change notification under StanKoncowy and shifts Demontaz.
        /// </summary>
        decimal fStanKoncowy;
        public decimal StanKoncowy {
            get { return fStanKoncowy; }
            set { SetPropertyValue<decimal>(nameof(StanKoncowy), ref fStanKoncowy, value); }
        }

        string fKodWgKlasyfikacji;
        [Size(20)]
        public string KodWgKlasyfikacji
        {
            get { return fKodWgKlasyfikacji; }
            set { SetPropertyValue<string>(nameof(KodWgKlasyfikacji), ref fKodWgKlasyfikacji, value); }
        }

        string fUnit;
        [Size(20)]
        public string Unit
        {
            get { return fUnit; }
            set { SetPropertyValue<string>(nameof(Unit), ref fUnit, value); }
        }

        string fIros;
        [Size(50)]
        public string Iros
        {
            get { return fIros; }
            set { SetPropertyValue<string>(nameof(Iros), ref fIros, value); }
        }

        /// <summary>
        /// Receipts and issues are each kept as a quantity and a value pair. None of these four
        /// feed the computed properties below.
        /// </summary>
        decimal fPrzyjeciaIlosc;
        public decimal PrzyjeciaIlosc {
            get { return fPrzyjeciaIlosc; }
            set { SetPropertyValue<decimal>(nameof(PrzyjeciaIlosc), ref fPrzyjeciaIlosc, value); }
        }

        decimal fPrzyjeciaWartosc;
        public decimal PrzyjeciaWartosc {
            get { return fPrzyjeciaWartosc; }
            set { SetPropertyValue<decimal>(nameof(PrzyjeciaWartosc), ref fPrzyjeciaWartosc, value); }
        }

        decimal fIlosciSetek;
        public decimal IlosciSetek {
            get { return fIlosciSetek; }
            set { SetPropertyValue<decimal>(nameof(IlosciSetek), ref fIlosciSetek, value); }
        }

        decimal fRozchodyIlosc;
        public decimal RozchodyIlosc {
            get { return fRozchodyIlosc; }
            set { SetPropertyValue<decimal>(nameof(RozchodyIlosc), ref fRozchodyIlosc, value); }
        }

        decimal fRozchodyWartosc;
        public decimal RozchodyWartosc {
            get { return fRozchodyWartosc; }
            set { SetPropertyValue<decimal>(nameof(RozchodyWartosc), ref fRozchodyWartosc, value); }
        }

        /// <summary>
        /// Not stored: the closing quantity under the name the stock-take window sets.
        /// </summary>
        [NonPersistent]
        public decimal StanKoncowyIlosc { get => StanKoncowy; set => StanKoncowy = value; }

        decimal fStanKoncowyWartosc;
        public decimal StanKoncowyWartosc {
            get { return fStanKoncowyWartosc; }
            set { SetPropertyValue<decimal>(nameof(StanKoncowyWartosc), ref fStanKoncowyWartosc, value); }
        }

        /// <summary>
        /// The PPO, PWO and RW quantities make up Przychod, and the PDS quantity is returned by
        /// OstatniPDS.
        /// </summary>
        decimal fIloscTowaru_PPO;
        public decimal IloscTowaru_PPO {
            get { return fIloscTowaru_PPO; }
            set { SetPropertyValue<decimal>(nameof(IloscTowaru_PPO), ref fIloscTowaru_PPO, value); }
        }

        decimal fIloscTowaru_PWO;
        public decimal IloscTowaru_PWO {
            get { return fIloscTowaru_PWO; }
            set { SetPropertyValue<decimal>(nameof(IloscTowaru_PWO), ref fIloscTowaru_PWO, value); }
        }

        decimal fIloscTowaru_RW;
        public decimal IloscTowaru_RW {
            get { return fIloscTowaru_RW; }
            set { SetPropertyValue<decimal>(nameof(IloscTowaru_RW), ref fIloscTowaru_RW, value); }
        }

        decimal fIloscTowaru_PDS;
        public decimal IloscTowaru_PDS {
            get { return fIloscTowaru_PDS; }
            set { SetPropertyValue<decimal>(nameof(IloscTowaru_PDS), ref fIloscTowaru_PDS, value); }
        }


        /// <summary>
        /// Recomputed on each read and never stored. For example, PPO 3, PWO 2 and RW 1 give 6.
        /// </summary>
        [NonPersistent]
        public decimal Przychod
        {
            get { return IloscTowaru_PPO + IloscTowaru_PWO + IloscTowaru_RW; }
        }

        [NonPersistent]
        public decimal OstatniPDS
        {
            get { return IloscTowaru_PDS; }
        }

        /// <summary>
        /// The part the stock balance leaves unaccounted for. With opening 10, Przychod 6, closing
        /// 8 and PDS 4, the result is 10 + 6 - 8 - 4 = 4. It turns negative when closing stock plus
        /// PDS exceeds opening stock plus Przychod.
        /// </summary>
        [NonPersistent]
        public decimal Demontaz
        {
            get { return StanPoprzedni + Przychod - StanKoncowy - OstatniPDS; }
        }

        /// <summary>
        /// XPO calls this constructor when loading rows. Use it for rows that belong to a given
        /// session or unit of work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RaportInwentaryzacji_Pozycja(Session session) : base(session) { }
        /// <summary>
        /// Binds the row to Session.DefaultSession, so a row built this way is saved through the
        /// default session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RaportInwentaryzacji_Pozycja() : base(Session.DefaultSession) { }

        /// <summary>
        /// Adds nothing to base initialisation, so a new row starts with every decimal at zero and
        /// every string null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
