/*
 * Lists transport WZ documents whose FlagaCentrali is false in a vertical grid and offers
 * printing. The grid stays empty until the refresh button calls PobierzDane, which opens its own
 * XPO UnitOfWork, runs the query and binds the result. Print and preview both go through Drukuj
 * after a confirmation prompt. A close started by the user also asks for confirmation.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;



namespace Allemex.Odpady {
	public class TransportWZ_Raport_Dokumenty_Okno : DevExpress.XtraEditors.XtraForm {
		private List<TransportWZ> Dokumenty = new List<TransportWZ>();

		private IContainer components = null;
		private VGridControl TransportDokumenty_Lista;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarButtonItem PrzyciskOdśwież;
		private BarSubItem MenuDrukuj;
		private BarButtonItem MenuDrukuj_Drukuj;
		private BarButtonItem MenuDrukuj_PodgladWydruku;
		private Bar bar2;
		private BarStaticItem PasekStanu_Info;

		public TransportWZ_Raport_Dokumenty_Okno() {
			InitializeComponent();
		}


		/// <summary>
		/// Rows are ordered by issue date, then by number, so documents from the same day appear in
		/// number order. DataSource is cleared first and set again only when the query returns
		/// rows, so an empty result leaves the grid unbound instead of bound to an empty list.
		/// </summary>
		private void PobierzDane() {
			Cursor = Cursors.WaitCursor;
			TransportDokumenty_Lista.DataSource = null;

			using (UnitOfWork sesja = new UnitOfWork()) {
				Dokumenty = new XPQuery<TransportWZ>(sesja).Where(x => x.FlagaCentrali == false).OrderBy(x => x.DataWystawienia).ThenBy(x => x.Numer).ToList();

				if (Dokumenty.Count > 0) {
					TransportDokumenty_Lista.DataSource = Dokumenty;
				}
			}

			Cursor = Cursors.Default;
		}



		private void PrzyciskOdśwież_ItemClick(object sender, ItemClickEventArgs e) {
			PobierzDane();
		}


		/// <summary>
		/// The printout comes from a new TransportWZ_Raport_Dokumenty component, not from this
		/// form's grid. When podglad is true the preview opens as a modal dialog; when it is false
		/// the report goes straight to the printer. Cancelling the prompt does nothing.
		/// </summary>
		private void Drukuj(bool podglad) {
			if (MessageBox.Show("Uwaga! Operacja drukowania dla dużego zbioru danych może zająć bardzo dużo czasu (ponad 10 minut).\nBardzo prawdopodobne też, że DevExpress zgłosi system komunikat o przekroczeniu limitu pamięci RAM.", "Potrzebne potwierdzenie operacji", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK) {
				ComponentPrinter RaportDrukowania = null;

				Cursor = Cursors.WaitCursor;

				RaportDrukowania = new ComponentPrinter(new TransportWZ_Raport_Dokumenty());
				RaportDrukowania.PrintingSystem.ShowPrintStatusDialog = true;
				RaportDrukowania.PrintingSystem.ShowMarginsWarning = false;

				if (podglad) {
					RaportDrukowania.PreviewForm.ShowDialog();
				} else {
					RaportDrukowania.Print();
				}

				Cursor = Cursors.Default;
			}
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e) {
			Drukuj(false);
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e) {
			Drukuj(true);
		}

		/// <summary>
		/// Only CloseReason.UserClosing is confirmed, which also covers Close() called from code.
		/// Closes for other reasons, such as Windows shutdown or an application exit, go through
		/// without asking.
		/// </summary>
		private void TransportWZ_Raport_Dokumenty_Okno_FormClosing(object sender, FormClosingEventArgs e) {
			if (e.CloseReason == CloseReason.UserClosing) {
				if (MessageBox.Show("Czy na pewno chcesz zamknąć okno?", "Potwierdź operację", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
					e.Cancel = true;
					return;
				}
			}
		}



		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new Container();
			TransportDokumenty_Lista = new VGridControl();
			PaskiNarzedzi = new BarManager(components);
			bar1 = new Bar();
			bar2 = new Bar();
			barDockControlTop = new BarDockControl();
			barDockControlBottom = new BarDockControl();
			barDockControlLeft = new BarDockControl();
			barDockControlRight = new BarDockControl();
			PrzyciskOdśwież = new BarButtonItem();
			MenuDrukuj = new BarSubItem();
			MenuDrukuj_Drukuj = new BarButtonItem();
			MenuDrukuj_PodgladWydruku = new BarButtonItem();
			PasekStanu_Info = new BarStaticItem();
			((ISupportInitialize)TransportDokumenty_Lista).BeginInit();
			((ISupportInitialize)PaskiNarzedzi).BeginInit();
			SuspendLayout();

			PaskiNarzedzi.Bars.AddRange(new Bar[] { bar1, bar2 });
			PaskiNarzedzi.DockControls.Add(barDockControlTop);
			PaskiNarzedzi.DockControls.Add(barDockControlBottom);
			PaskiNarzedzi.DockControls.Add(barDockControlLeft);
			PaskiNarzedzi.DockControls.Add(barDockControlRight);
			PaskiNarzedzi.Form = this;
			PaskiNarzedzi.Items.AddRange(new BarItem[] { PrzyciskOdśwież, MenuDrukuj, MenuDrukuj_Drukuj, MenuDrukuj_PodgladWydruku, PasekStanu_Info });
			PaskiNarzedzi.MainMenu = bar1;
			PaskiNarzedzi.StatusBar = bar2;

			bar1.BarName = "Menu";
			bar1.DockCol = 0;
			bar1.DockRow = 0;
			bar1.DockStyle = BarDockStyle.Top;
			bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(PrzyciskOdśwież), new LinkPersistInfo(MenuDrukuj) });
			bar1.OptionsBar.MultiLine = true;
			bar1.OptionsBar.UseWholeRow = true;
			bar1.Text = "Menu";

			bar2.BarName = "Pasek stanu";
			bar2.DockCol = 0;
			bar2.DockRow = 0;
			bar2.DockStyle = BarDockStyle.Bottom;
			bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(PasekStanu_Info) });
			bar2.OptionsBar.AllowQuickCustomization = false;
			bar2.OptionsBar.DrawDragBorder = false;
			bar2.OptionsBar.UseWholeRow = true;
			bar2.Text = "Pasek stanu";

			PrzyciskOdśwież.Caption = "Odśwież";
			PrzyciskOdśwież.Id = 0;
			PrzyciskOdśwież.Name = "PrzyciskOdśwież";
			PrzyciskOdśwież.ItemClick += new ItemClickEventHandler(PrzyciskOdśwież_ItemClick);

			MenuDrukuj.Caption = "Drukuj";
			MenuDrukuj.Id = 1;
			MenuDrukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MenuDrukuj_Drukuj), new LinkPersistInfo(MenuDrukuj_PodgladWydruku) });
			MenuDrukuj.Name = "MenuDrukuj";

			MenuDrukuj_Drukuj.Caption = "Drukuj";
			MenuDrukuj_Drukuj.Id = 2;
			MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
			MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(MenuDrukuj_Drukuj_ItemClick);

			MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
			MenuDrukuj_PodgladWydruku.Id = 3;
			MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
			MenuDrukuj_PodgladWydruku.ItemClick += new ItemClickEventHandler(MenuDrukuj_PodgladWydruku_ItemClick);

			PasekStanu_Info.Id = 4;
			PasekStanu_Info.Name = "PasekStanu_Info";

			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = DockStyle.Top;
			barDockControlTop.Manager = PaskiNarzedzi;

			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = DockStyle.Bottom;
			barDockControlBottom.Manager = PaskiNarzedzi;

			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = DockStyle.Left;
			barDockControlLeft.Manager = PaskiNarzedzi;

			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = DockStyle.Right;
			barDockControlRight.Manager = PaskiNarzedzi;

			TransportDokumenty_Lista.Dock = DockStyle.Fill;
			TransportDokumenty_Lista.Name = "TransportDokumenty_Lista";
			TransportDokumenty_Lista.OptionsBehavior.Editable = false;
			TransportDokumenty_Lista.TabIndex = 0;

			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(900, 600);
			Controls.Add(TransportDokumenty_Lista);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			Name = "TransportWZ_Raport_Dokumenty_Okno";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Raport dokumentów transportu WZ";
			FormClosing += new FormClosingEventHandler(TransportWZ_Raport_Dokumenty_Okno_FormClosing);

			((ISupportInitialize)TransportDokumenty_Lista).EndInit();
			((ISupportInitialize)PaskiNarzedzi).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
