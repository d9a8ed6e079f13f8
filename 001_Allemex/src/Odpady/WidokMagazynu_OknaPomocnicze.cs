// Stand-ins, written from their callers in WidokMagazynu_Okno, for the windows the warehouse view opens (receipt/issue documents, operations, stock counts, RW, PDF viewer): the shortest working ones.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The receipt/issue windows the warehouse view (WidokMagazynu_Okno) opens for an item of a
    /// warehouse: the department, contractor, responsible employee and EWC code are chosen from
    /// the dictionaries it hands over, with the date and quantity; OK sends the document to the
    /// waste service (its path per window) and closes, or tells why it could not.
    /// </summary>
    public class MagazynDokument_Okno : XtraForm
    {
        /// <summary>
        /// Service path that the OK button posts to. Each subclass fixes it through its base call,
        /// so the five windows differ only in title and path.
        /// </summary>
        readonly string Sciezka;
        /// <summary>
        /// May be null: the title then drops the warehouse name, and numer_magazynu is sent as
        /// null.
        /// </summary>
        readonly Allemex.Dodatki.Magazyn_ViewModel Magazyn;
        readonly int TowarUID;
        protected LookUpEdit cmbWydzial, cmbKontrahent, cmbPracownik, cmbEWC;
        protected DateEdit Data;
        protected CalcEdit Ilosc;
        protected SimpleButton Przycisk_OK, Przycisk_Anuluj;

        /// <summary>
        /// InitializeComponent must run before the Ustaw calls and the date and EWC assignments,
        /// because it creates the editors they configure.
        /// </summary>
        protected MagazynDokument_Okno(string Tytul, string Sciezka, Allemex.Dodatki.Magazyn_ViewModel Magazyn, int TowarUID, string NazwaOdpadu,
            Dictionary<int, string> Wydzialy, Dictionary<int, string> Kontrahenci, Dictionary<int, string> Pracownicy, string EWC, Dictionary<int, string> SlownikEWC)
        {
            this.Sciezka = Sciezka;
            this.Magazyn = Magazyn;
            this.TowarUID = TowarUID;
            InitializeComponent();
            // Gives a title such as "Przyjęcie odpadu (PZ) - name (warehouse)", or just "Przyjęcie
            // odpadu (PZ) - name" when Magazyn is null.
            Text = Tytul + " - " + NazwaOdpadu + (Magazyn == null ? "" : " (" + Magazyn.Nazwa + ")");
            Ustaw(cmbWydzial, Wydzialy);
            Ustaw(cmbKontrahent, Kontrahenci);
            Ustaw(cmbPracownik, Pracownicy);
            Ustaw(cmbEWC, SlownikEWC);
            // Preselects the key of the first entry whose text equals EWC; when no entry matches,
            // the EWC editor is left with nothing chosen.
            if (SlownikEWC != null && SlownikEWC.ContainsValue(EWC ?? ""))
                cmbEWC.EditValue = SlownikEWC.First(p => p.Value == EWC).Key;
            // Defaults the document date to today at midnight.
            Data.DateTime = DateTime.Now.Date;
        }

        /// <summary>
        /// Binds a lookup to the dictionary's key/value pairs, showing Value and returning Key.
        /// EditValue is therefore the int id that the OK handler sends. A null dictionary disables
        /// the editor, so its EditValue stays null; for example, PZ passes null for employees.
        /// </summary>
        static void Ustaw(LookUpEdit Pole, Dictionary<int, string> Slownik)
        {
            Pole.Properties.DataSource = Slownik?.ToList();
            Pole.Properties.DisplayMember = "Value";
            Pole.Properties.ValueMember = "Key";
            Pole.Enabled = Slownik != null;
        }

        /// <summary>
        /// Builds the editors and a layout holding them in order. Anuluj carries
        /// DialogResult.Cancel and is the CancelButton, so Esc or clicking it closes with Cancel.
        /// OK has no DialogResult, so the window closes through its handler only after a save
        /// succeeds.
        /// </summary>
        void InitializeComponent()
        {
            this.cmbWydzial = new LookUpEdit();
            this.cmbKontrahent = new LookUpEdit();
            this.cmbPracownik = new LookUpEdit();
            this.cmbEWC = new LookUpEdit();
            this.Data = new DateEdit();
            this.Ilosc = new CalcEdit();
            this.Przycisk_OK = new SimpleButton { Text = "OK" };
            this.Przycisk_Anuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            var WygladOkna = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            WygladOkna.Root.AddItem("Wydział:", this.cmbWydzial);
            WygladOkna.Root.AddItem("Kontrahent:", this.cmbKontrahent);
            WygladOkna.Root.AddItem("Pracownik odpowiedzialny:", this.cmbPracownik);
            WygladOkna.Root.AddItem("Kod EWC:", this.cmbEWC);
            WygladOkna.Root.AddItem("Data:", this.Data);
            WygladOkna.Root.AddItem("Ilość:", this.Ilosc);
            WygladOkna.Root.AddItem("", this.Przycisk_OK);
            WygladOkna.Root.AddItem("", this.Przycisk_Anuluj);
            this.Controls.Add(WygladOkna);
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(480, 300);
        }

        /// <summary>
        /// Posts one anonymous object whose property names become the JSON keys. The date is
        /// formatted yyyy-MM-dd, e.g. "2024-03-05". Unchosen or disabled lookups contribute null.
        /// </summary>
        void Przycisk_OK_Click(object sender, EventArgs e)
        {
            var Wynik = WidokGlowny.WidokGlowny_Okno.DostawcaDanych.Wyslij<object>(Sciezka, new
            {
                numer_magazynu = Magazyn?.Numer,
                towar_uid = TowarUID,
                data = Data.DateTime.ToString("yyyy-MM-dd"),
                ilosc = Ilosc.Value,
                id_wydzialu = cmbWydzial.EditValue,
                id_kontrahenta = cmbKontrahent.EditValue,
                id_pracownika = cmbPracownik.EditValue,
                id_ewc = cmbEWC.EditValue
            });
            // On failure the message shows the service's error, and the window stays open with its
            // entries so the user can correct and retry.
            if (!Wynik.IsSuccess)
            {
                XtraMessageBox.Show("Nie udało się zapisać dokumentu:\r\n" + Wynik.ErrorException.Message, "Błąd zapisu dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // DialogResult OK lets the opener distinguish a saved document from a cancelled one.
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>Receipt of a waste into the warehouse on a KPO card.</summary>
    public class MagazynOdpady_KPO : MagazynDokument_Okno
    {
        /// <summary>
        /// Passes every dictionary, so all four lookups are enabled.
        /// </summary>
        public MagazynOdpady_KPO(Allemex.Dodatki.Magazyn_ViewModel Magazyn, int TowarUID, string NazwaOdpadu, Dictionary<int, string> Wydzialy, Dictionary<int, string> Kontrahenci, Dictionary<int, string> Pracownicy, string EWC, Dictionary<int, string> EWCStan)
            : base("Przyjęcie odpadu (KPO)", "magazyny/odpady/przyjecie/kpo", Magazyn, TowarUID, NazwaOdpadu, Wydzialy, Kontrahenci, Pracownicy, EWC, EWCStan) { }
    }

    /// <summary>Receipt of a waste into the warehouse on a PZ document.</summary>
    public class MagazynOdpady_PZ : MagazynDokument_Okno
    {
        /// <summary>
        /// Passes null for the employees and for the EWC text. The employee lookup is therefore
        /// disabled and no EWC code is preselected.
        /// </summary>
        public MagazynOdpady_PZ(Allemex.Dodatki.Magazyn_ViewModel Magazyn, int TowarUID, string NazwaOdpadu, Dictionary<int, string> Wydzialy, Dictionary<int, string> Kontrahenci, Dictionary<int, string> EWC)
            : base("Przyjęcie odpadu (PZ)", "magazyny/odpady/przyjecie/pz", Magazyn, TowarUID, NazwaOdpadu, Wydzialy, Kontrahenci, null, null, EWC) { }
    }

    /// <summary>Issue of a waste from the warehouse on a WZ document.</summary>
    public class MagazynOdpady_WZ : MagazynDokument_Okno
    {
        /// <summary>
        /// Same inputs as the KPO receipt, posted to the WZ issue path.
        /// </summary>
        public MagazynOdpady_WZ(Allemex.Dodatki.Magazyn_ViewModel Magazyn, int TowarUID, string NazwaOdpadu, Dictionary<int, string> Wydzialy, Dictionary<int, string> Kontrahenci, Dictionary<int, string> Pracownicy, string EWC, Dictionary<int, string> EWCStan)
            : base("Wydanie odpadu (WZ)", "magazyny/odpady/wydanie/wz", Magazyn, TowarUID, NazwaOdpadu, Wydzialy, Kontrahenci, Pracownicy, EWC, EWCStan) { }
    }

    /// <summary>Receipt of equipment into the warehouse on a KPO card.</summary>
    public class MagazynSprzet_KPO : MagazynDokument_Okno
    {
        /// <summary>
        /// Same inputs as the waste windows, posted under the equipment path.
        /// </summary>
        public MagazynSprzet_KPO(Allemex.Dodatki.Magazyn_ViewModel Magazyn, int TowarUID, string NazwaOdpadu, Dictionary<int, string> Wydzialy, Dictionary<int, string> Kontrahenci, Dictionary<int, string> Pracownicy, string EWC, Dictionary<int, string> EWCStan)
            : base("Przyjęcie sprzętu (KPO)", "magazyny/odpady/sprzet/przyjecie/kpo", Magazyn, TowarUID, NazwaOdpadu, Wydzialy, Kontrahenci, Pracownicy, EWC, EWCStan) { }
    }

    /// <summary>Issue of equipment from the warehouse on a WZ document.</summary>
    public class MagazynSprzet_WZ : MagazynDokument_Okno
    {
        /// <summary>
        /// Equipment issue: same inputs as the other KPO/WZ windows, posted to the equipment WZ
        /// path.
        /// </summary>
        public MagazynSprzet_WZ(Allemex.Dodatki.Magazyn_ViewModel Magazyn, int TowarUID, string NazwaOdpadu, Dictionary<int, string> Wydzialy, Dictionary<int, string> Kontrahenci, Dictionary<int, string> Pracownicy, string EWC, Dictionary<int, string> EWCStan)
            : base("Wydanie sprzętu (WZ)", "magazyny/odpady/sprzet/wydanie/wz", Magazyn, TowarUID, NazwaOdpadu, Wydzialy, Kontrahenci, Pracownicy, EWC, EWCStan) { }
    }

    /// <summary>A list the warehouse view shows in a window of its own (operations, stock counts, RW lines).</summary>
    public class WidokListy_Okno : XtraForm
    {
        /// <summary>
        /// Grid filling the window, with WidokListy as its main view. Subclasses reach the rows
        /// through WidokListy, e.g. to focus one.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl Lista;
        protected DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

        /// <summary>
        /// Dane is bound only after the view is attached, so the grid shows it in WidokListy's
        /// layout.
        /// </summary>
        protected WidokListy_Okno(string Tytul, object Dane)
        {
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista.MainView = this.WidokListy;
            this.Controls.Add(this.Lista);
            this.ClientSize = new System.Drawing.Size(700, 450);
            Text = Tytul;
            Lista.DataSource = Dane;
        }
    }

    /// <summary>The warehouse operations of the waste (Odpady) or of the equipment.</summary>
    public class WidokOperacjeMagazynowe_Okno : WidokListy_Okno
    {
        /// <summary>
        /// The title is chosen by Odpady alone: true gives the waste title, false the equipment
        /// one.
        /// </summary>
        public WidokOperacjeMagazynowe_Okno(List<OperacjaMagazynowa_ViewModel> Dane, bool Odpady, bool Opcja)
            : base(Odpady ? "Operacje magazynowe - odpady" : "Operacje magazynowe - sprzęt", Dane) { }
    }

    /// <summary>The stock counts of a warehouse, with the chosen item's lines focused.</summary>
    public class MagazynInwentaryzacja_Okno : WidokListy_Okno
    {
        /// <summary>
        /// A null Magazyn leaves an empty segment in the title, e.g. "Inwentaryzacja sprzętu -  -
        /// name".
        /// </summary>
        public MagazynInwentaryzacja_Okno(UzytkownikUslugi User, Allemex.Dodatki.Magazyn_ViewModel Magazyn, int TowarUID, string NazwaOdpadu, List<MagazynInwentaryzacja_ViewModel> Dane, bool Odpady)
            : base("Inwentaryzacja " + (Odpady ? "odpadów" : "sprzętu") + " - " + Magazyn?.Nazwa + " - " + NazwaOdpadu, Dane)
        {
            // FindIndex returns -1 when the item has no line, and then the focus is left alone.
            // Otherwise the first matching line is focused. This relies on the row handle
            // equalling the list index, which holds while the grid is neither sorted nor grouped.
            int Wiersz = Dane.FindIndex(p => p.TowarUID == TowarUID);
            if (Wiersz >= 0) WidokListy.FocusedRowHandle = Wiersz;
        }
    }

    /// <summary>An internal issue (RW) of the warehouse: its lines; OK sends it to the waste service.</summary>
    public class WidokRozchodRW_Okno : WidokListy_Okno
    {
        /// <summary>
        /// The whole RW document is kept so that OK can post it unchanged.
        /// </summary>
        readonly Rozchod_ViewModelWew Rozchod;

        /// <summary>
        /// The grid shows Rozchod.Pozycje, the document's lines. Edits made in the grid change
        /// those same line objects before they are posted.
        /// </summary>
        public WidokRozchodRW_Okno(Rozchod_ViewModelWew Rozchod) : base("Rozchód wewnętrzny RW", Rozchod.Pozycje)
        {
            this.Rozchod = Rozchod;
            var Przycisk_OK = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom };
            Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Controls.Add(Przycisk_OK);
        }

        void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Sends the whole document object as the JSON body to the equipment issue path.
            var Wynik = WidokGlowny.WidokGlowny_Okno.DostawcaDanych.Wyslij<object>("magazyny/odpady/sprzet/rozchod", Rozchod);
            if (!Wynik.IsSuccess)
            {
                // On failure the window stays open, so the RW can be sent again.
                XtraMessageBox.Show("Nie udało się zapisać dokumentu:\r\n" + Wynik.ErrorException.Message, "Błąd zapisu dokumentu 'RW'", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>Shows a PDF held in memory.</summary>
    public class PdfViewer_Okno : XtraForm
    {
        /// <summary>
        /// Viewer filling the window, created with the form and reused by every PokazPDFa call.
        /// </summary>
        readonly DevExpress.XtraPdfViewer.PdfViewer Podglad = new DevExpress.XtraPdfViewer.PdfViewer { Dock = DockStyle.Fill };

        public PdfViewer_Okno()
        {
            this.Controls.Add(this.Podglad);
            this.ClientSize = new System.Drawing.Size(800, 600);
        }

        /// <summary>
        /// Sets the window title to Nazwa and loads the stream into the viewer. Each call replaces
        /// the document shown.
        /// </summary>
        public void PokazPDFa(Stream Dokument, string Nazwa)
        {
            Text = Nazwa;
            Podglad.LoadDocument(Dokument);
        }
    }
}
