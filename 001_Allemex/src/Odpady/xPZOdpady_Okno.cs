namespace Allemex.Odpady
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.Xpo;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using Allemex.Kontrahenci;
	using Allemex.Dokumenty;
	using Allemex.Narzedzia;
	using Allemex.Dodatki.Interfejs;
	using Allemex.Dodatki;

	/*  Okno wystawiania dokumentów PZ odpadów  */

	public partial class xPZOdpady_Okno : DevExpress.XtraEditors.XtraForm
	{

		#region ... Obsługa zdarzeń okna ...

		/// <summary>
		/// Po załadowaniu okna
		/// </summary>
		private void xPZOdpady_Okno_Load(object sender, EventArgs e)
		{
			// A database without PZ series gets the default one, so that documents can be numbered.
			if (PZOdpady_SeriaDokumentow.GenerujListe(xSesja).Count == 0)
				PZOdpady_SeriaDokumentow.NowaDomyslna().Save();
			cmbKontrahent.Properties.DataSource = new XPCollection<xKontrahent>(xSesja);
			cmbKontrahent.EditValue = xDokument.Kontrahent?.Oid;
			TransportujacySzukaj.Properties.DataSource = cmbKontrahent.Properties.DataSource;
			TransportujacySzukaj.EditValue = xDokument.Transportujacy?.Oid;
			cmbSeria.Properties.Items.AddRange(PZOdpady_SeriaDokumentow.GenerujListe(xSesja).ToArray());
			PZOdpady_SeriaDokumentow.Wybierz(cmbSeria, xDokument.Seria ?? PZOdpady_SeriaDokumentow.PobierzDomyslna(xSesja));
			Numer.Text = xDokument.NumerPelny;
			if (xDokument.DataWystawienia == DateTime.MinValue) xDokument.DataWystawienia = DateTime.Today;
			DataWystawienia.DateTime = xDokument.DataWystawienia;
			cmbMagazyn.Properties.Items.AddRange(new XPCollection<Magazyn>(xSesja).ToArray());
			cmbMagazyn.SelectedItem = xDokument.Magazyn ?? new XPCollection<Magazyn>(xSesja).FirstOrDefault(m => m.Domyslny);
			Komentarz.Text = xDokument.Komentarz;
			BezMagazynu.Checked = xDokument.BezMagazynu;
			TransportujeOdbierajacy.Checked = xDokument.TransportujeOdbierajacy;
			NumerRejestracyjnyPojazdu.Text = xDokument.NumerRejestracyjnyPojazdu;
			Pojazd.Text = xDokument.Pojazd;
			NazwaKierowcy.Text = xDokument.NazwaKierowcy;
			PeselKierowcy.Text = xDokument.PeselKierowcy;
			DowodKierowcy.Text = xDokument.DowodKierowcy;
			Transport_NrFaktury.Text = xDokument.Transport_NrFaktury;
			ListaPozycji.DataSource = xDokument.Pozycje;
			Pliki_Lista.DataSource = xDokument.PlikiZLokalizacji;
			Lista_Towary.DataSource = new XPCollection<Towar>(xSesja);
			new UstawDaneKontrolekPodsumowania_Odpady().Ustaw(this.xDokument, WidokListyPozycji, WidokListyPodsumowanie, null);
		}


		private void layoutControl1_HideCustomization(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Po wywołaniu okna wydruku dokumentu
		/// </summary>
		private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
		{
			// An unsaved receipt is saved first, so that the printout shows its number and totals.
			if ((xDokument.Id == 0 || xDokument.BylaModyfikowana) && !ZapiszDokument()) return;
			xDokument.Drukuj(e.Item == MenuDrukuj_Podglad, xDokument.UUID);
		}



		private void Zapisz_ItemClick(object sender, ItemClickEventArgs e)
		{
			ZapiszDokument();
		}

		#endregion ...............

		#region ... Obsługa przycisków ...

		/// <summary>
		/// Po wybraniu kontrahenta
		/// </summary>
		private void KontrahentSzukaj_EditValueChanged(object sender, EventArgs e)
		{
			xDokument.Kontrahent = cmbKontrahent.GetSelectedDataRow() as xKontrahent;
			KontrahentInfo.Text = xDokument.Kontrahent == null ? "" : xDokument.Kontrahent.Nazwa + Environment.NewLine + xDokument.Kontrahent.KodPocztowy + " " + xDokument.Kontrahent.Miasto + ", " + xDokument.Kontrahent.Ulica;
		}

		/// <summary>
		/// Po wybraniu kierowcy
		/// </summary>
		private void KierowcaSzukaj_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void LinkWybierzKierowce_OpenLink(object sender, OpenLinkEventArgs e)
		{
			DataRow xDataRow = KierowcaSzukaj.GetSelectedDataRow() as DataRow;
			if(xDataRow == null) return;

			// Przepisywanie danych kierowcy do dokumentu
			this.NazwaKierowcy.Text					= (string)	xDataRow["Nazwa"];
			this.PeselKierowcy.Text					= (string)	xDataRow["Pesel"];
			this.DowodKierowcy.Text					= (string)	xDataRow["NrDowoduTozsamosciKierowcy"];
		}


		/// <summary>
		/// Po wybraniu transportującego: the carrier picked among the contractors goes on the document.
		/// </summary>
		private void TransportujacySzukaj_EditValueChanged(object sender, EventArgs e)
		{
			xDokument.Transportujacy = TransportujacySzukaj.GetSelectedDataRow() as xKontrahent;
		}

		private void LinkWybierzTransportujacego_OpenLink(object sender, OpenLinkEventArgs e)
		{
			DataRow xDataRow = TransportujacySzukaj.GetSelectedDataRow() as DataRow;

			if ( xDataRow == null ) return;
			// The vehicle is copied from the carrier only when the carrier option is shown and the
			// receiving party does not transport.
			if ( this.TransportujeOdbierajacy.Visible == false ) return;
			if ( this.TransportujeOdbierajacy.Checked == true )return;

			// Przepisywanie danych transportującego do dokumentu
			this.NumerRejestracyjnyPojazdu.Text				= (string)xDataRow.ItemArray[3];
			this.Pojazd.Text								= (string)xDataRow.ItemArray[4];
		}

		private void LinkWybierzKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
		{
			DataRow xDataRow = cmbKontrahent.GetSelectedDataRow() as DataRow;
			if(xDataRow == null) return;

			// When the receiving party transports, the vehicle comes from the contractor's row
			// instead of the carrier's.
			if(this.TransportujeOdbierajacy.Checked == true)
			{ 
				this.NumerRejestracyjnyPojazdu.Text			= (string)xDataRow.ItemArray[3];
				this.Pojazd.Text							= (string)xDataRow.ItemArray[4];
			}
		}

		/// <summary>
		/// Stores the document: it wants a contractor and lines; the fields are taken from the
		/// window, a new document is numbered from the chosen series (GenerujNumer), the lines are
		/// repriced and take the document's warehouse and date, the totals are summed, the
		/// unit of work is committed and the lines are received in the warehouse (ZapiszMagazyn).
		/// </summary>
		public bool ZapiszDokument()
		{
			WidokListyPozycji.CloseEditor();
			if (xDokument.Kontrahent == null) { XtraMessageBox.Show("Wybierz kontrahenta dokumentu.", "Zapis dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Warning); return false; }
			if (xDokument.Pozycje.Count == 0) { XtraMessageBox.Show("Dodaj pozycje dokumentu.", "Zapis dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Warning); return false; }
			xDokument.DataWystawienia = DataWystawienia.DateTime;
			xDokument.Magazyn = cmbMagazyn.SelectedItem as Magazyn;
			xDokument.Komentarz = Komentarz.Text;
			xDokument.BezMagazynu = BezMagazynu.Checked;
			xDokument.TransportujeOdbierajacy = TransportujeOdbierajacy.Checked;
			xDokument.NumerRejestracyjnyPojazdu = NumerRejestracyjnyPojazdu.Text;
			xDokument.Pojazd = Pojazd.Text;
			xDokument.NazwaKierowcy = NazwaKierowcy.Text;
			xDokument.PeselKierowcy = PeselKierowcy.Text;
			xDokument.DowodKierowcy = DowodKierowcy.Text;
			xDokument.Transport_NrFaktury = Transport_NrFaktury.Text;
			if (string.IsNullOrEmpty(xDokument.Numer))
			{
				PZOdpady_SeriaDokumentow Seria = cmbSeria.SelectedItem as PZOdpady_SeriaDokumentow;
				xDokument.Seria_Id = Seria == null ? 0 : Seria.Id;
				PZOdpady_SeriaDokumentow.GenerujNumer(xDokument);
				// The series is read in the program's session: the document keeps the one of its own.
				xDokument.Seria = xSesja.GetObjectByKey<PZOdpady_SeriaDokumentow>(xDokument.Seria_Id);
				xDokument.DataUtworzenia = DateTime.Now;
				xDokument.UUID = Guid.NewGuid().ToString();
			}
			xDokument.DataModyfikacji = DateTime.Now;
			new Dokumenty_PrzeliczCeny().Przelicz(xDokument);
			xPZOdpadyPozycja_Okno.UstawDane_PrzychodRozchodPozycji(xDokument);
			new UstawDaneKontrolekPodsumowania_Odpady().Ustaw(this.xDokument, WidokListyPozycji, WidokListyPodsumowanie, null);
			xDokument.IloscTowaru = xDokument.Pozycje.Sum(p => p.IloscTowaru);
			xDokument.Save();
			xSesja.CommitChanges();
			// Stored (its lines have their ids), it takes its receipts in the warehouse.
			xDokument.ZapiszMagazyn();
			xSesja.CommitChanges();
			xDokument.BylaModyfikowana = false;
			Numer.Text = xDokument.NumerPelny;
			Text = "Dokument PZ odpadów " + xDokument.NumerPelny;
			return true;
		}


		private void PrzyciskZapisz_Click(object sender, EventArgs e)
		{
			ZapiszDokument();
		}


		#endregion ...............

		#region ... Tabela z pozycjami ....

		/// <summary>
		/// Po kliknięciu przycisku dodawania pozycji na liscie odpadów
		/// </summary>
		private void PrzyciskDodajPozycje_Click(object sender, EventArgs e)
		{
			xPZOdpadyPozycja xPozycja = new xPZOdpadyPozycja(xSesja) { Nowa = true, Lp = xDokument.Pozycje.Count + 1 };
			if (!EdytujPozycje(xPozycja))
				xPozycja.Delete();
		}

		/// <summary>
		/// Po kliknięciu przycisku zmiany wybranej pozycji
		/// </summary>
		private void PrzyciskModyfikujPozycje_Click(object sender, EventArgs e)
		{
			xPZOdpadyPozycja xPozycja = WidokListyPozycji.GetFocusedRow() as xPZOdpadyPozycja;
			if (xPozycja != null) EdytujPozycje(xPozycja);
		}

		/// <summary>The line in its window; OK puts it on the document, marks the document changed and sums it anew.</summary>
		private bool EdytujPozycje(xPZOdpadyPozycja xPozycja)
		{
			using (xPZOdpadyPozycja_Okno okno = new xPZOdpadyPozycja_Okno { xModel = xPozycja })
				if (okno.ShowDialog(this) != DialogResult.OK) return false;
			if (!xDokument.Pozycje.Contains(xPozycja)) xDokument.Pozycje.Add(xPozycja);
			xDokument.DataModyfikacji = DateTime.Now;
			xDokument.BylaModyfikowana = true;
			new UstawDaneKontrolekPodsumowania_Odpady().Ustaw(this.xDokument, WidokListyPozycji, WidokListyPodsumowanie, null);
			return true;
		}

		/// <summary>
		/// Po kliknięciu podwójnym na pozycji do edycji
		/// </summary>
		private void WidokListyPozycji_DoubleClick(object sender, EventArgs e)
		{
			// Jeżeli nie jest zaznaczony poprawny wiersz to przerywamy
			if ( this.WidokListyPozycji.GetFocusedRow() == null ) return;

			// A double-click reuses the modify button's handler, passing the button itself as the
			// sender.
			this.PrzyciskModyfikujPozycje_Click( this.PrzyciskModyfikujPozycje, e );
		}

		/// <summary>
		/// Po wybraniu przycisku usuwania wybranej pozycji
		/// </summary>
		private void PrzyciskUsunPozycje_Click(object sender, EventArgs e)
		{
			// Nothing happens when no item row is focused.
			xPZOdpadyPozycja xPozycja = (xPZOdpadyPozycja) WidokListyPozycji.GetRow( WidokListyPozycji.FocusedRowHandle );
			if ( xPozycja == null ) return;

			// Prośba o potwierdzenie
			System.Windows.Forms.DialogResult xWynik;

			// Wiadomość z zapytaniem
			xWynik = MessageBox.Show( "Czy na pewno chcesz usunąć wybraną pozycję z dokumentu ?", 
				"Usuwanie pozycji z dokumentu", 
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Question, 
				MessageBoxDefaultButton.Button2);
			// No is the default button, so pressing Enter in the dialog keeps the item.
			if ( xWynik == System.Windows.Forms.DialogResult.Yes )
			{
				// Poprawiamy datę aktualizacji w dokumencie
				xDokument.DataModyfikacji = DateTime.Now;

				// Usunięcie pozycji
				this.xDokument.Pozycje.Remove(xPozycja);

				xDokument.BylaModyfikowana = true;
			}
		}

		#endregion

		#region ... Dokument kasowy ...

		/// <summary>
		/// The PZ's cash payout (KW) in the KW window: the stored payout of this PZ, else a new one of
		/// its register to its contractor, over its gross value; the PZ is saved first.
		/// </summary>
		private void LinkOtworzDokumentKasowy_OpenLink(object sender, OpenLinkEventArgs e)
		{
			if ((xDokument.Id == 0 || xDokument.BylaModyfikowana) && !ZapiszDokument()) return;
			using (var okno = new Allemex.Kasa.KWOkno { Rejestr = xDokument.Kasa, DokumentZrodlowy = xDokument.Id, TypDokumentuZrodlowego = (int)TypDokumentu.PZOdpady, IdKontrahenta = xDokument.Kontrahent.Id })
			{
				Allemex.Kasa.DokumentKasowy KW = Allemex.Kasa.DokumentKasowy.ZnajdzWyplate(okno.Sesja, xDokument.Id, (int)TypDokumentu.PZOdpady);
				if (KW != null)
					okno.xModel = okno.Sesja.GetObjectByKey<Allemex.Kasa.DokumentKasowy>(KW.Id);
				okno.Kwota.Value = xDokument.WartoscBrutto;
				okno.Tytulem.Text = "Zapłata za " + xDokument.NumerPelny;
				okno.ShowDialog(this);
			}
		}

		#endregion


		#region ... Obsługa klawiatury ...

		private void xPZOdpady_Okno_KeyDown(object sender, KeyEventArgs e)
		{
			// Jeżeli wciśnięto klawisz DELETE poza edycją tabeli pozycji to usuwamy wybraną pozycję
			if (e.KeyCode == Keys.Delete)
			{
				// Delete removes the focused item only outside cell editing, so inside an editor
				// it still deletes characters.
				if (WidokListyPozycji.IsEditing == false)
				{
					this.PrzyciskUsunPozycje_Click(this.PrzyciskUsunPozycje, e);
				}
			}
			
			if ( WidokListyPozycji.IsEditing == true)
			{
				if (e.KeyCode == Keys.Enter)
				{
					// The key press is consumed so it goes no further, and the totals are
					// recalculated from the value just entered.
					e.SuppressKeyPress = true;
					e.Handled = true;
					new UstawDaneKontrolekPodsumowania_Odpady().Ustaw(this.xDokument, WidokListyPozycji, WidokListyPodsumowanie, null);
				}

				if (e.KeyCode == Keys.Escape)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					WidokListyPozycji.CloseEditor();
					// This restores the footer hidden in WidokListyPozycji_ShownEditor before the
					// totals are recalculated.
					WidokListyPozycji.OptionsView.ShowFooter = true;

					new UstawDaneKontrolekPodsumowania_Odpady().Ustaw(this.xDokument, WidokListyPozycji, WidokListyPodsumowanie, null);
				}
			}
			else
			{
				// Escape outside editing closes the window, and because DialogResult is then None
				// the close still goes through the confirmation in FormClosing.
				if (e.KeyCode == Keys.Escape)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					this.Close();
				}
			}
		}

		#endregion ................



		private void WidokListyPozycji_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			
		}

		private void cmbSposobPlatnosci_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}

		/// <summary>A new contractor, filled in its data window, becomes the document's contractor.</summary>
		private void Link_DodajKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
		{
			xKontrahent nowy = SI.DodajKontrahenta();
			if (nowy == null) return;
			cmbKontrahent.Properties.DataSource = new XPCollection<xKontrahent>(xSesja);
			cmbKontrahent.EditValue = nowy.Oid;
		}

		private void LinkPrzeliczCeny_OpenLink(object sender, OpenLinkEventArgs e)
		{
			// The order matters here: prices first, then income and outgoing amounts built from
			// them, then totals built from both.
			new Dokumenty_PrzeliczCeny().Przelicz(xDokument);
			xPZOdpadyPozycja_Okno.UstawDane_PrzychodRozchodPozycji(xDokument);
			new UstawDaneKontrolekPodsumowania_Odpady().Ustaw(this.xDokument, WidokListyPozycji, WidokListyPodsumowanie, null);
		}

		private void xPZOdpady_Okno_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only Cancel, None, Abort and No ask the user to confirm closing; any other
			// DialogResult, such as OK, closes the window without asking.
			switch (this.DialogResult)
			{
				case DialogResult.Cancel:
				case DialogResult.None:
				case DialogResult.Abort:
				case DialogResult.No:
					{
						// An open cell editor is closed first, which posts the value being typed
						// into the item before the question is shown.
						if(this.WidokListyPozycji.IsEditing == true)
						{
							this.WidokListyPozycji.CloseEditor();
						}

						object xWynik = DevExpress.XtraEditors.XtraMessageBox.Show(
							"Czy chcesz zamknąć okno dokumentu?", 
							"Zamknięcie okna", 
							MessageBoxButtons.YesNo, 
							MessageBoxIcon.Question, 
							MessageBoxDefaultButton.Button2);
						// Anything other than Yes, including closing the message box, cancels the
						// close and keeps the window open.
						if ( (DialogResult) xWynik != DialogResult.Yes)
						{
							e.Cancel = true;
						}						
						return;
					}
			}
		}

		/// <summary>The focused attached file is copied to a place the user picks.</summary>
		private void Przycisk_Pliki_Pobierz_Click(object sender, EventArgs e)
		{
			PlikiZLokalizacji xPlik = Pliki_WidokListy.GetFocusedRow() as PlikiZLokalizacji;
			if (xPlik == null) return;
			using (SaveFileDialog dialog = new SaveFileDialog { FileName = xPlik.Nazwa })
				if (dialog.ShowDialog(this) == DialogResult.OK) System.IO.File.Copy(xPlik.Lokalizacja, dialog.FileName, true);
		}

		/// <summary>A file the user picks is attached to the document by its name and location.</summary>
		private void Przycisk_Pliki_Dodaj_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				if (dialog.ShowDialog(this) != DialogResult.OK) return;
				this.xDokument.PlikiZLokalizacji.Add(new PlikiZLokalizacji(xSesja) { Nazwa = System.IO.Path.GetFileName(dialog.FileName), Lokalizacja = dialog.FileName, DataDodania = DateTime.Now });
				this.xDokument.BylaModyfikowana = true;
			}
		}

		private void Przycisk_Pliki_Usun_Click(object sender, EventArgs e)
		{
			PlikiZLokalizacji xPlik = (PlikiZLokalizacji) Pliki_WidokListy.GetFocusedRow();
			if ( xPlik == null ) return;

			// Prośba o potwierdzenie
			System.Windows.Forms.DialogResult xWynik;

			// Wiadomość z zapytaniem
			xWynik = MessageBox.Show( "Czy na pewno chcesz usunąć wybrany plik z dokumentu ?", 
				"Usuwanie pliku z dokumentu", 
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Question, 
				MessageBoxDefaultButton.Button2);
			// No is the default button, so pressing Enter in the dialog keeps the file.
			if ( xWynik == System.Windows.Forms.DialogResult.Yes )
			{
				// Usunięcie pliku
				this.xDokument.PlikiZLokalizacji.Remove(xPlik);
				this.xDokument.BylaModyfikowana = true;
			}
		}

		private void Przycisk_Dodaj_Zamowienie_Click(object sender, EventArgs e)
		{
			MenuDokument_Zamowienie_ItemClick(sender, null);
		}

		/// <summary>The number of the invoice picked (of all invoices) is the transport's invoice number.</summary>
		private void Transport_NrFaktury_Wybierz_OpenLink(object sender, OpenLinkEventArgs e)
		{
			Allemex.Faktury.FakturaVAT faktura = null;
			Obsluga.WyborSlownika(typeof(Allemex.Faktury.FakturaVAT), null, ref faktura, null, null, "Numer");
			if (faktura != null) Transport_NrFaktury.Text = faktura.Numer;
		}

		/// <summary>Each line of a goods card takes the net price agreed with the document's contractor (else the card's price); the document is counted anew.</summary>
		private void Przycisk_Cennik_Click(object sender, EventArgs e)
		{
			if (xDokument.Kontrahent == null) { XtraMessageBox.Show("Wybierz kontrahenta dokumentu.", "Cennik", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
			foreach (xPZOdpadyPozycja xPozycja in xDokument.Pozycje)
			{
				Towar towar = xSesja.GetObjectByKey<Towar>(xPozycja.Towar_Id);
				if (towar != null) xPozycja.CenaNetto = towar.ZnajdzCeneKontrahenta(xDokument.Kontrahent.Id);
			}
			xDokument.BylaModyfikowana = true;
			LinkPrzeliczCeny_OpenLink(sender, null);
		}

		/// <summary>The double-clicked goods become a new line (name, codes, unit, VAT rate, the contractor's price, processing shares), completed in the line window.</summary>
		private void WidokListy_Towary_DoubleClick(object sender, EventArgs e)
		{
			Towar towar = WidokListy_Towary.GetFocusedRow() as Towar;
			if (towar == null) return;
			xPZOdpadyPozycja xPozycja = new xPZOdpadyPozycja(xSesja)
			{
				Nowa = true, Lp = xDokument.Pozycje.Count + 1, Towar_Id = towar.Id, NazwaTowaru = towar.NazwaTowaru, KodTowaru = towar.KodTowaru, KodOdpadu = towar.KodOdpadu,
				Jednostka = string.IsNullOrEmpty(towar.Jednostka) ? "kg" : towar.Jednostka, StawkaVAT = towar.WartoscStawkiVAT, CenaNetto = xDokument.Kontrahent == null ? towar.CenaNetto : towar.ZnajdzCeneKontrahenta(xDokument.Kontrahent.Id)
			};
			xPozycja.UstawPrzetwarzanie(towar);
			if (!EdytujPozycje(xPozycja))
				xPozycja.Delete();
		}

		private void WidokListyPozycji_ShownEditor(object sender, EventArgs e)
		{
			// The footer is hidden while a cell editor is open and is shown again when editing
			// ends with Escape.
			WidokListyPozycji.OptionsView.ShowFooter = false;
		}


		private void Reselect()
		{
			this.BeginInvoke(new Action(() =>
			this.SelectNextControl(ActiveControl, true, true, true, true)));
		}

		private void Edytor_Wartosc_MouseUp(object sender, MouseEventArgs e)
		{
		}

		#region ... Dokumenty ...

		#region ... FAKTURA PRO FORMA ...

		/// <summary>The lines of a pro forma invoice (its title names it) of the document's contractor become the document's lines.</summary>
		private void MenuDokument_FPOM_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (xDokument.Kontrahent == null) { XtraMessageBox.Show("Wybierz kontrahenta dokumentu.", "Faktura pro forma", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
			var faktury = new XPCollection<Allemex.Faktury.FakturaVAT>(xSesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("Contains([TytulDokumentu], 'pro forma') And Nabywca = ?", xDokument.Kontrahent));
			Allemex.Faktury.FakturaVAT faktura = Wybierz("Faktury pro forma kontrahenta", "Numer", faktury);
			if (faktura == null) return;
			foreach (Allemex.Faktury.FakturaVATPozycja p in faktura.Pozycje)
				DodajPozycje(p.NazwaTowaru, p.KodOdpadu, p.JM, p.Ilosc, p.CenaNetto, x => { x.StawkaVAT = p.StawkaVAT; x.NazwaStawkiVAT = p.NazwaStawkiVAT; });
		}

		#endregion 

		#region ... Zamówienie ...

		/// <summary>The waste lines of an order of the document's contractor become the document's lines, each remembering its order line.</summary>
		private void MenuDokument_Zamowienie_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (xDokument.Kontrahent == null) { XtraMessageBox.Show("Wybierz kontrahenta dokumentu.", "Zamówienie", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
			var zamowienia = new XPCollection<Zamowienie>(xSesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("Kontrahent = ? And Not Anulowane", xDokument.Kontrahent));
			Zamowienie zamowienie = Wybierz("Zamówienia kontrahenta", "Numer", zamowienia);
			if (zamowienie == null) return;
			foreach (Zamowienie_Odpad p in zamowienie.Odpady)
				DodajPozycje(p.NazwaTowaru, p.KodOdpadu, p.Jednostka, p.Ilosc, p.CenaNetto, x =>
				{
					x.Zamowienie_UUID = zamowienie.UUID; x.Zamowienie_Numer = zamowienie.Numer; x.Zamowienie_Data = zamowienie.DataZgloszenia;
					x.Zamowienie_CenaNetto = p.CenaNetto; x.Zamowienie_Pozycja_UUID = p.UUID;
				});
		}

		/// <summary>The item picked in the list picker (null when cancelled or none).</summary>
		private T Wybierz<T>(string Tytul, string PoleNazwy, IEnumerable<T> Pozycje) where T : class
		{
			using (var okno = new Allemex.Kontrahenci.Interfejs.OknoWyboruZListy(Tytul, PoleNazwy, Pozycje.Cast<object>().ToArray()))
				return okno.ShowDialog(this) == DialogResult.OK ? okno.Wybrany<T>() : null;
		}

		/// <summary>A line of another document becomes a new line of this one (at its price; Dodatkowo fills what else it carries); the document is counted anew.</summary>
		private void DodajPozycje(string Nazwa, string KodOdpadu, string Jednostka, decimal Ilosc, decimal CenaNetto, Action<xPZOdpadyPozycja> Dodatkowo)
		{
			var xPozycja = new xPZOdpadyPozycja(xSesja)
			{
				Nowa = true, Lp = xDokument.Pozycje.Count + 1, NazwaTowaru = Nazwa, KodOdpadu = KodOdpadu,
				Jednostka = string.IsNullOrEmpty(Jednostka) ? "kg" : Jednostka, IloscTowaru = Ilosc, CenaNetto = CenaNetto
			};
			Dodatkowo(xPozycja);
			xDokument.Pozycje.Add(xPozycja);
			xDokument.BylaModyfikowana = true;
			LinkPrzeliczCeny_OpenLink(this, null);
		}

		#endregion

		#endregion

		#region ... Wyliczanie ilości i wartości ...

		private void WidokListyPozycji_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			xPZOdpadyPozycja xPozycja = (xPZOdpadyPozycja)this.WidokListyPozycji.GetRow(e.RowHandle);
			if (xPozycja == null) return;

			// A net price change reprices the whole document before income and outgoing amounts
			// are set, and both grids are refreshed so they show the new prices.
			if (e.Column == this.kolCenaNetto)
			{
				new Dokumenty_PrzeliczCeny().Przelicz(this.xDokument);
				this.WidokListyPozycji.RefreshData();
				this.WidokListyPodsumowanie.RefreshData();
				xPZOdpadyPozycja_Okno.UstawDane_PrzychodRozchodPozycji(this.xDokument);
			}

			// Totals are recalculated after any cell change, with the changed item passed in.
			new UstawDaneKontrolekPodsumowania_Odpady().Ustaw(this.xDokument, WidokListyPozycji, WidokListyPodsumowanie, xPozycja);

			// The quantity recount runs only when the document uses a warehouse.
			if(this.BezMagazynu.Checked == false)
			{
				// Przeliczanie ilości z kasy
				xPZOdpadyPozycja.PrzeliczIloscWDokumenciePozycyjnym_KW_OdpadyWytworzone(xDokument);
			}
		}

		private void WidokListyPozycji_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{

		}

		private void WidokListyPozycji_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{

		}

		private void WidokListyPozycji_ValidateRow(object sender, ValidateRowEventArgs e)
		{
		}

		#endregion

		private void BialaKsiega_Sprawdz_Click(object sender, EventArgs e)
		{

		}
	}
}
