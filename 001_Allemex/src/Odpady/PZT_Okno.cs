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

/// <summary>
/// Edit form for one purchase receipt. Its controls cover series, number, issue date, supplier
/// lookup, payment form, branch, cash desk, warehouse, vehicle plate, the two weighings and the
/// grid of line items.
/// </summary>
public class PZT_Okno : XtraForm
{
	private IContainer components;

	private LayoutControl layoutControl1;

	private LayoutControlGroup layoutControlGroup1;

	private DateEdit DataWystawienia;

	private ComboBoxEdit cmbSeria;

	private TextEdit Numer;

	/// <summary>
	/// XPO collection of supplier records that feeds the supplier lookup.
	/// </summary>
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

	/// <summary>
	/// Supplier lookup. When its value changes, SzukajKontrahenta_EditValueChanged is raised, and
	/// Kontrahent_Info beside it shows the supplier details.
	/// </summary>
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

	/// <summary>
	/// The two vehicle weighings are kept in separate editors, so each reading can be entered and
	/// checked on its own.
	/// </summary>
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
	/// Unit of work the form edits through. It should be the same session that loaded Dokument,
	/// because XPO objects are tied to the session that created them.
	/// </summary>
	public UnitOfWork sesja { get; set; }

	/// <summary>
	/// Receipt being edited. Line items added here should point to this same object so they stay in
	/// its association.
	/// </summary>
	public PZT Dokument { get; set; }

	/// <summary>
	/// NoInlining keeps this method as its own frame on the call stack. The same attribute is on
	/// every method of the form.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public PZT_Okno()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Zablokuj()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PZT_Okno_Load(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Handler for the save button.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PrzyciskZapisz_Click(object sender, EventArgs e)
	{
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

	/// <summary>
	/// Standard Windows Forms dispose override. The components container holds the designer-created
	/// parts.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
	}
}
