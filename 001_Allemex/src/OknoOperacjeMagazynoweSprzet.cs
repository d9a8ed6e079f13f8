using System;
using System.Linq;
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
				 public decimal Przyjeto { get; set; }
				 public decimal Wydano { get; set; }
				 public string KodOdpadu { get; set; }
				 public string Dokument { get; set; }
				 public int TypDokumentu { get; set; }
				 public int IdDokumentu { get; set; }
				 // The columns' fields (Towar, Grupa, Rodzaj, Id) and the tree's key and parent (a receipt is the parent of its issues).
				 public string Towar => NazwaTowaru;
				 public string Grupa => NumerGrupy;
				 public string Rodzaj => NumerRodzaju;
				 public int Id => id;
				 public string Klucz { get; set; }
				 public string Rodzic { get; set; }

				 /// <summary>
				 /// This stays 0 unless assigned, so an unset row looks the same as a row whose id
				 /// is 0.
				 /// </summary>
				 public int id = 0;

			  }
			  /// <summary>The session and receipts last shown, and their rows: each receipt, then its issues.</summary>
			  private DevExpress.Xpo.Session PokazanaSesja;
			  private DevExpress.Xpo.XPCollection<MagazynSprzet_Przyjecie> PokazaneDane;
			  private System.Collections.Generic.List<PozycjaDrzewa> Wszystkie = new System.Collections.Generic.List<PozycjaDrzewa>();

			  /// <summary>Shows the rows of the receipts that pass Pokaz, each receipt with its issues, expanded.</summary>
			  private void Pokaz(Func<PozycjaDrzewa, bool> Pokaz)
			  {
				 var przyjecia = new System.Collections.Generic.HashSet<string>(Wszystkie.Where(p => p.Rodzic == null && Pokaz(p)).Select(p => p.Klucz));
				 drzewo.KeyFieldName = "Klucz";
				 drzewo.ParentFieldName = "Rodzic";
				 drzewo.DataSource = Wszystkie.Where(p => przyjecia.Contains(p.Rodzic ?? p.Klucz)).ToList();
				 drzewo.ExpandAll();
			  }

			  private void PokazPelne()
			  {
				 Pokaz(p => true);
			  }

			  /// <summary>
			  /// Replaces the rows with the receipts in dane: each one with what it received, what its
			  /// issues took and what is left, and under it each of its issues.
			  /// </summary>
			  public void DodajDane(DevExpress.Xpo.Session sesja, DevExpress.Xpo.XPCollection<MagazynSprzet_Przyjecie> dane)
			  {
				 PokazanaSesja = sesja;
				 PokazaneDane = dane;
				 Wszystkie = new System.Collections.Generic.List<PozycjaDrzewa>();
				 foreach (MagazynSprzet_Przyjecie k in dane)
				 {
					Wszystkie.Add(new PozycjaDrzewa { TypOperacji = "Przyjęcie sprzętu", Data = k.DataPrzyjecia, NazwaTowaru = k.Opis, NumerGrupy = k.NumerGrupy, NumerRodzaju = k.NumerRodzaju, Cena = k.CenaNetto,
					   Przyjeto = k.Masa, Wydano = k.SumaWydan, Ilosc = k.PozostalaMasa, KodOdpadu = k.KodOdpadu, Dokument = NazwaDokumentu(k.TypDokumentu, k.DokumentId), TypDokumentu = k.TypDokumentu, IdDokumentu = k.DokumentId, id = k.Id, Klucz = "P" + k.Id });
					foreach (MagazynSprzet_Wydanie w in k.Wydania)
					   Wszystkie.Add(new PozycjaDrzewa { TypOperacji = "Wydanie sprzętu", Data = w.DataWydania, NazwaTowaru = k.Opis, NumerGrupy = k.NumerGrupy, NumerRodzaju = k.NumerRodzaju, Cena = w.CenaNetto,
						  Wydano = w.WydanaMasa, KodOdpadu = k.KodOdpadu, Dokument = NazwaDokumentu(w.TypDokumentu, w.DokumentId), TypDokumentu = w.TypDokumentu, IdDokumentu = w.DokumentId, id = w.Id, Klucz = "W" + w.Id, Rodzic = "P" + k.Id });
				 }
				 PokazPelne();
			  }

			  /// <summary>The document of an operation as shown: its kind and id (WZSprzet/3; the kind as a number when unknown).</summary>
			  internal static string NazwaDokumentu(int Typ, int Id)
			  {
				 return (Enum.IsDefined(typeof(Allemex.Dodatki.TypDokumentu), Typ) ? ((Allemex.Dodatki.TypDokumentu)Typ).ToString() : Typ.ToString()) + "/" + Id;
			  }
			  private void OknoOperacjeMagazynoweSprzet_Load(object sender, EventArgs e)
			  {
				 
			  }
				
			  private void MenuWidok_PokazPelne_ItemClick(object sender, ItemClickEventArgs e)
			  {
				 PokazPelne();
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
			  /// <summary>Leaves out the receipts wholly issued (nothing left), with their issues.</summary>
			  private void Przycisk_UsunWydane_Click(object sender, EventArgs e)
			  {
				 Pokaz(p => p.Ilosc != 0);
			  }
			  private void Przycisk_PodgladWydruku_Click(object sender, EventArgs e)
			  {
				 drzewo.ShowPrintPreview();
			  }
			 
			  /// <summary>
			  /// Opens the document of the focused operation (a WZ Sprzęt, a PMM Sprzęt) in its window, in a
			  /// unit of work of its own; when the window stores it (OK), the receipts are shown again.
			  /// </summary>
			  private void Przycisk_OtworzDokument_Click(object sender, EventArgs e)
			  {
				 if (!(drzewo.GetDataRecordByNode(drzewo.FocusedNode) is PozycjaDrzewa pozycja) || PokazanaSesja == null) return;
				 UnitOfWork sesja = new UnitOfWork(PokazanaSesja.DataLayer);
				 Form okno;
				 if (pozycja.TypDokumentu == (int)Allemex.Dodatki.TypDokumentu.WZSprzet && sesja.GetObjectByKey<Allemex.Odpady.xWZSprzet>(pozycja.IdDokumentu) is Allemex.Odpady.xWZSprzet wz)
					okno = new Allemex.Odpady.WZSprzet_Okno { xModel = wz };
				 else if (pozycja.TypDokumentu == (int)Allemex.Dodatki.TypDokumentu.PMMSprzet && sesja.GetObjectByKey<Allemex.Odpady.xPMMSprzet>(pozycja.IdDokumentu) is Allemex.Odpady.xPMMSprzet pmm)
					okno = new Allemex.Odpady.PMMSprzet_Okno { xModel = pmm };
				 else return;
				 using (okno)
					if (okno.ShowDialog(this) != DialogResult.OK) return;
				 PokazaneDane.Reload();
				 DodajDane(PokazanaSesja, PokazaneDane);
			  }
			  
			  /// <summary>Only the receipts whose issues took more than they received.</summary>
			  private void MenuWidok_PokazNieprawidlowe_ItemClick(object sender, ItemClickEventArgs e)
			  {
				 Pokaz(p => p.Ilosc < 0);
			  }
			  
		}
	}
}
