using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;

// Stands in for what Raport_Zestawienie_WZ_Faktury reads and opens (found nowhere in the project):
// the sales database's sale protocols (WZ) and their played records, the calculation server's
// client, and the docked document window. These protocols are the sales database's, not the
// program's own Allemex.Odpady.ProtokolSprzedazyBS.
namespace Allemex.Raporty
{
    /// <summary>A sale protocol (WZ) of the sales database, keyed by its binary Oid written in hex.</summary>
    [Persistent("BS_PROTOKOL_SPRZEDAZY")]
    public class ProtokolSprzedazyBS : XPLiteObject
    {
        public ProtokolSprzedazyBS(Session session) : base(session) { }

        string fOid;
        [Key, Size(32)]
        public string Oid { get { return fOid; } set { SetPropertyValue(nameof(Oid), ref fOid, value); } }
        int fKGT;
        public int KGT { get { return fKGT; } set { SetPropertyValue(nameof(KGT), ref fKGT, value); } }
        string fNR_DOKUMENTU;
        public string NR_DOKUMENTU { get { return fNR_DOKUMENTU; } set { SetPropertyValue(nameof(NR_DOKUMENTU), ref fNR_DOKUMENTU, value); } }
        DateTime fDATA_WYSTAWIENIA;
        public DateTime DATA_WYSTAWIENIA { get { return fDATA_WYSTAWIENIA; } set { SetPropertyValue(nameof(DATA_WYSTAWIENIA), ref fDATA_WYSTAWIENIA, value); } }
        int fPROTOKOL;
        public int PROTOKOL { get { return fPROTOKOL; } set { SetPropertyValue(nameof(PROTOKOL), ref fPROTOKOL, value); } }
        bool fTRYB_ZWROT;
        /// <summary>The protocol takes goods back (a return).</summary>
        public bool TRYB_ZWROT { get { return fTRYB_ZWROT; } set { SetPropertyValue(nameof(TRYB_ZWROT), ref fTRYB_ZWROT, value); } }
        string fNazwaKontrahentaWgNrOdniesienia;
        public string NazwaKontrahentaWgNrOdniesienia { get { return fNazwaKontrahentaWgNrOdniesienia; } set { SetPropertyValue(nameof(NazwaKontrahentaWgNrOdniesienia), ref fNazwaKontrahentaWgNrOdniesienia, value); } }
        MagazynBS fMagazyn;
        public MagazynBS Magazyn { get { return fMagazyn; } set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); } }
        GeneratorDokumentowBS fGeneratorDokumentow;
        public GeneratorDokumentowBS GeneratorDokumentow { get { return fGeneratorDokumentow; } set { SetPropertyValue(nameof(GeneratorDokumentow), ref fGeneratorDokumentow, value); } }
    }

    /// <summary>A warehouse of the sales database and the account it books to.</summary>
    public class MagazynBS : XPObject
    {
        public MagazynBS(Session session) : base(session) { }

        string fKONTO;
        public string KONTO { get { return fKONTO; } set { SetPropertyValue(nameof(KONTO), ref fKONTO, value); } }
    }

    /// <summary>What the document generator recorded for a protocol: its non-fiscal report and the value change taken from the invoice.</summary>
    public class GeneratorDokumentowBS : XPObject
    {
        public GeneratorDokumentowBS(Session session) : base(session) { }

        RaportNiefiskalnyBS fRAPORT_NIEMAGUTOWY;
        public RaportNiefiskalnyBS RAPORT_NIEMAGUTOWY { get { return fRAPORT_NIEMAGUTOWY; } set { SetPropertyValue(nameof(RAPORT_NIEMAGUTOWY), ref fRAPORT_NIEMAGUTOWY, value); } }
        decimal fWARTOSC_ZMIANY_WARTOSCI_Z_FVAT;
        public decimal WARTOSC_ZMIANY_WARTOSCI_Z_FVAT { get { return fWARTOSC_ZMIANY_WARTOSCI_Z_FVAT; } set { SetPropertyValue(nameof(WARTOSC_ZMIANY_WARTOSCI_Z_FVAT), ref fWARTOSC_ZMIANY_WARTOSCI_Z_FVAT, value); } }
    }

    /// <summary>The amounts of a non-fiscal report: net, VAT and the amount due.</summary>
    public class RaportNiefiskalnyBS : XPObject
    {
        public RaportNiefiskalnyBS(Session session) : base(session) { }

        decimal fNETTO;
        public decimal NETTO { get { return fNETTO; } set { SetPropertyValue(nameof(NETTO), ref fNETTO, value); } }
        decimal fVAT;
        public decimal VAT { get { return fVAT; } set { SetPropertyValue(nameof(VAT), ref fVAT, value); } }
        decimal fNALEZNOSC;
        public decimal NALEZNOSC { get { return fNALEZNOSC; } set { SetPropertyValue(nameof(NALEZNOSC), ref fNALEZNOSC, value); } }
    }

    /// <summary>A played (executed) order on a protocol: its gross value once its data were parsed.</summary>
    public class ProtokolSprzedazyBS_Played : XPObject
    {
        public ProtokolSprzedazyBS_Played(Session session) : base(session) { }

        byte[] fPlay_BS;
        public byte[] Play_BS { get { return fPlay_BS; } set { SetPropertyValue(nameof(Play_BS), ref fPlay_BS, value); } }
        bool fZLECENIE_WYKONANO;
        public bool ZLECENIE_WYKONANO { get { return fZLECENIE_WYKONANO; } set { SetPropertyValue(nameof(ZLECENIE_WYKONANO), ref fZLECENIE_WYKONANO, value); } }
        string fSTRING_AUTOINFO;
        [Size(SizeAttribute.Unlimited)]
        public string STRING_AUTOINFO { get { return fSTRING_AUTOINFO; } set { SetPropertyValue(nameof(STRING_AUTOINFO), ref fSTRING_AUTOINFO, value); } }
        decimal fWARTOSC_VAT;
        public decimal WARTOSC_VAT { get { return fWARTOSC_VAT; } set { SetPropertyValue(nameof(WARTOSC_VAT), ref fWARTOSC_VAT, value); } }
        DateTime fDataParsowaniaDanych;
        public DateTime DataParsowaniaDanych { get { return fDataParsowaniaDanych; } set { SetPropertyValue(nameof(DataParsowaniaDanych), ref fDataParsowaniaDanych, value); } }
    }

    /// <summary>The workstation's settings of the sales reports.</summary>
    public static class Konfiguracja
    {
        /// <summary>Where documents are calculated: on this workstation, or by the calculation server it is a client of.</summary>
        public enum StanowiskoObliczenia
        {
            ObliczeniaLokalne,
            ObliczeniaKlient
        }
    }

    [Flags]
    public enum FormDockShowing
    {
        DefaultContent = 1,
        NewContent = 2,
        NewContentMaximized = 4
    }

    public enum FormDockState
    {
        Hide,
        Show
    }

    public enum FormDockingSide
    {
        Left,
        Right,
        Top,
        Bottom
    }

    /// <summary>How a window is shown docked in the main window: which content, its state and side.</summary>
    public class FormDockingAttribute : Attribute
    {
        public FormDockingAttribute(FormDockShowing Pokazywanie, FormDockState Stan, FormDockingSide Strona)
        {
            this.Pokazywanie = Pokazywanie;
            this.Stan = Stan;
            this.Strona = Strona;
        }

        public FormDockShowing Pokazywanie { get; private set; }
        public FormDockState Stan { get; private set; }
        public FormDockingSide Strona { get; private set; }
    }

    /// <summary>A window that can be shown docked in the main window.</summary>
    public interface IUIDocking
    {
        void ShowDocked(FormDockingAttribute Atrybut);
    }

    /// <summary>The document window: a sales document's number, date and lines.</summary>
    public class GroupDocuments : DevExpress.XtraEditors.XtraForm, IUIDocking
    {
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

        public GroupDocuments()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.Add(this.WidokListy);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.OptionsBehavior.Editable = false;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.Lista);
            this.Name = "GroupDocuments";
            this.ResumeLayout(false);
        }

        /// <summary>Shows the document: its number and date in the title, its lines in the list.</summary>
        public void OdswiezInterfejsUzytkownika(DocumentObject Dokument)
        {
            this.Text = Dokument.NR_DOKUMENTU + " z " + Dokument.DATA_WYSTAWIENIA.ToShortDateString();
            Lista.DataSource = Dokument.DocumentObjectItems;
        }

        /// <summary>Shown on a tab of the main window; maximized when asked for new maximized content.</summary>
        public void ShowDocked(FormDockingAttribute Atrybut)
        {
            if (Atrybut.Stan != FormDockState.Show)
                return;
            if ((Atrybut.Pokazywanie & FormDockShowing.NewContentMaximized) != 0)
                this.WindowState = FormWindowState.Maximized;
            Program.OtworzOknoNaKarcie(this);
        }
    }
}

namespace Allemex.Raporty
{
    /// <summary>An order for the calculation server: the documents (by Oid) and what to do with them.</summary>
    public static class AllemexApi_KlientObliczen
    {
        public class ZlecenieObliczen_Akcja
        {
            public enum TypyOperacji
            {
                GenerujDokumentyOid
            }

            public List<string> OIDY_DOKUMENTOW { get; set; }
            public TypyOperacji TYP_OPERACJI { get; set; }
        }
    }
}

namespace Allemex.Raporty.AllemexApi.Services.Ver4
{
    /// <summary>The calculation server's service (version 4 of its API).</summary>
    public interface AllemexApi_Service_Ver4
    {
        [Refit.Post("/Akcja/GenerujDokumenty")]
        Allemex.Raporty.AllemexApi.Dane.Ver4.AllemexApi_OdpowiedzAkcji Akcja_GenerujDokumenty([Refit.Body] Allemex.Raporty.AllemexApi_KlientObliczen.ZlecenieObliczen_Akcja Zlecenie);
    }
}

namespace Allemex.Raporty.AllemexApi.Dane.Ver4
{
    /// <summary>The server's answer: a metadata entry per document it made.</summary>
    public class AllemexApi_OdpowiedzAkcji
    {
        public List<AllemexApi_MetadaneDokumentu> DOKUMENTY_METADANE { get; set; }
    }

    /// <summary>A made document's metadata; its Tag holds the whole document as JSON.</summary>
    public class AllemexApi_MetadaneDokumentu
    {
        public string Tag { get; set; }

        public Newtonsoft.Json.Linq.JObject TagAsJObject
        {
            get { return Newtonsoft.Json.Linq.JObject.Parse(Tag); }
        }
    }

    /// <summary>A whole document as the server sends it.</summary>
    public class AllemexApi_DokumentCalosc
    {
        public AllemexApi_Dokument DOKUMENT { get; set; }
    }

    public class AllemexApi_Dokument
    {
        public AllemexApi_DokumentNaglowek DOCUMENT { get; set; }
    }

    /// <summary>The document's header: its key in the sales database.</summary>
    public class AllemexApi_DokumentNaglowek
    {
        public int KGO { get; set; }
    }
}
