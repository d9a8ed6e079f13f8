using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace Allemex.Dokumenty.ZSEiE
{
	/// <summary>
	/// What the PPS_2 reception list does: documents are added, modified and copied in the
	/// protocol editor (PPS_2_Edytor, on a unit of work of its own), deleted after confirmation,
	/// flagged, recalculated and numbered; their lines' kinds, codes and sources are brought up to
	/// date from their record cards; envelopes and the warehouse document are printed.
	/// </summary>
	public partial class PPS_2_Lista
	{
		/// <summary>The documents selected on the list (the focused one when none is selected).</summary>
		private List<PPS_2> Zaznaczone()
		{
			List<PPS_2> dokumenty = this.WidokListy.GetSelectedRows().Select(r => this.WidokListy.GetRow(r)).OfType<PPS_2>().ToList();
			if (dokumenty.Count == 0 && this.WidokListy.GetFocusedRow() is PPS_2 aktywny)
				dokumenty.Add(aktywny);
			return dokumenty;
		}

		/// <summary>Shows the document in the editor; true when it was saved.</summary>
		private bool Edytuj(Func<UnitOfWork, PPS_2> Dokument)
		{
			using (PPS_2_Edytor edytor = new PPS_2_Edytor())
			{
				edytor.Resources.ApplyResources(edytor, "$this");
				edytor.Podglad = Dokument(edytor.UnitOfWork);
				if (edytor.Podglad == null)
					return false;
				bool zapisano = edytor.ShowDialog(this) == DialogResult.OK;
				if (zapisano)
					this.Przycisk_Odswiez_ItemClick(null, null);
				return zapisano;
			}
		}

		/// <summary>Runs the action on each selected document, saves them and refreshes the list.</summary>
		private void DlaZaznaczonych(Action<PPS_2> Akcja)
		{
			List<PPS_2> dokumenty = this.Zaznaczone();
			if (dokumenty.Count == 0)
			{
				XtraMessageBox.Show("Proszę zaznaczyć dokument na liście.", "Przyjęcia odpadów PPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			foreach (PPS_2 dokument in dokumenty)
			{
				Akcja(dokument);
				dokument.Save();
			}
			this.Przycisk_Odswiez_ItemClick(null, null);
		}

		private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
			PPS_2_SeriaNumeracji.UtworzDomyslne();
			this.Edytuj(sesja => new PPS_2(sesja)
			{
				DataWystawienia = DateTime.Today,
				Seria = sesja.FindObject<PPS_2_SeriaNumeracji>(new DevExpress.Data.Filtering.BinaryOperator("Domyslna", true)),
				Nowy = true
			});
		}

		private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			PPS_2 aktywny = this.WidokListy.GetFocusedRow() as PPS_2;
			if (aktywny == null)
				return;
			this.Edytuj(sesja => sesja.GetObjectByKey<PPS_2>(aktywny.Id));
		}

		private void WidokListy_DoubleClick(object sender, EventArgs e)
		{
			this.Przycisk_Modyfikuj_ItemClick(sender, null);
		}

		private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
		{
			List<PPS_2> dokumenty = this.Zaznaczone();
			if (dokumenty.Count == 0)
				return;
			if (XtraMessageBox.Show("Czy usunąć zaznaczone dokumenty (" + dokumenty.Count + ")?", "Przyjęcia odpadów PPS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// Removing a row from Dane deletes the stored document (DeleteObjectOnRemove).
			foreach (PPS_2 dokument in dokumenty)
				this.Dane.Remove(dokument);
			this.Przycisk_Odswiez_ItemClick(null, null);
		}

		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.WidokListy.BeginUpdate();
			this.Dane.Reload();
			this.WidokListy.EndUpdate();
		}

		private void MenuUstawienia_Usun_Okno_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Close();
		}

		private void MenuUstawienia_PPS_Seria_Lista_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The protocols' series: the default one is made when missing, then edited.
			PPS_2_SeriaNumeracji.UtworzDomyslne();
			using (UnitOfWork sesja = new UnitOfWork(Konfiguracja.GeneratorSesji.NowaSesja().ObszarRoboczy))
			using (Allemex.Odpady.ZSEiE.PPS_2_SeriaNumeracji_Okno okno = new Allemex.Odpady.ZSEiE.PPS_2_SeriaNumeracji_Okno())
			{
				okno.xModel = sesja.FindObject<PPS_2_SeriaNumeracji>(new DevExpress.Data.Filtering.BinaryOperator("Domyslna", true));
				if (okno.ShowDialog(this) == DialogResult.OK)
				{
					okno.xModel.Save();
					sesja.CommitChanges();
				}
			}
		}

		private void MenuUstawienia_ResetujListe_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.WidokListy.ClearGrouping();
			this.WidokListy.ClearColumnsFilter();
			this.WidokListy.ClearSorting();
		}

		/// <summary>The lines of the selected documents in a preview: document, store, code, kind, quantity and unit.</summary>
		private void PokazRuchy(string Nazwa, Func<PPS_2, IEnumerable<string[]>> Pozycje)
		{
			List<Allemex.Narzedzia.Raporty.PodgladDaneWiersz> wiersze = new List<Allemex.Narzedzia.Raporty.PodgladDaneWiersz>();
			foreach (PPS_2 dokument in this.Zaznaczone())
				foreach (string[] pozycja in Pozycje(dokument))
				{
					Allemex.Narzedzia.Raporty.PodgladDaneWiersz wiersz = new Allemex.Narzedzia.Raporty.PodgladDaneWiersz();
					wiersz.WartosciPol.Add(dokument.Numer);
					wiersz.WartosciPol.Add(dokument.DataWystawienia.ToShortDateString());
					wiersz.WartosciPol.AddRange(pozycja);
					wiersze.Add(wiersz);
				}
			List<Allemex.Narzedzia.Raporty.PodgladDaneCechy> cechy = new[] { "Dokument", "Data", "Magazyn", "Kod odpadu", "Rodzaj", "Ilość", "Jedn." }
				.Select(c => new Allemex.Narzedzia.Raporty.PodgladDaneCechy(c)).ToList();
			using (Allemex.Narzedzia.Raporty.PodgladDanychWidok podglad = new Allemex.Narzedzia.Raporty.PodgladDanychWidok(
				new Allemex.Narzedzia.Raporty.PodgladDane(new Allemex.Narzedzia.Raporty.PodgladDaneLista { Nazwa = Nazwa }, cechy, wiersze)))
				podglad.ShowDialog(this);
		}

		private void MenuWyswietl_HistoriaMagazynu_Sprzet_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.PokazRuchy("Ruchy ilościowe magazynu sprzętu", d => d.Sprzet.Select(s => new[] { s.Magazyn?.NazwaMagazynu, s.KodOdpadu, s.RodzajOdpadu, s.Ilosc.ToString("N3"), s.Jednostka }));
		}

		private void MenuWyswietl_HistoriaMagazynu_Odpady_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.PokazRuchy("Ruchy ilościowe magazynu odpadów", d => d.Odpady.Select(o => new[] { o.Magazyn?.NazwaMagazynu, o.KodOdpadu, o.RodzajOdpadu, o.Ilosc.ToString("N3"), o.Jednostka }));
		}

		/// <summary>
		/// Envelopes addressed to the contractors of the selected documents, one page each, in the
		/// envelope's size (hundredths of an inch).
		/// </summary>
		private void DrukujKoperty(int Szerokosc, int Wysokosc)
		{
			Allemex.Kontrahenci.xKontrahent.DrukujKoperty(this, this.Zaznaczone().Select(d => d.Kontrahent).Where(k => k != null).Distinct(), Szerokosc, Wysokosc);
		}

		private void MenuDrukuj_Koperty_C5_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DrukujKoperty(902, 638);
		}

		private void MenuDrukuj_Koperty_C6_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DrukujKoperty(638, 449);
		}

		private void MenuDrukuj_Koperty_DL_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DrukujKoperty(866, 433);
		}

		private void Przycisk_DrukujMagayzynier_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The warehouse document of the focused protocol: its waste and equipment lines by
			// store, written as PDF to the PPS folder of the user's documents.
			PPS_2 dokument = this.WidokListy.GetFocusedRow() as PPS_2;
			if (dokument == null)
				return;
			XtraReport wydruk = new XtraReport();
			DetailBand pasmo = new DetailBand();
			wydruk.Bands.Add(pasmo);
			float gora = 0;
			void Wiersz(string Tekst)
			{
				pasmo.Controls.Add(new XRLabel { TopF = gora, WidthF = 650, Text = Tekst });
				gora += 25;
			}
			Wiersz("Protokół przyjęcia (dla magazyniera) " + dokument.Numer + " z dnia " + dokument.DataWystawienia.ToShortDateString());
			Wiersz("Kontrahent: " + dokument.Kontrahent?.Nazwa);
			foreach (PPS_2_Odpad odpad in dokument.Odpady)
				Wiersz(string.Join("  ", odpad.Magazyn?.NazwaMagazynu, odpad.KodOdpadu, odpad.RodzajOdpadu, odpad.Ilosc.ToString("N3"), odpad.Jednostka));
			foreach (PPS_2_Sprzet sprzet in dokument.Sprzet)
				Wiersz(string.Join("  ", sprzet.Magazyn?.NazwaMagazynu, sprzet.KodOdpadu, sprzet.RodzajOdpadu, sprzet.Ilosc.ToString("N3"), sprzet.Jednostka));
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "PPS");
			Directory.CreateDirectory(folder);
			string plik = Path.Combine(folder, string.Concat((dokument.Numer ?? dokument.Id.ToString()).Split(Path.GetInvalidFileNameChars())) + "_magazyn.pdf");
			wydruk.ExportToPdf(plik);
			XtraMessageBox.Show("Zapisano dokument magazynowy: " + plik, "Przyjęcia odpadów PPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void MenuSpecjalne_WeryfikujMagazyn_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Lists the selected documents with lines that have no store.
			List<string> bez_magazynu = new List<string>();
			foreach (PPS_2 dokument in this.Zaznaczone())
			{
				bool[] flagi = new bool[6];
				foreach (PPS_2_Odpad odpad in dokument.Odpady)
					odpad.PoprawnoscWartosci(ref flagi);
				foreach (PPS_2_Sprzet sprzet in dokument.Sprzet)
					sprzet.PoprawnoscWartosci(ref flagi);
				if (flagi[2])
					bez_magazynu.Add(dokument.Numer);
			}
			XtraMessageBox.Show(bez_magazynu.Count == 0 ? "Wszystkie pozycje mają przypisany magazyn." : "Pozycje bez magazynu w dokumentach:\r\n" + string.Join("\r\n", bez_magazynu),
				"Weryfikacja magazynu", MessageBoxButtons.OK, bez_magazynu.Count == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
		}

		private void Przycisk_UstawFlaga_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DlaZaznaczonych(d => d.Flaga = 1);
		}

		private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DlaZaznaczonych(d => d.Flaga = 0);
		}

		private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
		{
			if (e.RowHandle >= 0 && this.WidokListy.GetRow(e.RowHandle) is PPS_2 dokument && dokument.Flaga != 0)
			{
				e.Appearance.BackColor = Color.FromArgb(244, 244, 5);
				e.Appearance.ForeColor = Color.Black;
			}
		}

		private void WidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			(this.WidokListy.GetRow(e.RowHandle) as PPS_2)?.Save();
		}

		private void MenuSpecjalne_ZbiorczaKPO_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The selected documents' lines go on one shared transfer card each.
			this.DlaZaznaczonych(d =>
			{
				d.ZbiorczaKPO = true;
				d.GenerujKPO();
			});
		}

		private void MenuSpecjalne_PrzypiszSerie_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Documents without a number get the next one of their series.
			this.DlaZaznaczonych(d =>
			{
				if (string.IsNullOrEmpty(d.Numer))
					d.GenerujNumer(d);
			});
		}

		private void Przycisk_WystawKopie_ItemClick(object sender, ItemClickEventArgs e)
		{
			// A new document with today's date and the focused one's parties, series and lines.
			PPS_2 wzor = this.WidokListy.GetFocusedRow() as PPS_2;
			if (wzor == null)
				return;
			this.Edytuj(sesja =>
			{
				PPS_2 zrodlo = sesja.GetObjectByKey<PPS_2>(wzor.Id);
				PPS_2 kopia = new PPS_2(sesja)
				{
					DataWystawienia = DateTime.Today,
					Seria = zrodlo.Seria,
					Oddzial = zrodlo.Oddzial,
					Kontrahent = zrodlo.Kontrahent,
					Kontrahent_Adres = zrodlo.Kontrahent_Adres,
					Transportujacy = zrodlo.Transportujacy,
					Fakturujacy = zrodlo.Fakturujacy,
					KontrahentZbiorka = zrodlo.KontrahentZbiorka,
					Spedytor = zrodlo.Spedytor,
					MiejsceOdbioru = zrodlo.MiejsceOdbioru,
					Wystawiajacy = zrodlo.Wystawiajacy,
					ZbiorczaKPO = zrodlo.ZbiorczaKPO,
					IloscKM = zrodlo.IloscKM,
					KosztTransportu = zrodlo.KosztTransportu,
					Nowy = true
				};
				foreach (PPS_2_Odpad o in zrodlo.Odpady)
					kopia.Odpady.Add(new PPS_2_Odpad(sesja) { KEO = o.KEO, Magazyn = o.Magazyn, NazwaTowaru = o.NazwaTowaru, GrupaTowaru = o.GrupaTowaru, KodOdpadu = o.KodOdpadu, RodzajOdpadu = o.RodzajOdpadu, Ilosc = o.Ilosc, Jednostka = o.Jednostka, CenaNetto = o.CenaNetto, Bezplatnie = o.Bezplatnie, RodzajTransportu = o.RodzajTransportu, Nowa = true });
				foreach (PPS_2_Sprzet s in zrodlo.Sprzet)
					kopia.Sprzet.Add(new PPS_2_Sprzet(sesja) { KEZSEiE = s.KEZSEiE, KEO = s.KEO, Magazyn = s.Magazyn, NazwaTowaru = s.NazwaTowaru, GrupaTowaru = s.GrupaTowaru, KodOdpadu = s.KodOdpadu, RodzajOdpadu = s.RodzajOdpadu, Ilosc = s.Ilosc, IloscSztuk = s.IloscSztuk, Jednostka = s.Jednostka, ZrodloPochodzenia = s.ZrodloPochodzenia, CenaNetto = s.CenaNetto, Bezplatnie = s.Bezplatnie, RodzajTransportu = s.RodzajTransportu, Nowa = true });
				return kopia;
			});
		}

		private void Przycisk_Powiazane_GenerujZalacznikZalacznik_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The documents without an attachment get a new one, created now.
			this.DlaZaznaczonych(d =>
			{
				if (d.Zalacznik == null)
					d.Zalacznik = new Allemex.Odpady.ZSEiE.PPS_2_Zalacznik(d.Session) { DataUtworzenia = DateTime.Now, DataModyfikacji = DateTime.Now };
			});
		}

		private void MenuSpecjalne_Uaktualnij_RodzajOdpadu_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Waste lines take the kind of waste from their record card.
			this.DlaZaznaczonych(d =>
			{
				foreach (PPS_2_Odpad odpad in d.Odpady.Where(o => o.KEO != null))
				{
					odpad.RodzajOdpadu = odpad.KEO.RodzajOdpadu;
					odpad.Save();
				}
			});
		}

		private void MenuSpecjalne_UaktualnijRodzaj_KodOdpadu_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Equipment lines take the waste code and kind of their equipment record card.
			this.DlaZaznaczonych(d =>
			{
				foreach (PPS_2_Sprzet sprzet in d.Sprzet.Where(s => s.KEZSEiE != null))
				{
					sprzet.KodOdpadu = sprzet.KEZSEiE.KodOdpadu;
					sprzet.RodzajOdpadu = sprzet.KEZSEiE.RodzajOdpadu;
					sprzet.Save();
				}
			});
		}

		private void MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Equipment lines with no source recorded came in from the supplier of the reception.
			this.DlaZaznaczonych(d =>
			{
				foreach (PPS_2_Sprzet sprzet in d.Sprzet.Where(s => s.ZrodloPochodzenia == 0))
				{
					sprzet.ZrodloPochodzenia = (int)ZrodloPochodzeniaOdpadu.OdDostawcy;
					sprzet.Save();
				}
			});
		}

		private void MenuSpecjalne_PrzeliczWybraneDokumenty_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DlaZaznaczonych(d =>
			{
				d.Przelicz();
				d.Zapisz();
			});
		}
	}
}
