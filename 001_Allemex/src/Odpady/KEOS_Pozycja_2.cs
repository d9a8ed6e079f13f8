/*
 * Stores one entry of a KEOS document through XPO, linked by the "KEOS-KEOS_Pozycja_2"
 * association: the Mg and MgSM masses, the purpose and soil-type codes, the land holder, the KPO
 * data, the place and the area. Stored numbers have _Format companions with thousands grouping,
 * and the two integer codes have _Opis companions that map them to fixed texts. Utworz starts an
 * entry and Zatwierdz approves it, each setting its flags, saving and then calling XP.Commit.
 * DeBaza lets a look-up hand over either a contractor or a register parcel, while the parcel
 * details shown come from Dzialka, a separate reference.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using System.Net.Http;
using Newtonsoft.Json;
using HtmlAgilityPack;
using System.Net.Http.Headers;
using Refit;
using Allemex.Kontrahenci;
using Allemex.Utils;
using DevExpress.Xpo.DB;
using System.Xml.Serialization;
using System.Timers;
using System.Security.Cryptography;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking is on, so if another session changed the row since it was loaded, saving
    /// in Utworz or Zatwierdz fails.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEOS_Pozycja_2 : XPLiteObject
    {
        private int fId;
        private DateTime fDataWystawienia;
        private string fMiesiac;
        private decimal fMasaWytworzonychOsadow_Mg;
        private decimal fMasaWytworzonychOsadow_MgSM;
        private decimal fMasaZastosowanychOsadow_Mg;
        private decimal fMasaZastosowanychOsadow_MgSM;
        private int fCelZastosowaniaOsadow;
        /// <summary>
        /// Stored reference to the holder; the Kontrahent property reads and writes this same
        /// value.
        /// </summary>
        private xKontrahent fPodmiotWladajacyNieruchomoscia;
        private string fNumerKPO;
        private string fMiejsceZastosowaniaOsadow;
        private decimal fPowierzchniaZastosowaniaOsadow;
        private int fTypGleby;
        private KEOS fDokument;
        [NonPersistent]
        private bool fNowa;
        private xKontrahent_Dzialka fDzialka;
        private xKPO fKPO;
        public KEOS_Pozycja_2() : base() { }
        public KEOS_Pozycja_2(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); } }
        /// <summary>
        /// Size(255) gives the column a width of 255 characters; Miesiac is free text, and nothing
        /// here checks its content.
        /// </summary>
        [Size(255)]
        public string Miesiac { get { return fMiesiac; } set { SetPropertyValue("Miesiac", ref fMiesiac, value); } }
        public decimal MasaWytworzonychOsadow_Mg { get { return fMasaWytworzonychOsadow_Mg; } set { SetPropertyValue("MasaWytworzonychOsadow_Mg", ref fMasaWytworzonychOsadow_Mg, value); } }
        /// <summary>
        /// Groups thousands and keeps two decimals, e.g. 1234.5 becomes 1,234.50 under an English
        /// culture; the separators follow the current culture.
        /// </summary>
        [NonPersistent, Delayed]
        public string MasaWytworzonychOsadow_Mg_Format { get { return MasaWytworzonychOsadow_Mg.ToString("#,##0.00"); } }
        public decimal MasaWytworzonychOsadow_MgSM { get { return fMasaWytworzonychOsadow_MgSM; } set { SetPropertyValue("MasaWytworzonychOsadow_MgSM", ref fMasaWytworzonychOsadow_MgSM, value); } }
        [NonPersistent, Delayed]
        public string MasaWytworzonychOsadow_MgSM_Format { get { return MasaWytworzonychOsadow_MgSM.ToString("#,##0.00"); } }
        public decimal MasaZastosowanychOsadow_Mg { get { return fMasaZastosowanychOsadow_Mg; } set { SetPropertyValue("MasaZastosowanychOsadow_Mg", ref fMasaZastosowanychOsadow_Mg, value); } }
        [NonPersistent, Delayed]
        public string MasaZastosowanychOsadow_Mg_Format { get { return MasaZastosowanychOsadow_Mg.ToString("#,##0.00"); } }
        public decimal MasaZastosowanychOsadow_MgSM { get { return fMasaZastosowanychOsadow_MgSM; } set { SetPropertyValue("MasaZastosowanychOsadow_MgSM", ref fMasaZastosowanychOsadow_MgSM, value); } }
        [NonPersistent, Delayed]
        public string MasaZastosowanychOsadow_MgSM_Format { get { return MasaZastosowanychOsadow_MgSM.ToString("#,##0.00"); } }
        public int CelZastosowaniaOsadow { get { return fCelZastosowaniaOsadow; } set { SetPropertyValue("CelZastosowaniaOsadow", ref fCelZastosowaniaOsadow, value); } }
        /// <summary>
        /// Only 0 gets the first text; every other code, including 1 or a negative number, gets the
        /// second.
        /// </summary>
        [NonPersistent]
        public string CelZastosowaniaOsadow_Opis { get { return CelZastosowaniaOsadow == 0 ? "Stosowanie w rolnictwie" : "Stosowanie na cele nierolnicze"; } }
        public xKontrahent PodmiotWladajacyNieruchomoscia { get { return fPodmiotWladajacyNieruchomoscia; } set { SetPropertyValue("PodmiotWladajacyNieruchomoscia", ref fPodmiotWladajacyNieruchomoscia, value); } }
        [Size(255)]
        public string NumerKPO { get { return fNumerKPO; } set { SetPropertyValue("NumerKPO", ref fNumerKPO, value); } }
        [Size(1000)]
        public string MiejsceZastosowaniaOsadow { get { return fMiejsceZastosowaniaOsadow; } set { SetPropertyValue("MiejsceZastosowaniaOsadow", ref fMiejsceZastosowaniaOsadow, value); } }
        public decimal PowierzchniaZastosowaniaOsadow { get { return fPowierzchniaZastosowaniaOsadow; } set { SetPropertyValue("PowierzchniaZastosowaniaOsadow", ref fPowierzchniaZastosowaniaOsadow, value); } }
        [NonPersistent, Delayed]
        public string PowierzchniaZastosowaniaOsadow_Format { get { return PowierzchniaZastosowaniaOsadow.ToString("#,##0.00"); } }
        public int TypGleby { get { return fTypGleby; } set { SetPropertyValue("TypGleby", ref fTypGleby, value); } }
        /// <summary>
        /// Same rule as the purpose code: 0 gives the first text and any other value the second.
        /// </summary>
        [NonPersistent]
        public string TypGleby_Opis { get { return TypGleby == 0 ? "Gleby inne niż lekkie" : "Gleby lekkie"; } }
        [Association("KEOS-KEOS_Pozycja_2")]
        public KEOS Dokument { get { return fDokument; } set { SetPropertyValue("Dokument", ref fDokument, value); } }
        /// <summary>
        /// Computed from Dzialka alone: true while no parcel is attached, false once one is; a
        /// value assigned is kept in fNowa and does not change what this returns.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get { return (Dzialka == null); } set { fNowa = value; } }
        /// <summary>
        /// Supplies the parcel details below; it is independent of DzialkaKontrahenta, which is the
        /// reference DeBaza sets.
        /// </summary>
        public xKontrahent_Dzialka Dzialka { get { return this.fDzialka; } set { base.SetPropertyValue<xKontrahent_Dzialka>("Dzialka", ref this.fDzialka, value); } }
        public xKPO KPO { get { return this.fKPO; } set { base.SetPropertyValue<xKPO>("KPO", ref this.fKPO, value); } }

        /// <summary>The names of the members the entry window's look-ups pick: the holder and the holder's parcel.</summary>
        public static readonly string zBase64ZmienKontrahenta = "Kontrahent";
        /// <summary>
        /// Each string equals a property name, Kontrahent and DzialkaKontrahenta; renaming either
        /// property leaves these strings unchanged.
        /// </summary>
        public static readonly string zBase64ZmienPosiadacza = "DzialkaKontrahenta";

        /// <summary>The holder of the land (PodmiotWladajacyNieruchomoscia), as the entry window names it.</summary>
        [NonPersistent]
        public xKontrahent Kontrahent { get { return PodmiotWladajacyNieruchomoscia; } set { PodmiotWladajacyNieruchomoscia = value; } }

        /// <summary>
        /// Stored reference to a KontrahenciPosidacze record; DeBaza assigns it when handed such a
        /// record.
        /// </summary>
        private KontrahenciPosidacze fDzialkaKontrahenta;
        /// <summary>The parcel of the KEOS register of holders the sludge was used on.</summary>
        public KontrahenciPosidacze DzialkaKontrahenta { get { return fDzialkaKontrahenta; } set { SetPropertyValue("DzialkaKontrahenta", ref fDzialkaKontrahenta, value); } }

        /// <summary>The entry's own parcel data: those of its Dzialka.</summary>
        [NonPersistent]
        public string NumerDzialki { get { return Dzialka?.NumerDzialki; } }
        /// <summary>
        /// Like NumerDzialki, these return null instead of throwing when no Dzialka is set.
        /// </summary>
        [NonPersistent]
        public string ObrebGeodezyjny { get { return Dzialka?.ObrebGeodezyjny; } }
        [NonPersistent]
        public string Gmina { get { return Dzialka?.Gmina; } }
        [NonPersistent]
        public string Powiat { get { return Dzialka?.Powiat; } }
        [NonPersistent]
        public string Wojewodztwo { get { return Dzialka?.Wojewodztwo; } }

        /// <summary>
        /// Stored, unlike Nowa: it follows Utworz and Zatwierdz, while Nowa reflects only whether
        /// Dzialka is empty.
        /// </summary>
        private bool fNowy;
        /// <summary>The entry is being entered (made by Utworz, not yet approved).</summary>
        public bool Nowy { get { return fNowy; } set { SetPropertyValue("Nowy", ref fNowy, value); } }
        private bool fZatwierdzony;
        /// <summary>
        /// After Zatwierdz this is true and Nowy false; nothing in this class sets it back to
        /// false.
        /// </summary>
        public bool Zatwierdzony { get { return fZatwierdzony; } set { SetPropertyValue("Zatwierdzony", ref fZatwierdzony, value); } }

        /// <summary>Starts a new entry, issued today, and stores it.</summary>
        public void Utworz()
        {
            // DateTime.Today has no time part, so entries started on the same day get equal
            // DataWystawienia; Utworz sets no other field, so Dokument and the rest are left to
            // the caller.
            DataWystawienia = DateTime.Today;
            Nowy = true;
            Save();
            XP.Commit();
        }

        /// <summary>Approves the entry and stores it: it is no longer new and opens for viewing only.</summary>
        public void Zatwierdz()
        {
            // Both flags are set before the single Save, so the stored row is not saved with both
            // Zatwierdzony and Nowy true.
            Zatwierdzony = true;
            Nowy = false;
            Save();
            XP.Commit();
        }

        /// <summary>Takes the record a look-up shows (a contractor or a parcel of the register) as the entry's own.</summary>
        public void DeBaza(object Rekord)
        {
            // An xKontrahent replaces the holder and a KontrahenciPosidacze replaces
            // DzialkaKontrahenta; null or any other type changes nothing. Nothing is saved here,
            // so the caller must save afterwards.
            if (Rekord is xKontrahent kontrahent)
                Kontrahent = kontrahent;
            else if (Rekord is KontrahenciPosidacze posiadacz)
                DzialkaKontrahenta = posiadacz;
        }
    }
}
