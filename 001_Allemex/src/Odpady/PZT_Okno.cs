/*
 * Edits the header of one PZT document in a form. The caller assigns Dokument and sesja and then
 * shows the form, usually as a dialog. On Load, the document's number, issue date, registration
 * number, both vehicle weighings and the two flags are copied into editors, and its Pozycje
 * collection is bound to a read-only grid; a confirmed document is then locked. Zapisz copies the
 * editors back, saves the document, commits the unit of work and returns OK. Anuluj only returns
 * Cancel, so values typed into the editors never reach the document.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady;

public class PZT_Okno : XtraForm
{
	private IContainer components;

	private LayoutControl layoutControl1;

	private LayoutControlGroup layoutControlGroup1;

	private DateEdit DataWystawienia;

	private ComboBoxEdit cmbSeria;

	private TextEdit Numer;

	private XPCollection DaneKontrahenci;

	private SimpleButton PrzyciskAnuluj;

	private SimpleButton PrzyciskZapisz;

	private EmptySpaceItem emptySpaceItem2;

	private LayoutControlItem layoutControlItem1;

	private LayoutControlItem layoutControlItem2;

	private LayoutControlGroup layoutControlGroup2;

	private LayoutControlGroup layoutControlGroup3;

	private EmptySpaceItem emptySpaceItem1;

	private LayoutControlItem layoutControlItem3;

	private LayoutControlItem layoutControlItem4;

	private LayoutControlItem layoutControlItem5;

	private LayoutControlGroup layoutControlGroup4;

	private CheckEdit chk_BezKasy;

	private CheckEdit chk_BezMagazynu;

	private ComboBoxEdit cmbOddzial;

	private LayoutControlItem layoutControlItem6;

	private LayoutControlItem layoutControlItem7;

	private LayoutControlItem layoutControlItem8;

	private EmptySpaceItem emptySpaceItem5;

	private ComboBoxEdit cmb_FormaPlatnosci;

	private LayoutControlItem layoutControlItem9;

	private DevExpress.XtraGrid.GridControl Lista;

	private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

	private LayoutControlItem layoutControlItem10;

	private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit SzukajKontrahenta;

	private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;

	private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;

	private LayoutControlItem layoutControlItem11;

	private LayoutControlItem layoutControlItem12;

	private DevExpress.XtraGrid.Columns.GridColumn colNazwa;

	private DevExpress.XtraGrid.Columns.GridColumn colNIP;

	private DevExpress.XtraGrid.Columns.GridColumn colPesel;

	private DevExpress.XtraGrid.Columns.GridColumn colMiasto;

	private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;

	private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;

	private DevExpress.XtraGrid.Columns.GridColumn kolGrupaTowaru;

	private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;

	private DevExpress.XtraGrid.Columns.GridColumn kolIlosc;

	private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;

	private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNetto;

	private DevExpress.XtraGrid.Columns.GridColumn kolTypPozycji;

	private SimpleButton PrzyciskUsun;

	private SimpleButton PrzyciskModyfikuj;

	private SimpleButton PrzyciskDodaj;

	private LayoutControlItem layoutControlItem13;

	private LayoutControlItem layoutControlItem14;

	private LayoutControlItem layoutControlItem15;

	private DevExpress.XtraGrid.Columns.GridColumn kolIndeksMagazynowyOptima;

	private EmptySpaceItem emptySpaceItem3;

	private ComboBoxEdit cmbKasa;

	private ComboBoxEdit cmbMagazyn;

	private LayoutControlItem layoutControlItem16;

	private LayoutControlItem layoutControlItem17;

	private TextEdit NumerRejestracyjny;

	private LayoutControlItem layoutControlItem18;

	private CalcEdit MasaPojazdu_DrugieWazenie;

	private CalcEdit MasaPojazdu_PierwszeWazenie;

	private LayoutControlItem layoutControlItem19;

	private LayoutControlItem layoutControlItem20;

	private EmptySpaceItem emptySpaceItem4;

	private ComboBoxEdit cmbTypDokumentu;

	private LayoutControlItem layoutControlItem21;

	private EmptySpaceItem emptySpaceItem7;

	private TextEdit Rozwazajacy;

	private TextEdit Wystawiajacy;

	private LayoutControlItem Wystawiajacy_Kontener;

	private LayoutControlItem Rozwazajacy_Kontener;

	private DevExpress.XtraGrid.Columns.GridColumn colMasaNetto;

	private DevExpress.XtraGrid.Columns.GridColumn kolNumerDokumentu;

	private DevExpress.XtraGrid.Columns.GridColumn kolCenaNetto;

	/// <summary>
	/// Unit of work committed by Zapisz; it has to be set before that click, and the commit writes
	/// every change pending in it, not only this document's.
	/// </summary>
	public UnitOfWork sesja { get; set; }

	/// <summary>
	/// Has to be set before the form is shown, because the Load handler reads it without a null
	/// check.
	/// </summary>
	public PZT Dokument { get; set; }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public PZT_Okno()
	{
	    // Only builds controls; no data is read here, so Dokument and sesja can still be assigned
	    // after construction.
	    InitializeComponent();
	}

	/// <summary>
	/// A confirmed document (Zatwierdzony) is shown, not edited: its editors, line buttons and Zapisz
	/// are off.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Zablokuj()
	{
	    // PrzyciskAnuluj is left out, so a locked form can still be closed with Cancel or Esc; the
	    // grid needs no entry because its view is already non-editable.
	    foreach (System.Windows.Forms.Control Pole in new System.Windows.Forms.Control[] { Numer, DataWystawienia, NumerRejestracyjny, MasaPojazdu_PierwszeWazenie, MasaPojazdu_DrugieWazenie,
	        chk_BezKasy, chk_BezMagazynu, SzukajKontrahenta, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskZapisz })
	        Pole.Enabled = false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PZT_Okno_Load(object sender, EventArgs e)
	{
	    Numer.Text = Dokument.Numer;
	    DataWystawienia.DateTime = Dokument.DataWystawienia;
	    NumerRejestracyjny.Text = Dokument.NumerRejestracyjny;
	    MasaPojazdu_PierwszeWazenie.Value = Dokument.MasaCalkowitaPojazdu_PierwszeWazenie;
	    MasaPojazdu_DrugieWazenie.Value = Dokument.MasaCalkowitaPojazdu_DrugieWazenie;
	    chk_BezKasy.Checked = Dokument.BezKasy;
	    chk_BezMagazynu.Checked = Dokument.BezMagazynu;
	    // The grid shows the live collection, so the column field names set up in
	    // InitializeComponent (NazwaTowaru, KodOdpadu, Ilosc, Jednostka, CenaNetto, WartoscNetto)
	    // have to match PZT_Pozycja property names.
	    Lista.DataSource = Dokument.Pozycje;
	    // Locking comes after the fill, so a confirmed document still shows its stored values in
	    // the disabled editors.
	    if (Dokument.Zatwierdzony) Zablokuj();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PrzyciskZapisz_Click(object sender, EventArgs e)
	{
	    // The editors back into the document, stored with its lines in the window's unit of work.
	    Dokument.Numer = Numer.Text;
	    Dokument.DataWystawienia = DataWystawienia.DateTime;
	    Dokument.NumerRejestracyjny = NumerRejestracyjny.Text;
	    Dokument.MasaCalkowitaPojazdu_PierwszeWazenie = MasaPojazdu_PierwszeWazenie.Value;
	    Dokument.MasaCalkowitaPojazdu_DrugieWazenie = MasaPojazdu_DrugieWazenie.Value;
	    Dokument.BezKasy = chk_BezKasy.Checked;
	    Dokument.BezMagazynu = chk_BezMagazynu.Checked;
	    // If Save or CommitChanges throws, DialogResult stays unset and the form remains open with
	    // the edits still in the editors.
	    Dokument.Save();
	    sesja.CommitChanges();
	    // On a modal form, setting DialogResult closes it and returns OK to the caller of
	    // ShowDialog.
	    DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SzukajKontrahenta_EditValueChanged(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PrzyciskDodaj_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
	    // components holds only container-owned items; the controls in Controls are disposed by
	    // the base call.
	    if (disposing && components != null) components.Dispose();
	    base.Dispose(disposing);
	}

	/// <summary>
	/// Top-docked controls added later sit higher, so the reversed edytory array puts Numer at the
	/// top and PrzyciskModyfikuj lowest. Lista, added first with Fill, takes the space left between
	/// the editors and the Zapisz and Anuluj buttons docked at the bottom. Anuluj carries
	/// DialogResult.Cancel and is the CancelButton, so both a click and Esc close the dialog
	/// without touching the document.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
	    components = new Container();
	    Numer = new TextEdit { Name = "Numer" };
	    DataWystawienia = new DateEdit { Name = "DataWystawienia" };
	    NumerRejestracyjny = new TextEdit { Name = "NumerRejestracyjny" };
	    MasaPojazdu_PierwszeWazenie = new CalcEdit { Name = "MasaPojazdu_PierwszeWazenie" };
	    MasaPojazdu_DrugieWazenie = new CalcEdit { Name = "MasaPojazdu_DrugieWazenie" };
	    chk_BezKasy = new CheckEdit { Name = "chk_BezKasy", Text = "Bez kasy" };
	    chk_BezMagazynu = new CheckEdit { Name = "chk_BezMagazynu", Text = "Bez magazynu" };
	    SzukajKontrahenta = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit { Name = "SzukajKontrahenta" };
	    SzukajKontrahenta.EditValueChanged += SzukajKontrahenta_EditValueChanged;
	    PrzyciskDodaj = new SimpleButton { Name = "PrzyciskDodaj", Text = "Dodaj" };
	    PrzyciskModyfikuj = new SimpleButton { Name = "PrzyciskModyfikuj", Text = "Modyfikuj" };
	    PrzyciskDodaj.Click += PrzyciskDodaj_Click;
	    PrzyciskModyfikuj.Click += PrzyciskModyfikuj_Click;
	    System.Windows.Forms.Control[] edytory = { PrzyciskModyfikuj, PrzyciskDodaj, chk_BezMagazynu, chk_BezKasy, MasaPojazdu_DrugieWazenie, MasaPojazdu_PierwszeWazenie, NumerRejestracyjny, SzukajKontrahenta, DataWystawienia, Numer };
	    foreach (System.Windows.Forms.Control edytor in edytory) edytor.Dock = System.Windows.Forms.DockStyle.Top;
	    // the document's lines
	    Lista = new DevExpress.XtraGrid.GridControl { Name = "Lista", Dock = System.Windows.Forms.DockStyle.Fill };
	    WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "WidokListy", GridControl = Lista };
	    WidokListy.Columns.AddRange(new[] {
	        kolNazwaTowaru = new GridColumn { FieldName = "NazwaTowaru", Caption = "Towar", Visible = true },
	        kolKodOdpadu = new GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true },
	        kolIlosc = new GridColumn { FieldName = "Ilosc", Caption = "Ilość", Visible = true },
	        kolJednostka = new GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true },
	        kolCenaNetto = new GridColumn { FieldName = "CenaNetto", Caption = "Cena netto", Visible = true },
	        kolWartoscNetto = new GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true } });
	    WidokListy.OptionsBehavior.Editable = false;
	    Lista.MainView = WidokListy;
	    PrzyciskZapisz = new SimpleButton { Name = "PrzyciskZapisz", Text = "Zapisz", Dock = System.Windows.Forms.DockStyle.Bottom };
	    PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", Dock = System.Windows.Forms.DockStyle.Bottom, DialogResult = System.Windows.Forms.DialogResult.Cancel };
	    PrzyciskZapisz.Click += PrzyciskZapisz_Click;
	    Controls.Add(Lista);
	    Controls.AddRange(new System.Windows.Forms.Control[] { PrzyciskZapisz, PrzyciskAnuluj });
	    Controls.AddRange(edytory);
	    CancelButton = PrzyciskAnuluj;
	    ClientSize = new System.Drawing.Size(800, 600);
	    Name = "PZT_Okno";
	    Text = "PZT";
	    Load += PZT_Okno_Load;
	}
}
