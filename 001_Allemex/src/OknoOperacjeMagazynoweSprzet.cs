using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Allemex
{
	namespace Dodatki
	{
		public partial class OknoOperacjeMagazynoweSprzet : XtraForm
		{
		   
			  /// <summary>
			  /// These are public fields, so callers set the document and warehouse context
			  /// directly on the form. The int fields start at 0 until a caller assigns them.
			  /// </summary>
			  public int TypDokumentu = 0;
			  public int IdDokumentu = 0;
			  public int IdPozycjiDokumentu { get; set; }
			  public string nazwa_towaru;
			  public string numer_grupy;
			  public string numer_rodzaju;
			  public decimal cena_netto;
			  public int SubTyp { get; set; }
			  public int id_magazynu = 0;
			  public string KodOdpadu { get; set; }
			  public DateTime DataStanu { get; set; }

			  public OknoOperacjeMagazynoweSprzet()
			  {
				 // This builds the designer controls and must run before any code uses drzewo, the
				 // buttons or the bar menu.
				 InitializeComponent();
			  }
			  /// <summary>
			  /// Each instance is one row of the receipt and issue tree, holding the operation's
			  /// type, date, item, group, kind, price and quantity.
			  /// </summary>
			  private class PozycjaDrzewa
			  {

				 public string TypOperacji { get; set; }
				 public DateTime Data { get; set; }
				 public string NazwaTowaru { get; set; }
				 public string NumerGrupy { get; set; }
				 public string NumerRodzaju { get; set; }
				 public decimal Cena { get; set; }
				 public decimal Ilosc { get; set; }

				 /// <summary>
				 /// This stays 0 unless assigned, so an unset row looks the same as a row whose id
				 /// is 0.
				 /// </summary>
				 public int id = 0;

			  }
			  private void PokazPelne()
			  {
				 
			  }
			  public void DodajDane(DevExpress.Xpo.Session sesja, DevExpress.Xpo.XPCollection<MagazynSprzet_Przyjecie> dane)
			  {
				 
			  }
			  private void OknoOperacjeMagazynoweSprzet_Load(object sender, EventArgs e)
			  {
				 
			  }
				
			  private void MenuWidok_PokazPelne_ItemClick(object sender, ItemClickEventArgs e)
			  {
				 
			  }
			  private void MenuWidok_Zwin_ItemClick(object sender, ItemClickEventArgs e)
			  {
				 drzewo.CollapseAll();
			  }
			  private void MenuWidok_Rozwin_ItemClick(object sender, ItemClickEventArgs e)
			  {
				 drzewo.ExpandAll();
			  }
			  private void OknoOperacjeMagazynoweSprzet_KeyDown(object sender, KeyEventArgs e)
			  {
				 
			  }
			  private void Przycisk_ZwinWszystko_Click(object sender, EventArgs e)
			  {
				 drzewo.CollapseAll();
			  }
			  
			  private void Przycisk_RozwinWszystko_Click(object sender, EventArgs e)
			  {
				 drzewo.ExpandAll();
			  }
			  private void Przycisk_UsunWydane_Click(object sender, EventArgs e)
			  {
				 
			  }
			  private void Przycisk_PodgladWydruku_Click(object sender, EventArgs e)
			  {
				 
			  }
			 
			  private void Przycisk_OtworzDokument_Click(object sender, EventArgs e)
			  {
				 
			  }
			  
			  private void MenuWidok_PokazNieprawidlowe_ItemClick(object sender, ItemClickEventArgs e)
			  {
				 
			  }
			  
		}
	}
}
