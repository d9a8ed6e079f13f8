/*
 * Builds a summary grid of received and issued amounts per contractor, waste code and goods name
 * over a chosen date range, for either a hand-picked contractor list or a contractor group. The
 * radio group picks the mode: list mode fills ListaKontrahentow through a picker dialog and the
 * add and remove buttons, while group mode stores IdGrupy from a second picker. Both generators
 * start a fresh Raport and sort the contractors. They then walk each contractor's KPO sales rows,
 * find or create a row through ZnajdzPozycje and add to its totals. Finally they queue thread-pool
 * work for part of the warehouse operation ids, wait for that work and bind Raport to the result
 * grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Microsoft.Win32;

using System.Data.SQLite;
using Allemex.Dodatki;

namespace Allemex.Raporty
{
    // Poprawiono wyświetlanie obrazu poprzez dodanie rozszerzenia okna o Dispose
	public partial class RaportKPO_GrupyKontrahentow_Okno : DevExpress.XtraEditors.XtraForm
	{
		#region Zmienne i klasy

		/// <summary>
		/// One contractor of the hand-picked list. Id drives the duplicate check, removal and the
		/// SQL parameter. Nazwa drives name sorting and becomes the contractor part of each report
		/// row key.
		/// </summary>
		public class PozycjaKontrahentow
		{
			public int Id { get;set; }
			public string Nazwa { get; set; }
		}

		/// <summary>
		/// One result grid row, identified by the three text fields as ZnajdzPozycje compares them.
		/// Przyjeto sums the Item2 values of the Kolumny cell functions and WartoscPrzyjecia sums
		/// net revenue totals. Wydano and WartoscWydania sum matching XYZ operation quantities and
		/// amounts, and the amount also takes positive net totals.
		/// </summary>
		public class PozycjaRaportu
		{
			public string NazwaKontrahenta { get; set; }
			public string NazwaTowaru { get; set; }
			public string KodOdpadu { get; set; }

			public decimal Przyjeto { get; set; }
			public decimal Wydano { get; set; }
			public decimal WartoscPrzyjecia { get; set; }
			public decimal WartoscWydania { get; set; }
		}

		/// <summary>
		/// Created in the constructor and bound to Lista_Kontrahenci after each add or remove.
		/// List-mode generation reorders it in place or replaces it with a sorted copy.
		/// </summary>
		public List<PozycjaKontrahentow> ListaKontrahentow;
		/// <summary>
		/// Null until the first generation. Each generator assigns a new list before any
		/// ZnajdzPozycje call, so totals of an earlier run are not carried over.
		/// </summary>
		public List<PozycjaRaportu> Raport;

		/// <summary>
		/// Stays 0 until a group is picked, and group generation does nothing while it is not
		/// positive.
		/// </summary>
		private int IdGrupy;

		#endregion

		#region Kontrolki

		private IContainer components = null;
		private LayoutControl Kontener_Widok;
		private SimpleButton PrzyciskUsunKontrahenta;
		private SimpleButton PrzyciskDodajKontrahenta;
		private GridControl Lista_Kontrahenci;
		private GridView WidokListy_Kontrahenci;
		private GridColumn gridColumn5;
		private RadioGroup TypKontrahenta;
		private SimpleButton PrzyciskGenerujRaport;
		private DateEdit data_do;
		private DateEdit data_od;
		private GridControl Lista;
		private GridView WidokListy;
		private GridColumn KolumnaNazwaKontrahenta;
		private GridColumn KolumnaNazwaTowaru;
		private GridColumn KolumnaKodOdpadu;
		private GridColumn KolumnaPrzyjeto;
		private GridColumn KolumnaWartoscPrzyjecia;
		private GridColumn KolumnaWydano;
		private GridColumn KolumnaWartoscWydania;
		private GridView gridView2;
		private LayoutControlGroup layoutControlGroup1;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem3;
		private EmptySpaceItem emptySpaceItem2;
		private EmptySpaceItem emptySpaceItem3;
		private LayoutControlItem layoutControlItem6;
		private TabbedControlGroup Zakladki;
		private LayoutControlGroup ZakladkaRaport;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlGroup ZakladkaKontrahenci;
		private LayoutControlItem layoutControlItem7;
		private EmptySpaceItem emptySpaceItem4;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem9;
		private LayoutControlItem layoutControlItem5;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private HyperLinkEdit Link_WybierzGrupe;
		private LayoutControlGroup Grupa;
		private LayoutControlItem layoutControlItem4;
		private EmptySpaceItem emptySpaceItem6;
		private SimpleLabelItem NazwaGrupy;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarManager BarManager;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;

		#endregion

		/// <summary>
		/// The contractor list is created after the designer setup. The contractor grid gets it as
		/// data source only on the first successful add.
		/// </summary>
		public RaportKPO_GrupyKontrahentow_Okno()
		{
			InitializeComponent();
			ListaKontrahentow = new List<PozycjaKontrahentow>();
		}

		/// <summary>
		/// Linear search returning the first row whose contractor, waste code and goods name all
		/// equal the arguments, or null. Callers replace empty strings with placeholders first, so
		/// a row with an empty goods name and one named "(brak)" end up in the same row.
		/// </summary>
		private PozycjaRaportu ZnajdzPozycje(string NazwaKontrahenta, string KodOdpadu, string NazwaTowaru)
		{
			return Raport.FirstOrDefault(p => (p.NazwaKontrahenta == NazwaKontrahenta) && (p.KodOdpadu == KodOdpadu) && (p.NazwaTowaru == NazwaTowaru));
		}

		/// <summary>
		/// Attaches the shared print CreateDetail handler to the ImageLink of the first page header
		/// item in the result grid's print settings. Any failure, such as a main view of another
		/// type, no header item or a link of another type, is swallowed so the form still loads.
		/// </summary>
		private void RaportKPO_GrupyKontrahentow_Okno_Load(object sender, EventArgs e)
		{
			try
			{
				DevExpress.XtraGrid.Views.Grid.GridView wg;

				try
				{
					// The cast throws when the main view is not a GridView; wg is then null and
					// the hook is skipped.
					wg = (DevExpress.XtraGrid.Views.Grid.GridView)Lista.MainView;
				}
				catch { wg = null; }

				if (wg != null)
				{
					DevExpress.XtraPrinting.ImageLink popraw_link = (DevExpress.XtraPrinting.ImageLink)wg.PrintInfo.PageHeaderArea.InitItems[0].Link;
					if (popraw_link != null)
					{
						popraw_link.CreateDetail += new EventHandler<DevExpress.XtraPrinting.CreateAreaEventArgs>(Allemex.Wydruki.Drukowanie.CreateDetail);
					}
				}
			}
			catch { }
		}



		/// <summary>
		/// Opens the contractor picker in selection mode, starts its background loading before
		/// showing it modally, and afterwards reads the chosen number and company name. A
		/// contractor is added only with a positive number, a non-empty name and no entry of the
		/// same Id yet, so picking the same one twice leaves the list unchanged. Any exception
		/// becomes an error message.
		/// </summary>
		private void PrzyciskDodajKontrahenta_Click(object sender, EventArgs e)
		{
			try
			{
				Allemex.Raporty.ListaKontrahentow okno = new Allemex.Raporty.ListaKontrahentow();
				okno.pracuj_podczas_wybierania = true;

				Allemex.Kwerendy.WstepWczytywanieDanych((Allemex.SqlLiteKwerendy.ProgressBar)okno.progressControl1);
				okno.backgroundWorker1.RunWorkerAsync();

                Allemex.Tools.ManageForm.ShowModalNoFocusChanged(okno, null);

                // A zero or negative number or an empty name leaves the list as it is.
                if ((okno.wybrany_numer > 0) && (okno.wybrana_nazwa_firmy != ""))
				{
					if (ListaKontrahentow.FirstOrDefault(p => p.Id == okno.wybrany_numer) == null)
					{
						PozycjaKontrahentow p = new PozycjaKontrahentow();
						p.Id = okno.wybrany_numer;
						p.Nazwa = okno.wybrana_nazwa_firmy;

						Lista_Kontrahenci.BeginUpdate();
						ListaKontrahentow.Add(p);
						// Clearing and reassigning the data source makes the grid reread the List,
						// which raises no change notifications of its own. BeginUpdate and
						// EndUpdate hold repainting until both steps are done.
						Lista_Kontrahenci.DataSource = null;
						Lista_Kontrahenci.DataSource = ListaKontrahentow;
						Lista_Kontrahenci.EndUpdate();
					}
				}
			}
			catch
			{
				Allemex.ModalMessageBox.Show("Nie udało się dodać kontrahenta.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Removes only the first selected row, even when several are selected. Its Id cell is read
		/// back, matched to the list entry and removed after the user confirms, which
		/// ModalMessageBox.Show reports as true.
		/// </summary>
		private void PrzyciskUsunKontrahenta_Click(object sender, EventArgs e)
		{
			if (WidokListy_Kontrahenci.SelectedRowsCount > 0)
			{
				int[] zaznaczone = WidokListy_Kontrahenci.GetSelectedRows();
				if (zaznaczone.Length > 0)
				{
					// Convert.ToInt32 turns the boxed cell value into the Id compared below. An
					// entry that is not found leaves the list unchanged.
					int id = Convert.ToInt32(WidokListy_Kontrahenci.GetRowCellValue(zaznaczone[0], "Id"));

					PozycjaKontrahentow p = ListaKontrahentow.FirstOrDefault(q => q.Id == id);
					if (p != null)
					{
						if (Allemex.ModalMessageBox.Show("Usunąć kontrahenta '" + p.Nazwa + "'?", "Usuwanie kontrahenta z grupy", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == true)
						{
							Lista_Kontrahenci.BeginUpdate();
							ListaKontrahentow.Remove(p);
							Lista_Kontrahenci.DataSource = null;
							Lista_Kontrahenci.DataSource = ListaKontrahentow;
							Lista_Kontrahenci.EndUpdate();
						}
					}
				}
			}
		}

		/// <summary>
		/// Uses the group picker the same way as the contractor picker. On a positive number with a
		/// name it stores the group id, shows the name in the label, makes the group item visible
		/// and moves focus to the control after the link.
		/// </summary>
		private void Link_WybierzGrupe_OpenLink(object sender, OpenLinkEventArgs e)
		{
			Allemex.Raporty.ListaKontrahentow_Grupy okno = new Allemex.Raporty.ListaKontrahentow_Grupy();
			okno.pracuj_podczas_wybierania = true;

			Allemex.Kwerendy.WstepWczytywanieDanych((Allemex.SqlLiteKwerendy.ProgressBar)okno.progressControl1);
			okno.backgroundWorker1.RunWorkerAsync();

            Allemex.Tools.ManageForm.ShowModalNoFocusChanged(okno, null);

            if ((okno.wybrany_numer > 0) && (okno.wybrana_nazwa_firmy != ""))
			{
				IdGrupy = okno.wybrany_numer;

				NazwaGrupy.Text = okno.wybrana_nazwa_firmy;

				Grupa.Visibility = LayoutVisibility.Always;
				SelectNextControl(Link_WybierzGrupe, true, false, true, true);
			}
		}

		/// <summary>
		/// Group mode: reads the group's contractors with the group id written into the SQL text,
		/// reads the KPO sales rows once, then filters them per contractor in memory. An empty
		/// group gives a warning and returns before the grid is touched, so the grid keeps the
		/// earlier result. All exceptions end in one error message, with Raport left as filled so
		/// far.
		/// </summary>
		private void GenerujRaport_GrupaKontrahentow()
		{
			try
			{
				if (IdGrupy > 0)
				{
					Raport = new List<PozycjaRaportu>();
					// IdGrupy is an int, so its text adds only digits and possibly a minus sign to
					// the statement.
					string sql211 = "select k.KONTRAH_Id as Id, k.KONTRAH_Nazwa as Nazwa from KONTRAHENCI k "
								   + "inner join KONTRAHENCI_GRUPYKONTRAHENTOW gk on (k.KONTRAH_Id = gk.KONTRAH_Id) and (gk.GRUPA_id = " + IdGrupy.ToString() + ")";
					List<KontrahenciRow> k = Allemex.SqlLiteKwerendy.SQLLite_WykonajKwerendaOdczyt(sql211, true, new KontrahenciRow());

					// The revenue total column suffix, _Razem or _rasem, depends on the KPOWer002
					// setting as passed through Datowanie.DataAPIBool. Rows come ordered by the
					// first two selected columns, the document date and then the receipt date.
					string sql212 = "select k.KPO_Data_DokumentuSprzedaży as Data, k.KPO_Data_NaleznościWplywZapłaty as Data2, k.KPO_Data_NaleznościWplywZapłaty as DataPlatnosci, t.T_NazwaTowaru as Towar, k.KPO_KOD_Odpadu as KodOdpadu, "
									+ "k.KPO_Suma_Kwota_Należności_Netto as NettoNaleznosci, k.KPO_Suma_Kwota_Należności_Brutto as BruttoNaleznosci, k.KPO_Suma_Kwota_Należności_Netto_W_Walucie as NettoNaleznosciWal, k.KPO_Suma_Kwota_Należności_Brutto_W_Walucie as BruttoNaleznosciWal, "
									+ "(select KSH_KodKsh from KLASYFIKACJA_KSH kh where kh.KSH_ID = k.KPO_Kod_KSH) as KODKSH, "
									+ "k.KPO_Kwota_Należności_Netto, k.KPO_Kwota_Należności_Brutto, k.KPO_Kwota_Należności_Netto_W_Walucie, k.KPO_Kwota_Należności_Brutto_W_Walucie, "
									+ "k.KPO_Kwota_Należności_W_Walucie_PierwotnejCeny, k.KPO_Kwota_Należności_Netto_W_Walucie_PierwotnejCeny, k.KPO_Kwota_Należności_Brutto_W_Walucie_PierwotnejCeny, "
									+ "k.KPO_Kwota_Walutowa_Zapłaty, k.KPO_Kwota_Walutowa_Zapłaty2, k.KPO_Kwota_Walutowa_Zapłaty3, k.KPO_Kwota_Walutowa_Zapłaty4, "
									+ "k.KPO_Przychody_Z_Wartości_Sprzedanych_Towarów_Netto, k.KPO_Przychody_Z_Odpadów_Netto, k.KPO_Przychody_Ze_Sprzedaży_Produktów_Netto, k.KPO_Przychody_Z_usług_Netto, k.KPO_Przychody_Pozostałe_Netto, "
									+ "k.KPO_Przychod" + (Datowanie.DataAPIBool(Allemex.Opcje.Ustawienia.KPOWer002) ? "_Razem" : "_rasem") + "_Netto, "
									+ "k.KPO_Przychody_Z_Wartości_Sprzedanych_Towarów_Brutto, k.KPO_Przychody_Z_Odpadów_Brutto, k.KPO_Przychody_Ze_Sprzedaży_Produktów_Brutto, k.KPO_Przychody_Z_usług_Brutto, k.KPO_Przychody_Pozostałe_Brutto, "
									+ "k.KPO_Przychod" + (Datowanie.DataAPIBool(Allemex.Opcje.Ustawienia.KPOWer002) ? "_Razem" : "_rasem") + "_Brutto "
									+ "from KPO_SPRZEDAZ k "
									+ "inner join Towary t on t.T_id = k.KPO_Id_Towaru "
									+ "where k.KONTRAH_Id = @pKONTRAH_Id and k.KPO_Data_DokumentuSprzedaży between @pDataOd and @pDataDo "
									+ "order by 1, 2";
					List<KPO_SPRZEDAZ_Eksport> kpo_sprzedaz = Allemex.SqlLiteKwerendy.SQLLite_WykonajKwerendaOdczyt(sql212, false, new KPO_SPRZEDAZ_Eksport());

					if (k.Count == 0)
					{
						Allemex.ModalMessageBox.Show("Nie ma kontrahentów przypisanych do grupy '" + NazwaGrupy.Text + "'.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					else
					{
						// Reassigned for each contractor below; this initial empty list is not
						// used.
						List<KPO_SPRZEDAZ_Eksport> KPO_Sprzedaz_Całość = new List<KPO_SPRZEDAZ_Eksport>();

						int ile = k.Count;
						DateTime data_od = this.data_od.DateTime.Date;
						DateTime data_do = this.data_do.DateTime.Date;

						#region Sortowanie kontrahentów

						// Seeded with the count so a non-empty list gets at least one pass. With
						// SortowanieKontrahentow 0, a bubble sort by Nazwa repeats passes until
						// one makes no swap. For example, B, A, C becomes A, B, C with one swap in
						// the first pass, and the sort stops after a second pass with none. Pairs
						// with a null entry are left in place.
						int zmiany = k.Count;

						if (Allemex.Opcje.Ustawienia.SortowanieKontrahentow == 0)
						{
							while (zmiany > 0)
							{
								zmiany = 0;

								for (int i = 0; i < k.Count - 1; i++)
								{
									KontrahenciRow kom1 = k[i];
									KontrahenciRow kom2 = k[i + 1];

									if ((kom1 != null) && (kom2 != null))
										if (kom1.Nazwa.CompareTo(kom2.Nazwa) > 0)
										{
											k[i + 1] = kom1;
											k[i] = kom2;
											zmiany++;
										}
								}
							}
						}
						else
						{
							// Any other setting sorts by Id as a number; OrderBy keeps equal Ids
							// in their previous order.
							k = k.OrderBy(q => Convert.ToInt32(q.Id)).ToList();
						}

						#endregion

						#region Generowanie raportu

						// Shared with the queued workers. The lock object guards the two finish
						// counters, zlecone counts queued workers on this thread, and the wait
						// after the loop compares zlecone with wszystkie_zakonczone.
						object globalny_blokada = new object();
						int zakonczone = 0;
						int zlecone = 0;
						int wszystkie_zakonczone = 0;

						// ile was taken before sorting, and both sorts keep the count, so every
						// sorted entry is visited.
						for (int i = 0; i < ile; i++)
						{
							KontrahenciRow kk = k[i];
							if (kk != null)
							{
								// Only the last OrderBy sets the main order, by goods name.
								// Because OrderBy is stable, ties keep the order of the earlier
								// sort by payment date, and those ties in turn keep document date
								// order.
								KPO_Sprzedaz_Całość = kpo_sprzedaz.Where(q => q.KONTRAH_Id == kk.Id).OrderBy(q => q.KPO_Data_DokumentuSprzedaży).OrderBy(q => q.KPO_Data_NaleznościWplywZapłaty).OrderBy(q => q.Towar).ToList();

								// Reset per contractor; the issue block below runs for a row only
								// while no worker has raised it yet.
								zakonczone = 0;

								foreach (KPO_SPRZEDAZ_Eksport kpo in KPO_Sprzedaz_Całość)
								{
									if (kpo != null)
									{
										string NazwaTowaru = kpo.Towar;
										// Empty goods names and waste codes get placeholders
										// before the lookup so they group together; a null value
										// is not replaced.
										if (NazwaTowaru == "") NazwaTowaru = "(brak)";

										string kod_odpadu = kpo.KodOdpadu;
										if (kod_odpadu == "") kod_odpadu = "(brak kodu)";

										string nazwa_kontrahenta = kk.Nazwa;
										// An empty contractor name gets the same placeholder text
										// as an empty waste code.
										if (nazwa_kontrahenta == "") nazwa_kontrahenta = "(brak kodu)";

										// A new row goes into Raport at the end of this iteration,
										// so the next sales row with the same key finds it.
										PozycjaRaportu pr = ZnajdzPozycje(nazwa_kontrahenta, kod_odpadu, NazwaTowaru);

										if (pr == null)
										{
											pr = new PozycjaRaportu();

											pr.NazwaKontrahenta = nazwa_kontrahenta;
											pr.KodOdpadu = kod_odpadu;
											pr.NazwaTowaru = NazwaTowaru;
											pr.Przyjeto = pr.WartoscPrzyjecia = 0;
											pr.Wydano = pr.WartoscWydania = 0;
										}

										decimal ilosc_dec = 0;
										string kod_ksh = "_";
										// The value holds a date part and an optional flag
										// separated by a semicolon.
										string DataPlatnosci2 = kpo.DataPlatnosci2;
										string[] s1;

										if (Allemex.Opcje.Ustawienia.KPOWer002)
										{
											#region KPO wersja 2

											// For "x;true" the date part is "x" and the row is
											// skipped; for "x" alone or "x;false" it is counted. A
											// text with no semicolon splits into one part, which
											// gives no flag.
											s1 = DataPlatnosci2.Split(';');

											DataPlatnosci2 = s1[0];
											bool czy_pominac = (s1.Length > 1) ? s1[1] == "true" : false;

											if (czy_pominac == false)
											{
												// In version 2 an unparseable net total counts as 0
												// and the row still goes on. Version 1 below drops
												// such a row instead.
												if (!decimal.TryParse(kpo.KPO_Przychod_Razem_Netto, out ilosc_dec))
													ilosc_dec = 0;

												// Each failed TryParse sets its out value to
												// DateTime.MinValue, so the initial value never
												// survives the first TryParse. If all four texts
												// fail, the date is MinValue and falls outside any
												// range that starts later.
												DateTime tmp_data = new DateTime(1988, 5, 16);
												if (DateTime.TryParse(kpo.Data, out tmp_data) == false)
												{
													if (DateTime.TryParse(kpo.Data2, out tmp_data) == false)
													{
														if (DateTime.TryParse(DataPlatnosci2, out tmp_data) == false)
														{
															if (DateTime.TryParse(kpo.DataPlatnosci, out tmp_data) == false)
															{
															}
														}
													}
												}

												// Both ends are inclusive, but data_do is midnight
												// of the end day. A parsed date with a later time on
												// that day is therefore outside, while a date-only
												// value on that day is inside.
												if ((tmp_data >= data_od) && (tmp_data <= data_do))
												{
													// Rows whose date part equals the
													// KPO002_Przyszla_Data setting add nothing to
													// receipts.
													if(DataPlatnosci2.Equals(Allemex.Opcje.Ustawienia.KPO002_Przyszla_Data) == false)
													{
														// The net total goes to the receipt value. The
														// receipt quantity comes from the cell function
														// picked by the KSH code text, and any unlisted code
														// goes to the default branch.
														pr.WartoscPrzyjecia += ilosc_dec;

														Tuple<int, decimal> obrot = new Tuple<int, decimal>(0, 0);

														// From here ilosc_dec is 1; it is later truncated to
														// int and passed to the XYZ helper. A row that was
														// skipped or out of range keeps 0 or its net total
														// there instead.
														ilosc_dec = 1;

														switch (kpo.KODKSH)
														{
															case "_":             // Brak komórki
																obrot = Kolumny.KPO002_Komorka_0(kpo);
																break;
															case "310":       // I.1.1.1.
																obrot = Kolumny.KPO002_Komorka_1(kpo);
																break;
															case "320":       // I.1.1.2.
																obrot = Kolumny.KPO002_Komorka_2(kpo);
																break;
															case "330":       // I.1.1.3.
																obrot = Kolumny.KPO002_Komorka_3(kpo);
																break;
															case "340":       // I.1.1.4.
																obrot = Kolumny.KPO002_Komorka_4(kpo);
																break;
															case "410":       // I.1.2.1.
																obrot = Kolumny.KPO002_Komorka_5(kpo);
																break;
															case "411":       // I.1.2.1.1.
																obrot = Kolumny.KPO002_Komorka_6(kpo);
																break;
															case "412":       // I.1.2.1.2.
																obrot = Kolumny.KPO002_Komorka_7(kpo);
																break;
															case "413":       // I.1.2.1.3.
																obrot = Kolumny.KPO002_Komorka_8(kpo);
																break;
															case "414":       // I.1.2.1.4.
																obrot = Kolumny.KPO002_Komorka_9(kpo);
																break;
															case "415":       // I.1.2.1.5.
																obrot = Kolumny.KPO002_Komorka_10(kpo);
																break;
															case "416":       // I.1.2.1.6.
																obrot = Kolumny.KPO002_Komorka_11(kpo);
																break;
															case "420":       // I.1.2.2.
																obrot = Kolumny.KPO002_Komorka_12(kpo);
																break;
															case "430":       // I.1.2.3.
																obrot = Kolumny.KPO002_Komorka_13(kpo);
																break;
															case "440":       // I.1.2.4.
																obrot = Kolumny.KPO002_Komorka_14(kpo);
																break;
															case "510":       // I.1.3.1.
																obrot = Kolumny.KPO002_Komorka_15(kpo);
																break;
															case "511":       // I.1.3.1.1.
																obrot = Kolumny.KPO002_Komorka_16(kpo);
																break;
															case "512":       // I.1.3.1.2.
																obrot = Kolumny.KPO002_Komorka_17(kpo);
																break;
															case "513":       // I.1.3.1.3.
																obrot = Kolumny.KPO002_Komorka_18(kpo);
																break;
															case "514":       // I.1.3.1.4.
																obrot = Kolumny.KPO002_Komorka_19(kpo);
																break;
															case "515":       // I.1.3.1.5.
																obrot = Kolumny.KPO002_Komorka_20(kpo);
																break;
															case "520":       // I.1.3.2.
																obrot = Kolumny.KPO002_Komorka_21(kpo);
																break;
															case "530":       // I.1.3.3.
																obrot = Kolumny.KPO002_Komorka_22(kpo);
																break;
															case "540":       // I.1.3.4.
																obrot = Kolumny.KPO002_Komorka_23(kpo);
																break;
															default:
																{
																	obrot = Kolumny.KPO002_Komorka_24(kpo);
																}
																break;
														}

														pr.Przyjeto += obrot.Item2;
													}
												}
											}

											#endregion
										}
										else
										{
											#region KPO wersja 1

											// Only version 1 sets kod_ksh from the row. In version
											// 2 it stays "_", so the code exclusion in the issue
											// block matches only here.
											string co_policzyc_s = kpo.KPO_Kolumna_KPO;
											kod_ksh = kpo.KODKSH;

											s1 = DataPlatnosci2.Split(';');

											DataPlatnosci2 = s1[0];
											bool czy_pominac = (s1.Length > 1) ? s1[1] == "true" : false;

											if (czy_pominac == false)
											{
												// Version 1 adds no receipts for a row whose net
												// total does not parse.
												if (decimal.TryParse(kpo.KPO_Przychod_Razem_Netto, out ilosc_dec) == true)
												{
													string tmp_data2;
													DateTime tmp_data;

													// ZwrocDate returning 2 marks a usable text in
													// tmp_data2, which DataAPI turns into a DateTime.
													// The four sources are tried in the same order as in
													// version 2.
													if (Allemex.Datowanie.ZwrocDate(kpo.Data, out tmp_data2) == 2)
													{
														tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);
													}
													else if (Allemex.Datowanie.ZwrocDate(kpo.Data2, out tmp_data2) == 2)
													{
														tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);
													}
													else if (Allemex.Datowanie.ZwrocDate(DataPlatnosci2, out tmp_data2) == 2)
													{
														tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);
													}
													else if (Allemex.Datowanie.ZwrocDate(kpo.DataPlatnosci, out tmp_data2) == 2)
													{
														tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);
													}
													else
													{
														// When none of the four gives a date, DataAPI gets
														// the text of Datowanie.DataPolska from position 10
														// onwards.
														tmp_data = Allemex.Datowanie.DataAPI(Allemex.Datowanie.DataPolska.Substring(10));
													}

													if ((tmp_data >= data_od) && (tmp_data <= data_do))
													{
														if (DataPlatnosci2.Equals(Allemex.Opcje.Ustawienia.KPO002_Przyszla_Data) == false)
														{
															pr.WartoscPrzyjecia += ilosc_dec;

															Tuple<int, decimal> obrot = new Tuple<int, decimal>(0, 0);

															ilosc_dec = 1;

															// Version 1 has eight branches, and each cell
															// function also gets the KPO column selector and the
															// count 1.
															switch (kod_ksh)
															{
																case "_":             // Brak komórki
																	obrot = Kolumny.KPO_Komorka_0(kpo, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "310":       // I.1.1.1.
																	obrot = Kolumny.KPO_Komorka_1(kpo, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "320":       // I.1.1.2.
																	obrot = Kolumny.KPO_Komorka_2(kpo, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "330":       // I.1.1.3.
																	obrot = Kolumny.KPO_Komorka_3(kpo, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "410":       // I.1.2.1.
																	obrot = Kolumny.KPO_Komorka_4(kpo, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "420":       // I.1.2.2.
																	obrot = Kolumny.KPO_Komorka_5(kpo, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "430":       // I.1.2.3.
																	obrot = Kolumny.KPO_Komorka_6(kpo, co_policzyc_s, (int)ilosc_dec);
																	break;
																default:
																	{
																		obrot = Kolumny.KPO_Komorka_7(kpo, co_policzyc_s, (int)ilosc_dec);
																	}
																	break;
															}

															pr.Przyjeto += obrot.Item2;
														}
													}
												}
											}

											#endregion
										}

										if (zakonczone == 0)
										{
											// A positive net total adds to the issue value except
											// for KSH codes 360, 361 and 350. Zero, negative or
											// unparseable totals add nothing.
											if ((kod_ksh != "360") && (kod_ksh != "361") && (kod_ksh != "350"))
											{
												decimal wynik;
												if(decimal.TryParse(kpo.KPO_Przychod_Razem_Netto, out wynik) == true)
													if (wynik > 0)
													{
														pr.WartoscWydania += wynik;
													}
											}

											#region Pobieranie danych z XYZ

											// Each non-empty numeric id is split by its remainder
											// modulo 7. Remainder 2 goes once into the list for
											// the worker, and any other id is fetched and counted
											// right here. For "9;16;5;9", 9 and 16 are deferred, 5
											// is fetched now and the second 9 is dropped as a
											// duplicate.
											string[] ids = kpo.KPO_ID_Z_KARTOTEKI.Split(';');
											List<double> pozycje = new List<double>();

											// Both limits must be positive; otherwise no id is
											// fetched and no worker is queued, so the final wait
											// does not include this row.
											if ((Allemex.Opcje.Ustawienia.LimitCzasuNaPobranieDanychZAPI > 0) && (Allemex.Opcje.Ustawienia.OczekiwanieNaDaneOdAPI > 0))
											{
												foreach (string id in ids)
												{
													if (id != "")
													{
														decimal nr;
														if (decimal.TryParse(id, out nr) == true)
														{
															if ((nr % 7) == 2)
															{
																if (!pozycje.Contains(Convert.ToDouble(nr)))
																	pozycje.Add(Convert.ToDouble(nr));
															}
															else
															{
																Xyz_DaneOperacjiMagazynowej dom = Allemex.UslugiSql32.KPX.XYZ_PobierzOperacjeMagazynowa(Convert.ToDouble(nr));
																if (dom != null)
																{
																	double pom1 = 0;
																	double pom2 = 0;

																	DateTime pom3 = new DateTime(1988, 5, 16);

																	// The helper fills pom1, pom2 and pom3 through ref,
																	// and the operation is considered only when the
																	// helper returns true.
																	if (Allemex.OperacjeNaDacieZXYZ.DodajIloscIKwoteDoKpx_Prezentacja2(dom, ref pom1, ref pom2, ref pom3, "", (int)ilosc_dec) == true)
																	{
																		string tmp_data2 = "";
																		DateTime tmp_data;

																		// The range check uses the first of January of
																		// pom3's year, not pom3 itself. An operation
																		// therefore counts only when that day lies between
																		// data_od and data_do.
																		if (Allemex.Datowanie.ZwrocDate("01-01-" + pom3.Year.ToString(), out tmp_data2) == 2)
																		{
																			tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);

																			if ((tmp_data >= data_od) && (tmp_data <= data_do))
																			{
																				double ilosc, kwota;
																				// An unparseable quantity or amount counts as 0.
																				// Both are rounded to six places and added, sign
																				// kept, only when their absolute values equal those
																				// of pom1 and pom2 exactly.
																				if (double.TryParse(dom.Ilosc, out ilosc) == false)
																					ilosc = 0;
																				if (double.TryParse(dom.Kwota, out kwota) == false)
																					kwota = 0;

																				ilosc = Math.Round(ilosc, 6);
																				kwota = Math.Round(kwota, 6);

																				if(Math.Abs(ilosc) == Math.Abs(pom1))
																					if(Math.Abs(kwota) == Math.Abs(pom2))
																					{
																						pr.Wydano += Convert.ToDecimal(ilosc);
																						pr.WartoscWydania += Convert.ToDecimal(kwota);
																					}
																			}
																		}
																	}
																}
															}
														}
													}
												}

												// Integer delay between deferred fetches: the time
												// limit split over the deferred ids, capped at the
												// wait setting. With limit 10000, four ids and wait
												// 1000, 10000/4 = 2500 is capped to 1000; with one
												// id and wait 5000, 10000 is capped to 5000.
												int przerwa_w_ms = (pozycje.Count > 0) ? Allemex.Opcje.Ustawienia.LimitCzasuNaPobranieDanychZAPI / pozycje.Count : Allemex.Opcje.Ustawienia.OczekiwanieNaDaneOdAPI;
												if (przerwa_w_ms > Allemex.Opcje.Ustawienia.OczekiwanieNaDaneOdAPI)
													przerwa_w_ms = Allemex.Opcje.Ustawienia.OczekiwanieNaDaneOdAPI;

												// Counted on this thread before queueing, so the
												// wait loop cannot see the worker finish before it
												// was counted.
												zlecone++;
												// The delegate captures this iteration's pr,
												// pozycje, delay and ilosc_dec, all declared inside
												// the loop body, so each worker has its own row and
												// ids. It repeats the inline fetch and checks for
												// each deferred id and adds to the same row.
												System.Threading.ThreadPool.QueueUserWorkItem(delegate
												{
													foreach (double id in pozycje)
													{
														Xyz_DaneOperacjiMagazynowej dom = Allemex.UslugiSql32.KPX.XYZ_PobierzOperacjeMagazynowa(id);
														if (dom != null)
														{
															double pom1 = 0;
															double pom2 = 0;

															DateTime pom3 = new DateTime(1988, 5, 16);

															if (Allemex.OperacjeNaDacieZXYZ.DodajIloscIKwoteDoKpx_Prezentacja2(dom, ref pom1, ref pom2, ref pom3, "", (int)ilosc_dec)==true)
															{
																string tmp_data2 = "";
																DateTime tmp_data;

																if (Allemex.Datowanie.ZwrocDate("01-01-" + pom3.Year.ToString(), out tmp_data2) == 2)
																{
																	tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);

																	if ((tmp_data >= data_od) && (tmp_data <= data_do))
																	{
																		double ilosc, kwota;
																		if (double.TryParse(dom.Ilosc, out ilosc) == false)
																			ilosc = 0;
																		if (double.TryParse(dom.Kwota, out kwota) == false)
																			kwota = 0;

																		ilosc = Math.Round(ilosc, 6);
																		kwota = Math.Round(kwota, 6);

																		if (Math.Abs(ilosc) == Math.Abs(pom1))
																			if (Math.Abs(kwota) == Math.Abs(pom2))
																			{
																				pr.Wydano += Convert.ToDecimal(ilosc);
																				pr.WartoscWydania += Convert.ToDecimal(kwota);
																			}
																	}
																}
															}

															// The pause follows only a fetch that returned an
															// operation; a null result moves on at once.
															System.Threading.Thread.Sleep(przerwa_w_ms);
														}
													}


													// Raised under the lock once all ids are done.
													// zakonczone gates the issue step of the current
													// contractor, and wszystkie_zakonczone feeds the
													// final wait.
													lock (globalny_blokada)
													{
														zakonczone++;
														wszystkie_zakonczone++;
													}

												});
											}

											#endregion
										}

										// List.Contains compares references here, since
										// PozycjaRaportu has no Equals of its own, so a row found
										// by ZnajdzPozycje is not added twice.
										if (!Raport.Contains(pr))
											Raport.Add(pr);
									}
								}
							}
							else
							{
								// The shown number is the 1-based position in the sorted list.
								Allemex.ModalMessageBox.Show("Pozycja kontrahenta nr " + (i + 1).ToString() + " była pusta i została pominięta.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}

						// Blocks the UI thread, polling every 50 ms, until as many workers have
						// finished as were queued, so the grid is bound only after their
						// additions. Volatile.Read makes each check see the workers' latest count.
						while (System.Threading.Volatile.Read(ref wszystkie_zakonczone) < zlecone)
						{
							System.Threading.Thread.Sleep(50);
						}

						#endregion

						// Rebinding through null makes the grid take the new list.
						Lista.BeginUpdate();
						Lista.DataSource = null;
						Lista.DataSource = Raport;
						Lista.EndUpdate();
					}
				}
			}
			catch (Exception c)
			{
				Allemex.ModalMessageBox.Show("Nie udało się wygenerować raportu.\n" + c.Message, "Raport", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// List mode: for each contractor in ListaKontrahentow, runs one parameterised query on
		/// Connection and loads its rows into a DataTable. It then applies the same receipt and
		/// issue rules as group mode, reading fields by column name and calling the DataRow
		/// overloads of the Kolumny functions. Each contractor's workers are waited for before the
		/// next contractor starts. An empty list does nothing, and any exception ends in one error
		/// message.
		/// </summary>
		private void GenerujRaport_ListaKontrahentow()
		{
			try
			{
				if (ListaKontrahentow.Count > 0)
				{
					#region Zmienne

					// A fresh list means lookups start empty on each run.
					Raport = new List<PozycjaRaportu>();

					#endregion

					#region Pobieranie danych

					SQLiteCommand cmd;

					// Same columns as in group mode, but the revenue total suffix is chosen by
					// comparing the date DataAPI reads from the first ten characters of DataPolska
					// with a fixed cutoff date.
					string SQL1 = "select k.KPO_Data_DokumentuSprzedaży as Data, k.KPO_Data_NaleznościWplywZapłaty as Data2, k.KPO_Data_NaleznościWplywZapłaty as DataPlatnosci, t.T_NazwaTowaru as Towar, k.KPO_KOD_Odpadu as KodOdpadu, "
								+ "k.KPO_Suma_Kwota_Należności_Netto as NettoNaleznosci, k.KPO_Suma_Kwota_Należności_Brutto as BruttoNaleznosci, k.KPO_Suma_Kwota_Należności_Netto_W_Walucie as NettoNaleznosciWal, k.KPO_Suma_Kwota_Należności_Brutto_W_Walucie as BruttoNaleznosciWal, "
								+ "(select KSH_KodKsh from KLASYFIKACJA_KSH kh where kh.KSH_ID = k.KPO_Kod_KSH) as KODKSH, "
								+ "k.KPO_Kwota_Należności_Netto, k.KPO_Kwota_Należności_Brutto, k.KPO_Kwota_Należności_Netto_W_Walucie, k.KPO_Kwota_Należności_Brutto_W_Walucie, "
								+ "k.KPO_Kwota_Należności_W_Walucie_PierwotnejCeny, k.KPO_Kwota_Należności_Netto_W_Walucie_PierwotnejCeny, k.KPO_Kwota_Należności_Brutto_W_Walucie_PierwotnejCeny, "
								+ "k.KPO_Kwota_Walutowa_Zapłaty, k.KPO_Kwota_Walutowa_Zapłaty2, k.KPO_Kwota_Walutowa_Zapłaty3, k.KPO_Kwota_Walutowa_Zapłaty4, "
								+ "k.KPO_Przychody_Z_Wartości_Sprzedanych_Towarów_Netto, k.KPO_Przychody_Z_Odpadów_Netto, k.KPO_Przychody_Ze_Sprzedaży_Produktów_Netto, k.KPO_Przychody_Z_usług_Netto, k.KPO_Przychody_Pozostałe_Netto, "
								+ "k.KPO_Przychod" + (Allemex.Datowanie.DataAPI(Allemex.Datowanie.DataPolska.Substring(0, 10)) >= Allemex.Datowanie.DataAPI("31-12-2022") ? "_Razem" : "_rasem") + "_Netto, "
								+ "k.KPO_Przychody_Z_Wartości_Sprzedanych_Towarów_Brutto, k.KPO_Przychody_Z_Odpadów_Brutto, k.KPO_Przychody_Ze_Sprzedaży_Produktów_Brutto, k.KPO_Przychody_Z_usług_Brutto, k.KPO_Przychody_Pozostałe_Brutto, "
								+ "k.KPO_Przychod" + (Allemex.Datowanie.DataAPI(Allemex.Datowanie.DataPolska.Substring(0, 10)) >= Allemex.Datowanie.DataAPI("31-12-2022") ? "_Razem" : "_rasem") + "_Brutto "
								+ "from KPO_SPRZEDAZ k "
								+ "inner join Towary t on t.T_id = k.KPO_Id_Towaru "
								+ "where k.KONTRAH_Id = @pKONTRAH_Id and k.KPO_Data_DokumentuSprzedaży between @pDataOd and @pDataDo "
								+ "order by 1, 2 ";

					#endregion

					#region Sortowanie kontrahentów

					// Same sort as in group mode, applied to ListaKontrahentow itself. The name
					// sort reorders the list the contractor grid is bound to. The Id sort replaces
					// the field with a new list and leaves the grid on the previous list object
					// until the next add or remove rebinds it.
					int zmiany = ListaKontrahentow.Count;

					if(Allemex.Opcje.Ustawienia.SortowanieKontrahentow == 0)
					{	
						while (zmiany > 0)
						{
							zmiany = 0;

							for (int i = 0; i < ListaKontrahentow.Count - 1; i++)
							{
								PozycjaKontrahentow kom1 = ListaKontrahentow[i];
								PozycjaKontrahentow kom2 = ListaKontrahentow[i + 1];

								if ((kom1 != null) && (kom2 != null))
									if (kom1.Nazwa.CompareTo(kom2.Nazwa) > 0)
									{
										ListaKontrahentow[i + 1] = kom1;
										ListaKontrahentow[i] = kom2;
										zmiany++;
									}
							}
						}
					}
					else
					{
						ListaKontrahentow = ListaKontrahentow.OrderBy(q => Convert.ToInt32(q.Id)).ToList();
					}

					#endregion

					#region Generowanie raportu

					// max equals the non-zero count checked above and is not changed, so the check
					// inside the loop passes for every contractor.
					int max = ListaKontrahentow.Count;

					foreach (PozycjaKontrahentow kk in ListaKontrahentow)
					{
						if (max > 0)
						{
							#region Generowanie kolejnego elementu raportu

							// A new command per contractor, with its Id as a parameter. The date
							// range goes in as yyyy-MM-dd text, and BETWEEN includes both ends.
							cmd = Connection.CreateCommand();

							DataTable test = new DataTable();

							cmd.CommandText = SQL1;
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("pKONTRAH_Id", kk.Id);


							DateTime data_od = this.data_od.DateTime.Date;
							DateTime data_do = this.data_do.DateTime.Date;

							cmd.Parameters.AddWithValue("pDataOd", data_od.ToString("yyyy-MM-dd"));
							cmd.Parameters.AddWithValue("pDataDo", data_do.ToString("yyyy-MM-dd"));

							// Per-contractor counters: workers of this contractor raise
							// zakonczone, and the wait after the reader block holds the loop until
							// it reaches zlecone.
							int zakonczone = 0;
							int zlecone = 0;
							object globalny_blokada = new object();

							using (System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader())
							{
								// Load reads every row into the table before the reader is
								// disposed at the end of the using block.
								test.Load(reader);

								#region Grupowanie i dodawanie do pozycji raportu

								// Counts rows handled for this contractor; the issue step runs
								// only for the first one.
								int wykonane_zadania = 0;

								// Here the limits guard the whole row loop, so with either limit
								// at 0 a contractor adds no rows at all. Group mode skips only the
								// XYZ fetch in that case.
								if ((Allemex.Opcje.Ustawienia.LimitCzasuNaPobranieDanychZAPI > 0) && (Allemex.Opcje.Ustawienia.OczekiwanieNaDaneOdAPI > 0))
								{
									foreach (DataRow dr in test.Rows)
									{
										string NazwaTowaru = Convert.ToString(dr["Towar"]);
										if (NazwaTowaru == "") NazwaTowaru = "(brak)";

										string kod_odpadu = Convert.ToString(dr["KodOdpadu"]);
										if (kod_odpadu == "") kod_odpadu = "(brak kodu)";

										string nazwa_kontrahenta = kk.Nazwa;
										if (nazwa_kontrahenta == "") nazwa_kontrahenta = "(brak kodu)";

										PozycjaRaportu pr = ZnajdzPozycje(nazwa_kontrahenta, kod_odpadu, NazwaTowaru);

										if (pr == null)
										{
											pr = new PozycjaRaportu();

											pr.NazwaKontrahenta = nazwa_kontrahenta;
											pr.KodOdpadu = kod_odpadu;
											pr.NazwaTowaru = NazwaTowaru;
											pr.Przyjeto = pr.WartoscPrzyjecia = 0;
											pr.Wydano = pr.WartoscWydania = 0;
										}

										decimal ilosc_dec = 0;
										string kod_ksh = "_";
										// Read only when the result has a DataPlatnosci2 column.
										// Otherwise it is empty text, which splits into one empty
										// part, so the skip flag is false.
										string DataPlatnosci2 = test.Columns.Contains("DataPlatnosci2") ? dr["DataPlatnosci2"].ToString() : "";
										string[] s1;

										if (Allemex.Opcje.Ustawienia.KPOWer002)
										{
											#region KPO wersja 2

											s1 = DataPlatnosci2.Split(';');

											DataPlatnosci2 = s1[0];
											bool czy_pominac = (s1.Length > 1) ? s1[1] == "true" : false;

											if (czy_pominac == false)
											{
												// As in group mode version 2, an unparseable total
												// counts as 0 and the row goes on.
												if (!decimal.TryParse(dr["KPO_Przychod_Razem_Netto"].ToString(), out ilosc_dec))
													ilosc_dec = 0;

												DateTime tmp_data = new DateTime(1988, 5, 16);
												// Same fallback chain and MinValue outcome as in
												// group mode.
												if (DateTime.TryParse(dr["Data"].ToString(), out tmp_data) == false)
												{
													if (DateTime.TryParse(dr["Data2"].ToString(), out tmp_data) == false)
													{
														if (DateTime.TryParse(DataPlatnosci2, out tmp_data) == false)
														{
															if (DateTime.TryParse(dr["DataPlatnosci"].ToString(), out tmp_data) == false)
															{
															}
														}
													}
												}

												if ((tmp_data >= data_od) && (tmp_data <= data_do))
												{
													if(DataPlatnosci2.Equals(Allemex.Opcje.Ustawienia.KPO002_Przyszla_Data) == false)
													{
														pr.WartoscPrzyjecia += ilosc_dec;

														Tuple<int, decimal> obrot = new Tuple<int, decimal>(0, 0);

														ilosc_dec = 1;

														switch (dr["KODKSH"].ToString())
														{
															case "_":             // Brak komórki
																obrot = Kolumny.KPO002_Komorka_0(dr);
																break;
															case "310":       // I.1.1.1.
																obrot = Kolumny.KPO002_Komorka_1(dr);
																break;
															case "320":       // I.1.1.2.
																obrot = Kolumny.KPO002_Komorka_2(dr);
																break;
															case "330":       // I.1.1.3.
																obrot = Kolumny.KPO002_Komorka_3(dr);
																break;
															case "340":       // I.1.1.4.
																obrot = Kolumny.KPO002_Komorka_4(dr);
																break;
															case "410":       // I.1.2.1.
																obrot = Kolumny.KPO002_Komorka_5(dr);
																break;
															case "411":       // I.1.2.1.1.
																obrot = Kolumny.KPO002_Komorka_6(dr);
																break;
															case "412":       // I.1.2.1.2.
																obrot = Kolumny.KPO002_Komorka_7(dr);
																break;
															case "413":       // I.1.2.1.3.
																obrot = Kolumny.KPO002_Komorka_8(dr);
																break;
															case "414":       // I.1.2.1.4.
																obrot = Kolumny.KPO002_Komorka_9(dr);
																break;
															case "415":       // I.1.2.1.5.
																obrot = Kolumny.KPO002_Komorka_10(dr);
																break;
															case "416":       // I.1.2.1.6.
																obrot = Kolumny.KPO002_Komorka_11(dr);
																break;
															case "420":       // I.1.2.2.
																obrot = Kolumny.KPO002_Komorka_12(dr);
																break;
															case "430":       // I.1.2.3.
																obrot = Kolumny.KPO002_Komorka_13(dr);
																break;
															case "440":       // I.1.2.4.
																obrot = Kolumny.KPO002_Komorka_14(dr);
																break;
															case "510":       // I.1.3.1.
																obrot = Kolumny.KPO002_Komorka_15(dr);
																break;
															case "511":       // I.1.3.1.1.
																obrot = Kolumny.KPO002_Komorka_16(dr);
																break;
															case "512":       // I.1.3.1.2.
																obrot = Kolumny.KPO002_Komorka_17(dr);
																break;
															case "513":       // I.1.3.1.3.
																obrot = Kolumny.KPO002_Komorka_18(dr);
																break;
															case "514":       // I.1.3.1.4.
																obrot = Kolumny.KPO002_Komorka_19(dr);
																break;
															case "515":       // I.1.3.1.5.
																obrot = Kolumny.KPO002_Komorka_20(dr);
																break;
															case "520":       // I.1.3.2.
																obrot = Kolumny.KPO002_Komorka_21(dr);
																break;
															case "530":       // I.1.3.3.
																obrot = Kolumny.KPO002_Komorka_22(dr);
																break;
															case "540":       // I.1.3.4.
																obrot = Kolumny.KPO002_Komorka_23(dr);
																break;
															default:
																{
																	obrot = Kolumny.KPO002_Komorka_24(dr);
																}
																break;
														}

														pr.Przyjeto += obrot.Item2;
													}
												}
											}

											#endregion
										}
										else
										{
											#region KPO wersja 1

											// Version 1 sets kod_ksh from the row's KODKSH text,
											// so the 360, 361 and 350 exclusion below applies only
											// here.
											string co_policzyc_s = dr["KPO_Kolumna_KPO"].ToString();
											kod_ksh = dr["KODKSH"].ToString();

											s1 = DataPlatnosci2.Split(';');

											DataPlatnosci2 = s1[0];
											bool czy_pominac = (s1.Length > 1) ? s1[1] == "true" : false;

											if (czy_pominac == false)
											{
												if (decimal.TryParse(dr["KPO_Przychod_Razem_Netto"].ToString(), out ilosc_dec) == true)
												{
													string tmp_data2;
													DateTime tmp_data;

													if (Allemex.Datowanie.ZwrocDate(dr["Data"].ToString(), out tmp_data2) == 2)
													{
														tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);
													}
													else if (Allemex.Datowanie.ZwrocDate(dr["Data2"].ToString(), out tmp_data2) == 2)
													{
														tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);
													}
													else if (Allemex.Datowanie.ZwrocDate(DataPlatnosci2, out tmp_data2) == 2)
													{
														tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);
													}
													else if (Allemex.Datowanie.ZwrocDate(dr["DataPlatnosci"].ToString(), out tmp_data2) == 2)
													{
														tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);
													}
													else
													{
														tmp_data = Allemex.Datowanie.DataAPI(Allemex.Datowanie.DataPolska.Substring(10));
													}

													if ((tmp_data >= data_od) && (tmp_data <= data_do))
													{
														if (DataPlatnosci2.Equals(Allemex.Opcje.Ustawienia.KPO002_Przyszla_Data) == false)
														{
															pr.WartoscPrzyjecia += ilosc_dec;

															Tuple<int, decimal> obrot = new Tuple<int, decimal>(0, 0);

															ilosc_dec = 1;

															switch (kod_ksh)
															{
																case "_":             // Brak komórki
																	obrot = Kolumny.KPO_Komorka_0(dr, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "310":       // I.1.1.1.
																	obrot = Kolumny.KPO_Komorka_1(dr, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "320":       // I.1.1.2.
																	obrot = Kolumny.KPO_Komorka_2(dr, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "330":       // I.1.1.3.
																	obrot = Kolumny.KPO_Komorka_3(dr, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "410":       // I.1.2.1.
																	obrot = Kolumny.KPO_Komorka_4(dr, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "420":       // I.1.2.2.
																	obrot = Kolumny.KPO_Komorka_5(dr, co_policzyc_s, (int)ilosc_dec);
																	break;
																case "430":       // I.1.2.3.
																	obrot = Kolumny.KPO_Komorka_6(dr, co_policzyc_s, (int)ilosc_dec);
																	break;
																default:
																	{
																		obrot = Kolumny.KPO_Komorka_7(dr, co_policzyc_s, (int)ilosc_dec);
																	}
																	break;
															}

															pr.Przyjeto += obrot.Item2;
														}
													}
												}
											}

											#endregion
										}



										// This gate counts rows, while group mode uses the worker
										// count. The net-based issue value and the XYZ step
										// therefore come from the contractor's first row only, the
										// one the query sorts first.
										if (wykonane_zadania == 0)
										{
											if((kod_ksh != "360") && (kod_ksh != "361") && (kod_ksh != "350"))
											{
												decimal wynik;
												if(decimal.TryParse(dr["KPO_Przychod_Razem_Netto"].ToString(), out wynik) == true)
													if(wynik > 0)
													{
														pr.WartoscWydania += wynik;
													}
											}

											#region Pobieranie danych z XYZ

											// Same split as in group mode: ids with remainder 2
											// modulo 7 are deferred without duplicates, and the
											// others are fetched and checked at once.
											string[] ids = dr["KPO_ID_Z_KARTOTEKI"].ToString().Split(';');
											List<double> pozycje = new List<double>();

											foreach (string id in ids)
											{
												if (id != "")
												{
													decimal nr;
													if (decimal.TryParse(id, out nr) == true)
													{
														if ((nr % 7) == 2)
														{
															if (!pozycje.Contains(Convert.ToDouble(nr)))
																pozycje.Add(Convert.ToDouble(nr));
														}
														else
														{
															Xyz_DaneOperacjiMagazynowej dom = Allemex.UslugiSql32.KPX.XYZ_PobierzOperacjeMagazynowa(Convert.ToDouble(nr));
															if (dom != null)
															{
																double pom1 = 0;
																double pom2 = 0;

																DateTime pom3 = new DateTime(1988, 5, 16);

																if(Allemex.OperacjeNaDacieZXYZ.DodajIloscIKwoteDoKpx_Prezentacja2(dom, ref pom1, ref pom2, ref pom3, "", (int)ilosc_dec)==true)
																{
																	string tmp_data2 = "";
																	DateTime tmp_data;

																	if (Allemex.Datowanie.ZwrocDate("01-01-" + pom3.Year.ToString(), out tmp_data2) == 2)
																	{
																		tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);

																		if ((tmp_data >= data_od) && (tmp_data <= data_do))
																		{
																			double ilosc, kwota;
																			if (double.TryParse(dom.Ilosc, out ilosc) == false)
																				ilosc = 0;
																			if (double.TryParse(dom.Kwota, out kwota) == false)
																				kwota = 0;

																			ilosc = Math.Round(ilosc, 6);
																			kwota = Math.Round(kwota, 6);

																			if (Math.Abs(ilosc) == Math.Abs(pom1))
																				if (Math.Abs(kwota) == Math.Abs(pom2))
																				{
																					pr.Wydano += Convert.ToDecimal(ilosc);
																					pr.WartoscWydania += Convert.ToDecimal(kwota);
																				}
																		}
																	}
																}
															}
														}
													}
												}
											}

											// Same integer delay as in group mode: the limit
											// divided by the deferred count, capped at the wait
											// setting.
											int przerwa_w_ms = (pozycje.Count > 0) ? Allemex.Opcje.Ustawienia.LimitCzasuNaPobranieDanychZAPI / pozycje.Count : Allemex.Opcje.Ustawienia.OczekiwanieNaDaneOdAPI;
											if (przerwa_w_ms > Allemex.Opcje.Ustawienia.OczekiwanieNaDaneOdAPI)
												przerwa_w_ms = Allemex.Opcje.Ustawienia.OczekiwanieNaDaneOdAPI;

											zlecone++;
											// Captures this row's pr, ids, delay and ilosc_dec.
											// Unlike group mode, it raises only the per-contractor
											// counter.
											System.Threading.ThreadPool.QueueUserWorkItem(delegate
											{
												foreach (double id in pozycje)
												{
													Xyz_DaneOperacjiMagazynowej dom = Allemex.UslugiSql32.KPX.XYZ_PobierzOperacjeMagazynowa(id);
													if (dom != null)
													{
														double pom1 = 0;
														double pom2 = 0;

														DateTime pom3 = new DateTime(1988, 5, 16);

														if (Allemex.OperacjeNaDacieZXYZ.DodajIloscIKwoteDoKpx_Prezentacja2(dom, ref pom1, ref pom2, ref pom3, "", (int)ilosc_dec)==true)
														{
															string tmp_data2 = "";
															DateTime tmp_data;

															if (Allemex.Datowanie.ZwrocDate("01-01-" + pom3.Year.ToString(), out tmp_data2) == 2)
															{
																tmp_data = Allemex.Datowanie.DataAPI(tmp_data2);

																if ((tmp_data >= data_od) && (tmp_data <= data_do))
																{
																	double ilosc, kwota;
																	if (double.TryParse(dom.Ilosc, out ilosc) == false)
																		ilosc = 0;
																	if (double.TryParse(dom.Kwota, out kwota) == false)
																		kwota = 0;

																	ilosc = Math.Round(ilosc, 6);
																	kwota = Math.Round(kwota, 6);

																	if (Math.Abs(ilosc) == Math.Abs(pom1))
																		if (Math.Abs(kwota) == Math.Abs(pom2))
																		{
																			pr.Wydano += Convert.ToDecimal(ilosc);
																			pr.WartoscWydania += Convert.ToDecimal(kwota);
																		}
																}
															}
														}

														System.Threading.Thread.Sleep(przerwa_w_ms);
													}
												}


												lock (globalny_blokada)
												{
													zakonczone++;
												}

											});

											#endregion
										}



										// Reference comparison, so a found row is not added again.
										if (!Raport.Contains(pr))
											Raport.Add(pr);

										wykonane_zadania++;
									}
								}

								#endregion
							}

							// Holds this contractor's loop, polling every 50 ms on the UI thread,
							// until its queued workers are done.
							while (System.Threading.Volatile.Read(ref zakonczone) < zlecone)
							{
								System.Threading.Thread.Sleep(50);
							}

							#endregion
						}
					}

					#endregion

					// Bound once all contractors are finished.
					Lista.BeginUpdate();
					Lista.DataSource = null;
					Lista.DataSource = Raport;
					Lista.EndUpdate();
				}
			}
			catch (Exception c)
			{
				Allemex.ModalMessageBox.Show("Nie udało się wygenerować raportu.\n" + c.Message, "Raport", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Rejects a start date after the end date, comparing dates only. Otherwise radio index 0
		/// runs list mode and any other index runs group mode. Exceptions that escape the
		/// generators are swallowed.
		/// </summary>
		private void PrzyciskGenerujRaport_Click(object sender, EventArgs e)
		{
			try
			{
				if(data_od.DateTime.Date > data_do.DateTime.Date)
				{
					Allemex.ModalMessageBox.Show("Niepoprawnie podano daty.", "Raport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if (TypKontrahenta.SelectedIndex == 0)
				{
					GenerujRaport_ListaKontrahentow();
				}
				else
				{
					GenerujRaport_GrupaKontrahentow();
				}
			}
			catch { }
		}

		/// <summary>
		/// Index 0 shows the contractor tab and hides the group item; index 1 hides the tab and
		/// shows the group item. The result tab stays visible in both cases, and other indexes
		/// leave the layout as it is.
		/// </summary>
		private void TypKontrahenta_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (TypKontrahenta.SelectedIndex)
			{
				case 0:
					ZakladkaRaport.Visibility = LayoutVisibility.Always;

					ZakladkaKontrahenci.Visibility = LayoutVisibility.Always;

					Grupa.Visibility = LayoutVisibility.Never;
					break;
				case 1:
					ZakladkaRaport.Visibility = LayoutVisibility.Always;

					ZakladkaKontrahenci.Visibility = LayoutVisibility.Never;

					Grupa.Visibility = LayoutVisibility.Always;
					break;
			}
		}

		/// <summary>
		/// Disposes the designer container only on explicit disposal, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
