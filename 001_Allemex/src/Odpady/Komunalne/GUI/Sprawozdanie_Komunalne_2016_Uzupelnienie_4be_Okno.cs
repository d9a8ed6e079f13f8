/*
 * Dialog for editing one supplementary entry of the 4be kind, with fields for year, half-year,
 * waste code and mass, and no installation or process fields. The caller must set xModel_Pozycja
 * before showing it. Load fills defaults, points the code lookup at the record's session and shows
 * the current code. Save runs Bindowanie.Zapisz, then requires a positive mass and closes with OK,
 * leaving the caller to persist the record.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;


// Model odpadu z dodatkowymi kodami
using RodzajOdpadu = Allemex.Odpady.Komunalne.Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Odpad;
using Allemex.Odpady.Uniwersalne;

namespace Allemex.Odpady.Komunalne.GUI {
	public class Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Okno : XtraForm {
		private System.ComponentModel.IContainer components;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private SimpleButton PrzyciskAnuluj;
		private SimpleButton PrzyciskZapisz;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private MemoEdit RodzajInfo;
		private TextEdit KodInfo;
		private SearchLookUpEdit KodSzukaj;
		private GridView searchLookUpEdit1View;
		private LayoutControlGroup layoutControlGroup3;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem7;
		private XPCollection DaneKody;
		private GridColumn colKod;
		private GridColumn colKod2;
		private GridColumn colRodzaj;
		private EmptySpaceItem emptySpaceItem3;
		private LayoutControlGroup layoutControlGroup4;
		private CalcEdit Masa;
		private LayoutControlItem layoutControlItem8;
		private ComboBoxEdit cmbPolrocze;
		private SpinEdit Rok;
		private LayoutControlGroup layoutControlGroup5;
		private LayoutControlItem layoutControlItem10;
		private LayoutControlItem layoutControlItem11;
		private EmptySpaceItem emptySpaceItem6;

		public Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Okno() {
			InitializeComponent();
		}

		public Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_4be xModel_Pozycja { get; set; }

		/// <summary>The session the entry is edited in, given by the window that opens this one.</summary>
		public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

		public bool Nowa { get; set; }



		private void KodSzukaj_EditValueChanged(object sender, EventArgs e) {
			// Wyświetl kod odpadu
			KodInfo.Text=KodSzukaj.EditValue==null ? "" : KodSzukaj.EditValue.ToString();
		}


		private void Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Okno_Load(object sender, EventArgs e) {
			bool trybPelny=Properties.SettingsCache.Instance.TrybGUI==0;

			if (xModel_Pozycja.UlegaIndywidualizacji==null) {
				xModel_Pozycja.UlegaIndywidualizacji=false;
			}

			// StanFizyczny gets 60 only when it is unset; any existing value is kept.
			if (xModel_Pozycja.StanFizyczny==null) {
				xModel_Pozycja.StanFizyczny=60;
			}

			// Same mode switch as the 2e window: when TrybGUI is not 0, the kind and code boxes
			// are hidden.
			RodzajInfo.Visible=trybPelny;
			layoutControlItem6.Visibility=trybPelny ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;		
			KodInfo.Visible=trybPelny;		
			layoutControlItem7.Visibility=trybPelny ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			// Wczytaj dane odpadów
			Session session=xModel_Pozycja.Session;
			// The lookup reads waste codes through the record's session before the stored code is
			// selected below.
			DaneKody.Session=session;
			DaneKody.Reload();

			// Odpad
			if (xModel_Pozycja.xModelOdpadu!=null) {
				KodSzukaj.EditValue=xModel_Pozycja.xModelOdpadu.Kod;
			} else {
				KodSzukaj.EditValue="";
			}
			// Forces the code box to match the lookup even when no change event fired.
			KodSzukaj_EditValueChanged(this,e);
		}





		private void PrzyciskZapisz_Click(object sender, EventArgs e) {
			if (!Bindowanie.Zapisz(xModel_Pozycja,layoutControl1,new BaseEdit[]{KodSzukaj})) {
				return;
			}

			// Zero or a negative mass, such as 0 or -1.5, is refused and focus returns to the
			// field. This check runs only after Bindowanie.Zapisz has returned true.
			if (Masa.Value<=0) {
				XtraMessageBox.Show("Podaj masę odpadów","Komunalne");
				Masa.Focus();
				return;
			}

			DialogResult=DialogResult.OK;
			Close();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components!=null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Same code lookup as the 2e window, but the mass group holds only the Masa editor and the
		/// form has no bar manager.
		/// </summary>
		private void InitializeComponent() {
			this.components=new System.ComponentModel.Container();
			this.layoutControl1=new LayoutControl();
			this.layoutControlGroup1=new LayoutControlGroup();
			this.PrzyciskAnuluj=new SimpleButton();
			this.PrzyciskZapisz=new SimpleButton();
			this.emptySpaceItem1=new EmptySpaceItem();
			this.layoutControlItem1=new LayoutControlItem();
			this.layoutControlItem2=new LayoutControlItem();
			this.RodzajInfo=new MemoEdit();
			this.KodInfo=new TextEdit();
			this.KodSzukaj=new SearchLookUpEdit();
			this.searchLookUpEdit1View=new GridView();
			this.layoutControlGroup3=new LayoutControlGroup();
			this.layoutControlItem5=new LayoutControlItem();
			this.layoutControlItem6=new LayoutControlItem();
			this.layoutControlItem7=new LayoutControlItem();
			this.DaneKody=new XPCollection(this.components);
			this.colKod=new GridColumn();
			this.colKod2=new GridColumn();
			this.colRodzaj=new GridColumn();
			this.emptySpaceItem3=new EmptySpaceItem();
			this.layoutControlGroup4=new LayoutControlGroup();
			this.Masa=new CalcEdit();
			this.layoutControlItem8=new LayoutControlItem();
			this.cmbPolrocze=new ComboBoxEdit();
			this.Rok=new SpinEdit();
			this.layoutControlGroup5=new LayoutControlGroup();
			this.layoutControlItem10=new LayoutControlItem();
			this.layoutControlItem11=new LayoutControlItem();
			this.emptySpaceItem6=new EmptySpaceItem();
			this.layoutControl1.SuspendLayout();
			this.SuspendLayout();

			// Rok
			this.Rok.Name="Rok";
			this.Rok.Properties.IsFloatValue=false;

			// cmbPolrocze
			this.cmbPolrocze.Name="cmbPolrocze";
			this.cmbPolrocze.Properties.TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

			// DaneKody
			this.DaneKody.ObjectType=typeof(RodzajOdpadu);

			// colKod
			this.colKod.Caption="Kod";
			this.colKod.FieldName="Kod";
			this.colKod.Name="colKod";
			this.colKod.Visible=true;
			this.colKod.VisibleIndex=0;

			// colKod2
			this.colKod2.Caption="Kod 2";
			this.colKod2.FieldName="Kod2";
			this.colKod2.Name="colKod2";
			this.colKod2.Visible=true;
			this.colKod2.VisibleIndex=1;

			// colRodzaj
			this.colRodzaj.Caption="Rodzaj";
			this.colRodzaj.FieldName="Rodzaj";
			this.colRodzaj.Name="colRodzaj";
			this.colRodzaj.Visible=true;
			this.colRodzaj.VisibleIndex=2;

			// searchLookUpEdit1View
			this.searchLookUpEdit1View.Columns.AddRange(new GridColumn[] {
				this.colKod,
				this.colKod2,
				this.colRodzaj});
			this.searchLookUpEdit1View.FocusRectStyle=DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name="searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell=false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel=false;

			// KodSzukaj
			this.KodSzukaj.Name="KodSzukaj";
			this.KodSzukaj.Properties.DataSource=this.DaneKody;
			this.KodSzukaj.Properties.DisplayMember="Kod";
			this.KodSzukaj.Properties.ValueMember="Kod";
			this.KodSzukaj.Properties.PopupView=this.searchLookUpEdit1View;
			this.KodSzukaj.EditValueChanged+=new EventHandler(this.KodSzukaj_EditValueChanged);

			// RodzajInfo
			this.RodzajInfo.Name="RodzajInfo";
			this.RodzajInfo.Properties.ReadOnly=true;

			// KodInfo
			this.KodInfo.Name="KodInfo";
			this.KodInfo.Properties.ReadOnly=true;

			// Masa
			this.Masa.Name="Masa";

			// PrzyciskZapisz
			this.PrzyciskZapisz.Name="PrzyciskZapisz";
			this.PrzyciskZapisz.Text="Zapisz";
			this.PrzyciskZapisz.Click+=new EventHandler(this.PrzyciskZapisz_Click);

			// PrzyciskAnuluj
			this.PrzyciskAnuluj.DialogResult=DialogResult.Cancel;
			this.PrzyciskAnuluj.Name="PrzyciskAnuluj";
			this.PrzyciskAnuluj.Text="Anuluj";

			// layoutControl1
			this.layoutControl1.Controls.Add(this.Rok);
			this.layoutControl1.Controls.Add(this.cmbPolrocze);
			this.layoutControl1.Controls.Add(this.KodSzukaj);
			this.layoutControl1.Controls.Add(this.RodzajInfo);
			this.layoutControl1.Controls.Add(this.KodInfo);
			this.layoutControl1.Controls.Add(this.Masa);
			this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
			this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
			this.layoutControl1.Dock=DockStyle.Fill;
			this.layoutControl1.Name="layoutControl1";
			this.layoutControl1.Root=this.layoutControlGroup1;

			// layoutControlItem10
			this.layoutControlItem10.Control=this.Rok;
			this.layoutControlItem10.Name="layoutControlItem10";
			this.layoutControlItem10.Text="Rok";

			// layoutControlItem11
			this.layoutControlItem11.Control=this.cmbPolrocze;
			this.layoutControlItem11.Name="layoutControlItem11";
			this.layoutControlItem11.Text="Półrocze";

			// emptySpaceItem6
			this.emptySpaceItem6.Name="emptySpaceItem6";

			// layoutControlGroup5
			this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem10,
				this.layoutControlItem11,
				this.emptySpaceItem6});
			this.layoutControlGroup5.Name="layoutControlGroup5";
			this.layoutControlGroup5.Text="Okres sprawozdawczy";

			// layoutControlItem5
			this.layoutControlItem5.Control=this.KodSzukaj;
			this.layoutControlItem5.Name="layoutControlItem5";
			this.layoutControlItem5.Text="Kod odpadu";

			// layoutControlItem6
			this.layoutControlItem6.Control=this.RodzajInfo;
			this.layoutControlItem6.Name="layoutControlItem6";
			this.layoutControlItem6.Text="Rodzaj";

			// layoutControlItem7
			this.layoutControlItem7.Control=this.KodInfo;
			this.layoutControlItem7.Name="layoutControlItem7";
			this.layoutControlItem7.Text="Kod";

			// emptySpaceItem3
			this.emptySpaceItem3.Name="emptySpaceItem3";

			// layoutControlGroup3
			this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem5,
				this.layoutControlItem6,
				this.layoutControlItem7,
				this.emptySpaceItem3});
			this.layoutControlGroup3.Name="layoutControlGroup3";
			this.layoutControlGroup3.Text="Odpad";

			// layoutControlItem8
			this.layoutControlItem8.Control=this.Masa;
			this.layoutControlItem8.Name="layoutControlItem8";
			this.layoutControlItem8.Text="Masa [Mg]";

			// layoutControlGroup4
			this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem8});
			this.layoutControlGroup4.Name="layoutControlGroup4";
			this.layoutControlGroup4.Text="Masa";

			// emptySpaceItem1
			this.emptySpaceItem1.Name="emptySpaceItem1";

			// layoutControlItem1
			this.layoutControlItem1.Control=this.PrzyciskZapisz;
			this.layoutControlItem1.Name="layoutControlItem1";
			this.layoutControlItem1.TextVisible=false;

			// layoutControlItem2
			this.layoutControlItem2.Control=this.PrzyciskAnuluj;
			this.layoutControlItem2.Name="layoutControlItem2";
			this.layoutControlItem2.TextVisible=false;

			// layoutControlGroup1
			this.layoutControlGroup1.EnableIndentsWithoutBorders=DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible=false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlGroup5,
				this.layoutControlGroup3,
				this.layoutControlGroup4,
				this.emptySpaceItem1,
				this.layoutControlItem1,
				this.layoutControlItem2});
			this.layoutControlGroup1.Name="layoutControlGroup1";
			this.layoutControlGroup1.TextVisible=false;

			// Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Okno
			this.CancelButton=this.PrzyciskAnuluj;
			this.ClientSize=new System.Drawing.Size(600,460);
			this.Controls.Add(this.layoutControl1);
			this.Name="Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Okno";
			this.StartPosition=FormStartPosition.CenterParent;
			this.Text="Odpady komunalne - uzupełnienie";
			this.Load+=new EventHandler(this.Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Okno_Load);
			this.layoutControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
