/*
 * Reads a registration-document code typed or pasted into KodKreskowy, URL-decodes it, and
 * deserializes the JSON into an AztecModel whose values fill the vehicle, holder and owner
 * editors. Pressing Enter in the code box runs the same path as the OK button. A successful pass
 * hands the model to PrzeniesDaneZAztec.ToCache and closes with OK; any exception is logged and
 * shown, and the dialog stays open. A separate button fetches vehicle history from a server and
 * renders the returned JSON in Drzewo, built recursively by DodajWezel. InitializeComponent wires
 * these handlers and lays the editors out on three tabs.
 */
#region Using directives

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Allemex.Dodatki.Aztec;
using FlukaLibrary;
using Aztec;
using Aztec.StringsHelper;

#endregion

namespace Allemex.Dodatki.Aztec
{
	/// <summary>
	/// Modal dialog: OK is set only by Przycisk_OK_Click after a successful decode, while Anuluj
	/// returns Cancel through its own DialogResult.
	/// </summary>
	public class DowodRejestracyjny_Okno : XtraForm
	{
		private IContainer components;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private SimpleButton Przycisk_OK;
		private SimpleButton Przycisk_Anuluj;
		private EmptySpaceItem Kontener_Pusty;
		private LayoutControlItem Kontener_OK;
		private LayoutControlItem Kontener_Anuluj;
		private TextEdit KodKreskowy;
		private LayoutControlItem layoutControlItem1;
		private MemoEdit OrganWydajacy;
		private TabbedControlGroup tabbedControlGroup1;
		private LayoutControlGroup layoutControlGroup2;
		private EmptySpaceItem emptySpaceItem2;
		private LayoutControlItem layoutControlItem2;
		private TextEdit NumerRejestracyjny;
		private LayoutControlItem layoutControlItem3;
		private TextEdit NumerVIN;
		private LayoutControlItem layoutControlItem4;
		private DateEdit DataPierwszejRejestracji;
		private LayoutControlItem layoutControlItem6;
		private TextEdit Wersja;
		private TextEdit Wariant;
		private TextEdit Typ;
		private TextEdit Model;
		private TextEdit Marka;
		private LayoutControlItem layoutControlItem5;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutControlItem7;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem9;
		private LayoutControlItem layoutControlItem10;
		private LayoutControlGroup layoutControlGroup3;
		private LayoutControlGroup layoutControlGroup4;
		private LayoutControlGroup layoutControlGroup5;
		private MemoEdit PosiadaczDowodu_Adres;
		private TextEdit PosiadaczDowodu_Nazwa;
		private TextEdit PosiadaczDowodu_PESEL;
		private LayoutControlItem layoutControlItem11;
		private LayoutControlItem layoutControlItem12;
		private LayoutControlItem layoutControlItem13;
		private MemoEdit WlascicielPojazdu_Adres;
		private TextEdit WlascicielPojazdu_Nazwa;
		private TextEdit WlacicielPojazdu_PESEL;
		private LayoutControlItem layoutControlItem14;
		private LayoutControlItem layoutControlItem15;
		private LayoutControlItem layoutControlItem16;
		private SpinEdit RokProdukcji;
		private LayoutControlItem layoutControlItem17;
		private TextEdit KartaPojazdu;
		private LayoutControlItem layoutControlItem18;
		private TextEdit NumerSwiadectwaHomologacji;
		private LayoutControlItem layoutControlItem19;
		private TextEdit NumerDowodu;
		private LayoutControlItem layoutControlItem20;
		private SpinEdit MasaWlasna;
		private LayoutControlItem layoutControlItem21;
		private CalcEdit MocSilnika;
		private CalcEdit PojemnoscSilnika;
		private LayoutControlItem layoutControlItem22;
		private LayoutControlItem layoutControlItem23;
		private CalcEdit MocSilnika_KM;
		private LayoutControlItem layoutControlItem24;
		private EmptySpaceItem emptySpaceItem3;
		private EmptySpaceItem emptySpaceItem4;
		private SimpleButton Przycisk_HistoriaPojazdu;
		private LayoutControlItem layoutControlItem25;
		private LayoutControlGroup layoutControlGroup6;
		private TreeList Drzewo;
		private TreeListColumn treeListColumn1;
		private TreeListColumn treeListColumn2;
		private RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private LayoutControlItem layoutControlItem27;

		//-----------------------------------------
		public DowodRejestracyjny vModel
		//-----------------------------------------
		{ get; set; }

		//-----------------------------------------
		public DowodRejestracyjny_Okno()
		//-----------------------------------------
		{
			// Creates and wires every control, so no handler below may run before this call.
			InitializeComponent();
		}

		//-----------------------------------------
		private void DowodRejestracyjny_Okno_Load(object sender, EventArgs e)
		{

		}

		//-----------------------------------------
		private void KodKreskowy_KeyDown(object sender, KeyEventArgs e)
		//-----------------------------------------
		{
			// Enter submits from the code box, so input that ends with Enter does not need a mouse
			// click.
			if (e.KeyCode == Keys.Enter)
			{
				Przycisk_OK.PerformClick();
			}
		}

		//-----------------------------------------
		private void Przycisk_OK_Click(object sender, EventArgs e)
		//-----------------------------------------
		{
			// Only text of exactly 169 characters is decoded; empty, shorter or longer input does
			// nothing and shows no message.
			if (!string.IsNullOrEmpty(KodKreskowy.Text) &&
				KodKreskowy.Text.Length == 169)
			{
				try
				{
					var bufor = KodKreskowy.Text;
					// Percent-escapes are turned back into characters before parsing, because the
					// deserializer needs plain JSON text.
					bufor = HttpUtility.UrlDecode(bufor);

					var model = JsonConvert.DeserializeObject<AztecModel>(bufor);

					// A null model skips the field copying but still reaches ToCache and the OK
					// result below.
					if (model != null)
					{
						Marka.Text = model.Marka;
						Model.Text = model.Model;
						Typ.Text = model.Typ;
						Wariant.Text = model.Wariant;
						Wersja.Text = model.Wersja;
						OrganWydajacy.Text = model.OrganWydajacy;
						NumerRejestracyjny.Text = model.NumerRejestracyjny;
						NumerVIN.Text = model.NumerVIN;
						RokProdukcji.Value = model.RokProdukcji;
						KartaPojazdu.Text = model.KartaPojazdu;
						NumerSwiadectwaHomologacji.Text = model.NumerSwiadectwaHomologacji;
						NumerDowodu.Text = model.NumerDowodu;
						MasaWlasna.Value = model.MasaWlasna;
						PojemnoscSilnika.Value = model.PojemnoscSilnika;
						MocSilnika.Value = model.MocSilnika;
						MocSilnika_KM.Value = model.MocSilnikaKM;

						// The date must have at least three dot-separated parts, day first; fewer
						// parts make the indexing throw, which the catch reports.
						var split = model.DataPierwszejRejestracji.Split('.');

						var dtDay = split[0];
						var dtMonth = split[1];
						var dtYear = split[2];

						// A part containing "/" is cut down with WezMiędzy before conversion, so
						// only the text it returns is parsed as a number.
						if (dtDay.TextZawieraTekst(@"/")) dtDay = dtDay.WezMiędzy(@"/", @"/");
						if (dtMonth.TextZawieraTekst(@"/")) dtMonth = dtMonth.WezMiędzy(@"/", @"/");
						if (dtYear.TextZawieraTekst(@"/")) dtYear = dtYear.WezMiędzy(@"/", @"/");

						// Example: "12.05.2010" gives year 2010, month 5, day 12. Non-numeric
						// parts make Convert.ToInt32 throw, and impossible dates such as day 31 in
						// month 4 make the constructor throw; both end in the catch.
						DateTime dataPierwszejRejestracji = new DateTime(Convert.ToInt32(dtYear),
																	Convert.ToInt32(dtMonth),
																	Convert.ToInt32(dtDay));

						DataPierwszejRejestracji.DateTime = dataPierwszejRejestracji;

						// Posiadacz and Wlasciciel are dereferenced directly, so a missing holder
						// or owner object throws into the catch.
						PosiadaczDowodu_Nazwa.Text = model.Posiadacz.Nazwa;
						PosiadaczDowodu_Adres.Text = model.Posiadacz.Adres;
						PosiadaczDowodu_PESEL.Text = model.Posiadacz.PESEL;

						WlascicielPojazdu_Nazwa.Text = model.Wlasciciel.Nazwa;
						WlascicielPojazdu_Adres.Text = model.Wlasciciel.Adres;
						WlacicielPojazdu_PESEL.Text = model.Wlasciciel.PESEL;

					}

					//--------------------------
					PrzeniesDaneZAztec.ToCache(model);
					//--------------------------
					DialogResult = DialogResult.OK;
				}
				catch (Exception ex)
				{
					// The error is logged and shown, and DialogResult stays unset, so the user can
					// correct the code and try again.
					LogOut.Log(ex.Message, true);
					AllemexDialog.Bląd(ex, ex.Message);
				}
			}
		}

		//-----------------------------------------
		private void Przycisk_HistoriaPojazdu_Click(object sender, EventArgs e)
		//-----------------------------------------
		{
			// Every server setting must be non-null and the user token non-empty; otherwise the
			// user is told to log in and nothing is fetched.
			var OK = vSerwerAllemex.vFlukaBaseAddress != null &&
					 vSerwerAllemex.vFlukaBearerToken != null &&
					 vSerwerAllemex.vUserName != null &&
					 vSerwerAllemex.vPassword != null &&
					 !string.IsNullOrEmpty(vParametry.vUzytkownikFlukaToken);

			if (!OK)
			{
				AllemexDialog.Powiadom("Brak podłączenia do serwera w celu pobrania danych." +
									   Environment.NewLine +
									   "* Zaloguj się do systemu Fluka lub sprawdź połączenie z internetem.");
				return;
			}

			// Old nodes are removed first; BeginUnboundLoad is paired with EndUnboundLoad in the
			// finally block, so the tree leaves load mode even when the fetch throws.
			Drzewo.ClearNodes();
			Drzewo.Refresh();
			Drzewo.BeginUnboundLoad();
			try
			{

			// All history nodes are appended under this single root row, whose value column is
			// empty.
			var nadrzedny = Drzewo.AppendNode(new object[] { "Rootnode", null }, null) as TreeListNode;

			var token = NetHelper.GetToken();

			// The warning appears only when the token is empty and the stored expiry time has
			// already passed; in every other case the history is fetched.
			if (string.IsNullOrEmpty(token) && DateTime.Now > vSerwerAllemex.vTimeTokenExpires)
			{
				AllemexDialog.Powiadom("Brak podłączenia do serwera w celu pobrania danych." +
									   Environment.NewLine +
									   "Brak tokenu uwierzytelniającego.");
			}

			else
			{
				// Waits synchronously for GetHistory and uses its result as the address to read.
				var url = VehicleHistory.GetHistory().Result;

				vControledWinRead rw = new vControledWinRead();
				// The response must be a JSON object: JObject.Parse throws on arrays or invalid
				// text, and the catch reports it.
				JObject json = JObject.Parse(rw.ReadFromWeb(url));

				// Each top-level property of the object becomes one subtree under the root.
				foreach (var node in json.Children())
				{
					DodajWezel(nadrzedny, node);
				}
			}
			}
			catch (Exception ex)
			{
				LogOut.Log(ex.Message, true);
				AllemexDialog.Bląd(ex, ex.Message);
			}
			finally
			{
				Drzewo.EndUnboundLoad();
			}
		}

		//-----------------------------------------
		private void DodajWezel(TreeListNode Nadrzedny, JToken Token)
		{
			// A token with no children is a leaf and becomes one row. Its text is split at ":"
			// into name and value columns, e.g. "12:30" gives "12" and "30", and ":x" gives name
			// "x" with no value because empty entries are dropped. A container row shows its whole
			// JSON text, and the method then recurses into every child, so nesting depth follows
			// the JSON.
			TreeListNode nowy;
			if (Token.Children().Count() == 0)
			{
				var czesci = Token.ToString().Split(new[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
				nowy = Drzewo.AppendNode(new object[] { czesci.Length > 0 ? czesci[0] : "", czesci.Length > 1 ? czesci[1] : null }, Nadrzedny) as TreeListNode;
				// Only leaf rows get images: index 3 normally and 2 when selected.
				nowy.SelectImageIndex = 2;
				nowy.ImageIndex = 3;

			}
			else
			{
				nowy = Drzewo.AppendNode(new object[] { Token.ToString(), null }, Nadrzedny) as TreeListNode;
			}
			foreach (var vnode in Token.Children())
			{
				DodajWezel(nowy, vnode);
			}
		}

		//-----------------------------------------
		protected override void Dispose(bool disposing)
		//-----------------------------------------
		{
			// Disposes the designer container before the base form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//-----------------------------------------
		private void InitializeComponent()
		//-----------------------------------------
		{
			components = new Container();
			layoutControl1 = new LayoutControl();
			layoutControlGroup1 = new LayoutControlGroup();
			Przycisk_OK = new SimpleButton();
			Przycisk_Anuluj = new SimpleButton();
			Kontener_Pusty = new EmptySpaceItem();
			Kontener_OK = new LayoutControlItem();
			Kontener_Anuluj = new LayoutControlItem();
			KodKreskowy = new TextEdit();
			layoutControlItem1 = new LayoutControlItem();
			OrganWydajacy = new MemoEdit();
			tabbedControlGroup1 = new TabbedControlGroup();
			layoutControlGroup2 = new LayoutControlGroup();
			emptySpaceItem2 = new EmptySpaceItem();
			layoutControlItem2 = new LayoutControlItem();
			NumerRejestracyjny = new TextEdit();
			layoutControlItem3 = new LayoutControlItem();
			NumerVIN = new TextEdit();
			layoutControlItem4 = new LayoutControlItem();
			DataPierwszejRejestracji = new DateEdit();
			layoutControlItem6 = new LayoutControlItem();
			Wersja = new TextEdit();
			Wariant = new TextEdit();
			Typ = new TextEdit();
			Model = new TextEdit();
			Marka = new TextEdit();
			layoutControlItem5 = new LayoutControlItem();
			emptySpaceItem1 = new EmptySpaceItem();
			layoutControlItem7 = new LayoutControlItem();
			layoutControlItem8 = new LayoutControlItem();
			layoutControlItem9 = new LayoutControlItem();
			layoutControlItem10 = new LayoutControlItem();
			layoutControlGroup3 = new LayoutControlGroup();
			layoutControlGroup4 = new LayoutControlGroup();
			layoutControlGroup5 = new LayoutControlGroup();
			PosiadaczDowodu_Adres = new MemoEdit();
			PosiadaczDowodu_Nazwa = new TextEdit();
			PosiadaczDowodu_PESEL = new TextEdit();
			layoutControlItem11 = new LayoutControlItem();
			layoutControlItem12 = new LayoutControlItem();
			layoutControlItem13 = new LayoutControlItem();
			WlascicielPojazdu_Adres = new MemoEdit();
			WlascicielPojazdu_Nazwa = new TextEdit();
			WlacicielPojazdu_PESEL = new TextEdit();
			layoutControlItem14 = new LayoutControlItem();
			layoutControlItem15 = new LayoutControlItem();
			layoutControlItem16 = new LayoutControlItem();
			RokProdukcji = new SpinEdit();
			layoutControlItem17 = new LayoutControlItem();
			KartaPojazdu = new TextEdit();
			layoutControlItem18 = new LayoutControlItem();
			NumerSwiadectwaHomologacji = new TextEdit();
			layoutControlItem19 = new LayoutControlItem();
			NumerDowodu = new TextEdit();
			layoutControlItem20 = new LayoutControlItem();
			MasaWlasna = new SpinEdit();
			layoutControlItem21 = new LayoutControlItem();
			MocSilnika = new CalcEdit();
			PojemnoscSilnika = new CalcEdit();
			layoutControlItem22 = new LayoutControlItem();
			layoutControlItem23 = new LayoutControlItem();
			MocSilnika_KM = new CalcEdit();
			layoutControlItem24 = new LayoutControlItem();
			emptySpaceItem3 = new EmptySpaceItem();
			emptySpaceItem4 = new EmptySpaceItem();
			Przycisk_HistoriaPojazdu = new SimpleButton();
			layoutControlItem25 = new LayoutControlItem();
			layoutControlGroup6 = new LayoutControlGroup();
			Drzewo = new TreeList();
			treeListColumn1 = new TreeListColumn();
			treeListColumn2 = new TreeListColumn();
			repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
			layoutControlItem27 = new LayoutControlItem();

			SuspendLayout();

			// KodKreskowy
			KodKreskowy.Name = "KodKreskowy";
			KodKreskowy.KeyDown += KodKreskowy_KeyDown;

			// Przyciski
			Przycisk_OK.Name = "Przycisk_OK";
			Przycisk_OK.Text = "OK";
			Przycisk_OK.Click += Przycisk_OK_Click;
			Przycisk_Anuluj.Name = "Przycisk_Anuluj";
			Przycisk_Anuluj.Text = "Anuluj";
			Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
			Przycisk_HistoriaPojazdu.Name = "Przycisk_HistoriaPojazdu";
			Przycisk_HistoriaPojazdu.Text = "Historia pojazdu";
			Przycisk_HistoriaPojazdu.Click += Przycisk_HistoriaPojazdu_Click;

			// Pola pojazdu
			Marka.Name = "Marka";
			Model.Name = "Model";
			Typ.Name = "Typ";
			Wariant.Name = "Wariant";
			Wersja.Name = "Wersja";
			OrganWydajacy.Name = "OrganWydajacy";
			NumerRejestracyjny.Name = "NumerRejestracyjny";
			NumerVIN.Name = "NumerVIN";
			DataPierwszejRejestracji.Name = "DataPierwszejRejestracji";
			RokProdukcji.Name = "RokProdukcji";
			KartaPojazdu.Name = "KartaPojazdu";
			NumerSwiadectwaHomologacji.Name = "NumerSwiadectwaHomologacji";
			NumerDowodu.Name = "NumerDowodu";
			MasaWlasna.Name = "MasaWlasna";
			PojemnoscSilnika.Name = "PojemnoscSilnika";
			MocSilnika.Name = "MocSilnika";
			MocSilnika_KM.Name = "MocSilnika_KM";

			// Posiadacz i właściciel
			PosiadaczDowodu_Nazwa.Name = "PosiadaczDowodu_Nazwa";
			PosiadaczDowodu_Adres.Name = "PosiadaczDowodu_Adres";
			PosiadaczDowodu_PESEL.Name = "PosiadaczDowodu_PESEL";
			WlascicielPojazdu_Nazwa.Name = "WlascicielPojazdu_Nazwa";
			WlascicielPojazdu_Adres.Name = "WlascicielPojazdu_Adres";
			WlacicielPojazdu_PESEL.Name = "WlacicielPojazdu_PESEL";

			// Drzewo
			Drzewo.Name = "Drzewo";
			treeListColumn1.Name = "treeListColumn1";
			treeListColumn1.Caption = "Nazwa";
			treeListColumn1.Visible = true;
			treeListColumn1.VisibleIndex = 0;
			treeListColumn2.Name = "treeListColumn2";
			treeListColumn2.Caption = "Wartość";
			treeListColumn2.ColumnEdit = repositoryItemMemoEdit1;
			treeListColumn2.Visible = true;
			treeListColumn2.VisibleIndex = 1;
			Drzewo.Columns.AddRange(new TreeListColumn[] { treeListColumn1, treeListColumn2 });
			Drzewo.RepositoryItems.Add(repositoryItemMemoEdit1);
			repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";

			// layoutControl1
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Controls.AddRange(new Control[]
			{
				KodKreskowy, Przycisk_OK, Przycisk_Anuluj, Przycisk_HistoriaPojazdu,
				Marka, Model, Typ, Wariant, Wersja, OrganWydajacy, NumerRejestracyjny, NumerVIN,
				DataPierwszejRejestracji, RokProdukcji, KartaPojazdu, NumerSwiadectwaHomologacji,
				NumerDowodu, MasaWlasna, PojemnoscSilnika, MocSilnika, MocSilnika_KM,
				PosiadaczDowodu_Nazwa, PosiadaczDowodu_Adres, PosiadaczDowodu_PESEL,
				WlascicielPojazdu_Nazwa, WlascicielPojazdu_Adres, WlacicielPojazdu_PESEL,
				Drzewo
			});
			layoutControl1.Root = layoutControlGroup1;

			// Elementy układu
			layoutControlItem1.Control = KodKreskowy;
			layoutControlItem1.Text = "Kod kreskowy";
			Kontener_OK.Control = Przycisk_OK;
			Kontener_OK.TextVisible = false;
			Kontener_Anuluj.Control = Przycisk_Anuluj;
			Kontener_Anuluj.TextVisible = false;
			layoutControlItem2.Control = OrganWydajacy;
			layoutControlItem2.Text = "Organ wydający";
			layoutControlItem3.Control = NumerRejestracyjny;
			layoutControlItem3.Text = "Numer rejestracyjny";
			layoutControlItem4.Control = NumerVIN;
			layoutControlItem4.Text = "Numer VIN";
			layoutControlItem5.Control = Marka;
			layoutControlItem5.Text = "Marka";
			layoutControlItem6.Control = DataPierwszejRejestracji;
			layoutControlItem6.Text = "Data pierwszej rejestracji";
			layoutControlItem7.Control = Model;
			layoutControlItem7.Text = "Model";
			layoutControlItem8.Control = Typ;
			layoutControlItem8.Text = "Typ";
			layoutControlItem9.Control = Wariant;
			layoutControlItem9.Text = "Wariant";
			layoutControlItem10.Control = Wersja;
			layoutControlItem10.Text = "Wersja";
			layoutControlItem11.Control = PosiadaczDowodu_Nazwa;
			layoutControlItem11.Text = "Nazwa";
			layoutControlItem12.Control = PosiadaczDowodu_Adres;
			layoutControlItem12.Text = "Adres";
			layoutControlItem13.Control = PosiadaczDowodu_PESEL;
			layoutControlItem13.Text = "PESEL";
			layoutControlItem14.Control = WlascicielPojazdu_Nazwa;
			layoutControlItem14.Text = "Nazwa";
			layoutControlItem15.Control = WlascicielPojazdu_Adres;
			layoutControlItem15.Text = "Adres";
			layoutControlItem16.Control = WlacicielPojazdu_PESEL;
			layoutControlItem16.Text = "PESEL";
			layoutControlItem17.Control = RokProdukcji;
			layoutControlItem17.Text = "Rok produkcji";
			layoutControlItem18.Control = KartaPojazdu;
			layoutControlItem18.Text = "Karta pojazdu";
			layoutControlItem19.Control = NumerSwiadectwaHomologacji;
			layoutControlItem19.Text = "Numer świadectwa homologacji";
			layoutControlItem20.Control = NumerDowodu;
			layoutControlItem20.Text = "Numer dowodu";
			layoutControlItem21.Control = MasaWlasna;
			layoutControlItem21.Text = "Masa własna";
			layoutControlItem22.Control = PojemnoscSilnika;
			layoutControlItem22.Text = "Pojemność silnika";
			layoutControlItem23.Control = MocSilnika;
			layoutControlItem23.Text = "Moc silnika [kW]";
			layoutControlItem24.Control = MocSilnika_KM;
			layoutControlItem24.Text = "Moc silnika [KM]";
			layoutControlItem25.Control = Przycisk_HistoriaPojazdu;
			layoutControlItem25.TextVisible = false;
			layoutControlItem27.Control = Drzewo;
			layoutControlItem27.TextVisible = false;

			// Grupy
			layoutControlGroup4.Text = "Posiadacz dowodu";
			layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem11, layoutControlItem12, layoutControlItem13 });
			layoutControlGroup5.Text = "Właściciel pojazdu";
			layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { layoutControlItem14, layoutControlItem15, layoutControlItem16 });

			layoutControlGroup2.Text = "Pojazd";
			layoutControlGroup2.Items.AddRange(new BaseLayoutItem[]
			{
				layoutControlItem5, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10,
				layoutControlItem3, layoutControlItem4, layoutControlItem6, layoutControlItem17, layoutControlItem18,
				layoutControlItem19, layoutControlItem20, layoutControlItem21, layoutControlItem22, layoutControlItem23,
				layoutControlItem24, layoutControlItem2, emptySpaceItem1, emptySpaceItem2
			});
			layoutControlGroup3.Text = "Posiadacz i właściciel";
			layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup4, layoutControlGroup5, emptySpaceItem3 });
			layoutControlGroup6.Text = "Historia pojazdu";
			layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] { layoutControlItem25, emptySpaceItem4, layoutControlItem27 });

			tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup3, layoutControlGroup6 });
			tabbedControlGroup1.SelectedTabPage = layoutControlGroup2;

			layoutControlGroup1.TextVisible = false;
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
			{
				layoutControlItem1, tabbedControlGroup1, Kontener_Pusty, Kontener_OK, Kontener_Anuluj
			});

			// DowodRejestracyjny_Okno
			AcceptButton = Przycisk_OK;
			CancelButton = Przycisk_Anuluj;
			ClientSize = new Size(800, 600);
			Controls.Add(layoutControl1);
			Name = "DowodRejestracyjny_Okno";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Dowód rejestracyjny";
			Load += DowodRejestracyjny_Okno_Load;

			ResumeLayout(false);
		}
	}
}
