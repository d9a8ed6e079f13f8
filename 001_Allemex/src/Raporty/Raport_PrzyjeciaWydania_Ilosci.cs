/*
 * Builds a per-product receipts-and-issues table from one SQLite query and shows it in the grid.
 * UtworzRaport runs on the refresh button and on each toggle of the no-split box. It reads the
 * dates, the warehouse combo and two Program.plikIni settings, runs a UNION ALL of movement rows
 * and stock rows, and folds the rows into Raport, which then becomes the grid's data source.
 * Znajdz searches that same list while it is being filled. The print handlers only read the grid
 * as it stands.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Raporty
{
	public partial class Raport_PrzyjeciaWydania_Ilosci : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Rebuilt from scratch on every UtworzRaport and bound to Lista. It stays null until the
		/// first build, and Znajdz throws on it then because FirstOrDefault rejects a null source.
		/// </summary>
		private List<Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu> Raport;

		public Raport_PrzyjeciaWydania_Ilosci()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Returns the first entry whose name, waste code and unit all match, or null. Group and
		/// warehouse are not part of the key. Without a warehouse filter, one product from several
		/// warehouses lands in a single entry, which keeps the group of the row that created it.
		/// </summary>
		private Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu Znajdz(string NazwaTowaru, string KodOdpadu, string Jednostka)
		{
			return this.Raport.FirstOrDefault((Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu p) => p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu && p.Jednostka == Jednostka);
		}

		private void UtworzRaport()
		{
			string value;
			// The combo text up to the first '-' is the warehouse number: "12-A" gives "12". Text
			// without '-' is used whole.
			if (this.cmb_WybierzMagazyn.SelectedItem == null)
			{
				value = "";
			}
			else
			{
				value = this.cmb_WybierzMagazyn.SelectedItem.ToString().Split(new char[]
				{
					'-'
				})[0];
			}
			this.Raport = new List<Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu>();
			DateTime dateTime = Convert.ToDateTime(this.DataOd.EditValue);
			DateTime dateTime2 = Convert.ToDateTime(this.DataDo.EditValue);
			// d2 is midnight of the day after the start date, and d3 is midnight of the end date.
			// With the start on day 1 and the end on day 31, d2 is day 2 and d3 is day 31. d2 also
			// bounds the stock rows in the query.
			DateTime d2 = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day).AddDays(1.0);
			DateTime d3 = new DateTime(dateTime2.Year, dateTime2.Month, dateTime2.Day);
			string text = string.Empty;
			// The warehouse clause applies only to the movement SELECT. The parameter below is
			// added under the same test, so the placeholder is always bound.
			if (this.cmb_WybierzMagazyn.SelectedItem != null && !this.chk_BezPodzialuNaMagazyn.Checked)
			{
				text = " WHERE ZakadowyNrMagazynu = @NrMagazynu";
			}
			string str = "";
			// If either setting reads 0, movements are limited to ewidencja_bdo=1. The clause
			// starts with WHERE or AND depending on whether the warehouse clause is present. A
			// non-numeric setting makes Convert.ToInt32 throw.
			if (Convert.ToInt32(Program.plikIni.ReadValue("DOSTEP DO MODULOW", "ZGODNOSC_Z_BDO").ToString()) == 0 || Convert.ToInt32(Program.plikIni.ReadValue("RAPORT PRZYJECIA WYDANIA", "UWZGLEDNIJ_BRAK_PROWADZENIA_EWIDENCJI_ZGODNIE_Z_BDO").ToString()) == 0)
			{
				str = string.IsNullOrEmpty(text) ? " WHERE ewidencja_bdo=1 " : " AND ewidencja_bdo=1 ";
			}
			// The second SELECT lists the latest confirmed stock row per warehouse, product,
			// group, code and unit up to d2; its rows carry TylkoStan = 1 and the stock quantity.
			string cmdText = string.Concat(new string[]
			{
				"SELECT PrzyjeciaWydania.ZakadowyNrMagazynu AS Magazyn , PrzyjeciaWydania.DataQQQQMMDD AS Data , TowaryAkcyza.NazwaRodzajuTowaruPodAkcyza AS NazwaTowaru , PrzyjeciaWydania.GrupaOdpadow AS GrupaTowaru , PrzyjeciaWydania.KodOdpadow AS KodOdpadu , PrzyjeciaWydania.Ilosc AS Ilosc , PrzyjeciaWydania.Jednostka AS JM , 0 AS TylkoStan FROM PrzyjeciaWydania INNER JOIN TowaryAkcyza ON PrzyjeciaWydania.idTowariAkcyza = TowaryAkcyza.id",
				text,
				str,
				" UNION ALL ",
				Environment.NewLine,
				"SELECT x . * FROM ",
				Environment.NewLine,
				"( SELECT StanMagazynu.NrMagazynu AS Magazyn , ",
				Environment.NewLine,
				"date ( 'now', 'localtime' ) AS DATA , ",
				Environment.NewLine,
				"TowaryAkcyza.NazwaRodzajuTowaruPodAkcyza AS NazwaTowaru , ",
				Environment.NewLine,
				"StanMagazynu.NrGrupyRodzajow AS GrupaTowaru , ",
				Environment.NewLine,
				"StanMagazynu.NrRodzaju AS KodOdpadu , ",
				Environment.NewLine,
				"StanMagazynu.Ilosc AS ILOSC , ",
				Environment.NewLine,
				"StanMagazynu.Jednostka AS JM , ",
				Environment.NewLine,
				"1 AS TylkoStan ",
				Environment.NewLine,
				"FROM StanMagazynu INNER JOIN TowaryAkcyza ON StanMagazynu.TowarAkcyzaId = TowaryAkcyza.id ",
				Environment.NewLine,
				"WHERE StanMagazynu.Potwierdzony = 1 ",
				Environment.NewLine,
				"AND StanMagazynu.DataQQQQMMDD <> 0 ",
				Environment.NewLine,
				"AND StanMagazynu.GodzinaQQQQMMDDTHHMMSS <= '",
				d2.ToString("yyyy-MM-dd"),
				"' ",
				Environment.NewLine,
				"AND StanMagazynu.Ilosc > 0 ",
				Environment.NewLine,
				"AND NOT EXISTS ( SELECT * FROM StanMagazynu SM2 ",
				Environment.NewLine,
				"WHERE SM2.NrMagazynu       = StanMagazynu.NrMagazynu ",
				Environment.NewLine,
				"AND SM2.TowarAkcyzaId      = StanMagazynu.TowarAkcyzaId ",
				Environment.NewLine,
				"AND SM2.NrGrupyRodzajow    = StanMagazynu.NrGrupyRodzajow ",
				Environment.NewLine,
				"AND SM2.NrRodzaju          = StanMagazynu.NrRodzaju ",
				Environment.NewLine,
				"AND SM2.Jednostka          = StanMagazynu.Jednostka ",
				Environment.NewLine,
				"AND SM2.Potwierdzony       = StanMagazynu.Potwierdzony ",
				Environment.NewLine,
				"AND SM2.DataQQQQMMDD       = '0' ",
				Environment.NewLine,
				"AND SM2.GodzinaQQQQMMDDTHHMMSS > StanMagazynu.GodzinaQQQQMMDDTHHMMSS ",
				Environment.NewLine,
				"AND SM2.GodzinaQQQQMMDDTHHMMSS <= '",
				d2.ToString("yyyy-MM-dd"),
				"' ) ",
				Environment.NewLine,
				") x ",
				Environment.NewLine,
				"ORDER BY Magazyn ,  ",
				Environment.NewLine,
				"DATA ,  ",
				Environment.NewLine,
				"GrupaTowaru ,  ",
				Environment.NewLine,
				"KodOdpadu"
			});
			using (Allemex.Dane.bd bd = new Allemex.Dane.bd("System.Data.SQLite"))
			{
				bd.UpdateLiteDatabase();
				SQLiteCommand sqlite = bd.GetSQLITE(cmdText);
				if (this.cmb_WybierzMagazyn.SelectedItem != null && !this.chk_BezPodzialuNaMagazyn.Checked)
				{
					sqlite.Parameters.AddWithValue("@NrMagazynu", value.Trim());
				}
				using (SQLiteDataReader sqliteDataReader = sqlite.ExecuteReader())
				{
					while (sqliteDataReader.Read())
					{
						// A stock row always becomes a new entry with no lookup, so two stock rows
						// with the same key give two entries. Its Stan is stored as read, without
						// the division by 1000 that SZT movements get.
						if (Convert.ToInt32(sqliteDataReader["TylkoStan"]) == 1)
						{
							this.Raport.Add(new Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu
							{
								NazwaTowaru = sqliteDataReader["NazwaTowaru"].ToString(),
								KodOdpadu = sqliteDataReader["KodOdpadu"].ToString(),
								Grupa = sqliteDataReader["GrupaTowaru"].ToString(),
								Jednostka = sqliteDataReader["Jm"].ToString(),
								Przyjeto = Convert.ToDecimal(0),
								Wydano = Convert.ToDecimal(0),
								Stan = Convert.ToDecimal(sqliteDataReader["Ilosc"])
							});
						}
						else
						{
							// Movement dates must be yyyyMMdd text; any other form throws and
							// aborts the whole build.
							DateTime d4 = DateTime.ParseExact(sqliteDataReader["Data"].ToString(), "yyyyMMdd", null);
							// Movements dated before d2 are skipped, including those on the start
							// date itself. A counted movement joins any entry with its key added
							// earlier in the query's row order, and that entry can be a stock
							// entry.
							if (d4 >= d2)
							{
								Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu pozycjaRaportu = this.Znajdz(sqliteDataReader["NazwaTowaru"].ToString(), sqliteDataReader["KodOdpadu"].ToString(), sqliteDataReader["Jm"].ToString());
								// The entry is created once the date passes the d2 test, so a
								// movement outside both ranges below still leaves a zero row.
								if (pozycjaRaportu == null)
								{
									pozycjaRaportu = new Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu();
									pozycjaRaportu.NazwaTowaru = sqliteDataReader["NazwaTowaru"].ToString();
									pozycjaRaportu.KodOdpadu = sqliteDataReader["KodOdpadu"].ToString();
									pozycjaRaportu.Grupa = sqliteDataReader["GrupaTowaru"].ToString();
									pozycjaRaportu.Jednostka = sqliteDataReader["Jm"].ToString();
									pozycjaRaportu.Przyjeto = Convert.ToDecimal(0);
									pozycjaRaportu.Wydano = Convert.ToDecimal(0);
									pozycjaRaportu.Stan = Convert.ToDecimal(0);
									this.Raport.Add(pozycjaRaportu);
								}
								// Dates from start to end inclusive count as received. SZT
								// quantities are divided by 1000, so 2500 adds 2.5. An empty Ilosc
								// adds 0.
								if (dateTime <= d4 && d4 <= d3)
								{
									if (sqliteDataReader["Jm"].ToString() != "SZT")
									{
										pozycjaRaportu.Przyjeto += (!string.IsNullOrEmpty(sqliteDataReader["Ilosc"].ToString()) ? Convert.ToDecimal(sqliteDataReader["Ilosc"]) : 0m);
									}
									else
									{
										pozycjaRaportu.Przyjeto += (!string.IsNullOrEmpty(sqliteDataReader["Ilosc"].ToString()) ? (Convert.ToDecimal(sqliteDataReader["Ilosc"]) / 1000m) : 0m);
									}
								}
								else
								{
									// Since d4 >= d2, this branch needs d4 equal to d2 and an end
									// date not later than the start date. When start and end are
									// the same day, rows dated the next day count as issued.
									if (dateTime2 < d4 && d4 <= d2)
									{
										if (sqliteDataReader["Jm"].ToString() != "SZT")
										{
											pozycjaRaportu.Wydano += (!string.IsNullOrEmpty(sqliteDataReader["Ilosc"].ToString()) ? Convert.ToDecimal(sqliteDataReader["Ilosc"]) : 0m);
										}
										else
										{
											pozycjaRaportu.Wydano += (!string.IsNullOrEmpty(sqliteDataReader["Ilosc"].ToString()) ? (Convert.ToDecimal(sqliteDataReader["Ilosc"]) / 1000m) : 0m);
										}
									}
								}
							}
						}
					}
				}
			}
			// SZT is renamed to TONY only after the loop, because Znajdz compares units while
			// reading. This step also relabels SZT stock entries whose Stan was never divided.
			List<Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu> raport = this.Raport;
			Func<Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu, bool> predicate = (Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu p) => p.Jednostka == "SZT";
			foreach (Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu pozycjaRaportu2 in raport.Where(predicate).ToList<Raport_PrzyjeciaWydania_Ilosci.PozycjaRaportu>())
			{
				pozycjaRaportu2.Jednostka = "TONY";
			}
			this.Lista.DataSource = this.Raport;
		}

		/// <summary>
		/// Preview (last argument true) and print differ only in that flag. The header date is read
		/// from DataDo at click time, not taken from the last refresh.
		/// </summary>
		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			WartosciWydruku wartosciWydruku = new WartosciWydruku();
			wartosciWydruku.DokumentTytul = "Raport z przyjęć i wydań";
			wartosciWydruku.NrWersjiWydruku = "v1.3";
			wartosciWydruku.DokumentNazwa = "RaportZPrzyjeciIWydan";
			wartosciWydruku.PokazOknoWydruku = true;
			wartosciWydruku.PonumerujStrony = true;
			wartosciWydruku.StronaPierwszaOd = 1;
			wartosciWydruku.StronaOstatniaDo = 1;
			wartosciWydruku.DrukujDatyCzas = false;
			wartosciWydruku.Naglowek1 = "RAPORT Z PRZYJĘĆ I WYDAŃ";
			wartosciWydruku.Naglowek2 = "Na dzień: " + Methods.WyswietlDate(Convert.ToDateTime(this.DataDo.EditValue));
			if (this.chk_BezPodzialuNaMagazyn.Checked || this.cmb_WybierzMagazyn.SelectedItem == null)
			{
				wartosciWydruku.Naglowek3 = "Bez podziału na magazyny";
			}
			else
			{
				// Header shows the warehouse number and the part after the first '-'; a selected
				// item without '-' throws.
				wartosciWydruku.Naglowek3 = "Magazyn: " + (this.cmb_WybierzMagazyn.SelectedItem.ToString().Split(new char[]
				{
					'-'
				})[0] + "  " + this.cmb_WybierzMagazyn.SelectedItem.ToString().Split(new char[]
				{
					'-'
				})[1]);
			}
			Methods.TworzenieRaportuZXtraReport(this.Lista, wartosciWydruku, true);
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			WartosciWydruku wartosciWydruku = new WartosciWydruku();
			wartosciWydruku.DokumentTytul = "Raport z przyjęć i wydań";
			wartosciWydruku.NrWersjiWydruku = "v1.3";
			wartosciWydruku.DokumentNazwa = "RaportZPrzyjeciIWydan";
			wartosciWydruku.PokazOknoWydruku = true;
			wartosciWydruku.PonumerujStrony = true;
			wartosciWydruku.StronaPierwszaOd = 1;
			wartosciWydruku.StronaOstatniaDo = 1;
			wartosciWydruku.DrukujDatyCzas = false;
			wartosciWydruku.Naglowek1 = "RAPORT Z PRZYJĘĆ I WYDAŃ";
			wartosciWydruku.Naglowek2 = "Na dzień: " + Methods.WyswietlDate(Convert.ToDateTime(this.DataDo.EditValue));
			if (this.chk_BezPodzialuNaMagazyn.Checked || this.cmb_WybierzMagazyn.SelectedItem == null)
			{
				wartosciWydruku.Naglowek3 = "Bez podziału na magazyny";
			}
			else
			{
				wartosciWydruku.Naglowek3 = "Magazyn: " + (this.cmb_WybierzMagazyn.SelectedItem.ToString().Split(new char[]
				{
					'-'
				})[0] + "  " + this.cmb_WybierzMagazyn.SelectedItem.ToString().Split(new char[]
				{
					'-'
				})[1]);
			}
			Methods.TworzenieRaportuZXtraReport(this.Lista, wartosciWydruku, false);
		}

		private void PrzyciskOdswiez_Click(object sender, EventArgs e)
		{
			this.UtworzRaport();
		}

		private void Raport_PrzyjeciaWydania_Ilosci_Load(object sender, EventArgs e)
		{
			// The period from the month's first day to today, as the KPO receipts and issues report.
			this.DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			// Load sets only the dates. The grid stays empty until the button or the checkbox runs
			// UtworzRaport.
			this.DataDo.EditValue = DateTime.Today;
		}

		/// <summary>
		/// Hiding the combo keeps its selection. Only the checkbox turns the filter off in
		/// UtworzRaport, which reruns on every change.
		/// </summary>
		private void chk_BezPodzialuNaMagazyn_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chk_BezPodzialuNaMagazyn.Checked)
			{
				this.cmb_WybierzMagazyn.Visible = false;
			}
			else
			{
				this.cmb_WybierzMagazyn.Visible = true;
			}
			this.UtworzRaport();
		}

		/// <summary>
		/// One grid row, matched to the columns by property name; Grupa feeds the GrupaTowaru
		/// column. A stock entry can also collect Przyjeto and Wydano when later movements share
		/// its key.
		/// </summary>
		private class PozycjaRaportu
		{
			public string NazwaTowaru { get; set; }

			public string KodOdpadu { get; set; }

			public string Grupa { get; set; }

			public decimal Przyjeto { get; set; }

			public decimal Wydano { get; set; }

			public decimal Stan { get; set; }

			public string Jednostka { get; set; }
		}
	}
}
