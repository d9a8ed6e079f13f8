/*
 * Models an XPO-persisted material-issue document for equipment and its line items. Przelicz rolls
 * the line totals up into the header and calls the NaSlowa extension with the configured currency
 * symbol to fill the spelled-out cost field. Zapisz then persists the result. Wydania builds a
 * fresh in-memory view of the linked issue records each time it is read. Drukuj and SprawdzWydruki
 * read print layouts from settings tables and feed a DataSet into an XtraReport. The two export
 * methods dump header and line tables to XML or semicolon CSV, and can then run cleanup procedures
 * for the exported headers.
 */
using Allemex.Kontrahenci;
using Allemex.Ustawienia;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Allemex.Odpady
{
	/// <summary>
	/// Key(true) lets XPO generate Id on first save, so a new object has no usable Id until it has
	/// been saved.
	/// </summary>
	[OptimisticLocking(true)]
	public class RWSprzet : XPLiteObject
	{
		private int fId;

		private Allemex.Ustawienia.xPieczatka fFirma;

		private string fUUID;

		private string fUUID_WZ;

		private bool fPrzekazanieOddzial;

		private DefinicjaOddzialu fOddzial;

		private string fNumer;

		private RWSprzet_Seria fSeriaNumeracji;

		private DateTime fDataWystawienia;

		private string fKomentarz;

		private decimal fKosztMagazynowy;

		private string fKosztMagazynowy_Slownie;

		private Magazyn fMagazyn;

		private decimal fIloscTowaru;

		private bool fZaksiegowano;

		private int fFlaga;

		/// <summary>
		/// The next three fields are not stored; they live only as long as this object instance,
		/// and Usun reads Nowy to choose its deletion path.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<int> fDoUsuniecia;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fBlad;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool fNowy;

		[Key(true)]
		public int Id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<int>("Id", ref fId, value);
			}
		}

		public Allemex.Ustawienia.xPieczatka Firma
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fFirma;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<Allemex.Ustawienia.xPieczatka>("Firma", ref fFirma, value);
			}
		}

		[Size(100)]
		public string UUID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fUUID;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<string>("UUID", ref fUUID, value);
			}
		}

		[Size(255)]
		public string UUID_WZ
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fUUID_WZ;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<string>("UUID_WZ", ref fUUID_WZ, value);
			}
		}

		[DisplayName("Przekazanie do oddziału")]
		public bool PrzekazanieOddzial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fPrzekazanieOddzial;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<bool>("PrzekazanieOddzial", ref fPrzekazanieOddzial, value);
			}
		}

		[DisplayName("Oddział")]
		public DefinicjaOddzialu Oddzial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fOddzial;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<DefinicjaOddzialu>("Oddzial", ref fOddzial, value);
			}
		}

		[NonPersistent]
		[Delayed]
		public List<Allemex.Dodatki.MagazynSprzet_OperacjaRW> Wydania
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// ToList runs the query before Select, so the projection (which constructs
				// session-bound objects) happens in memory, not in SQL. Each read of the property
				// queries again and returns new objects. Issued quantity is negated, so an issue
				// of 3 shows IloscPrzyjeta = -3. The linked number is the document number, a slash
				// and the warehouse name, for example RW/1 plus Main gives "RW/1/Main".
				return new XPQuery<Allemex.Dodatki.MagazynSprzet_Wydanie>(Session).Where(p => p.RWSprzet == this).ToList().Select(p => new Allemex.Dodatki.MagazynSprzet_OperacjaRW(Session)
				{
					DokPowiazany = p,
					NumerDokPowiazanego = p.RWSprzet.Numer + "/" + p.Magazyn.NazwaMagazynu,
					MagazynSprzet = p.MagazynSprzet,
					Magazyn = p.Magazyn,
					IloscPrzyjeta = p.IloscWydanie * -1m,
					Wartosc = p.KosztMagazynowy,
					Miejsce = p.Miejsce,
					DataOperacji = p.DataWydania
				}).ToList();
			}
		}

		/// <summary>
		/// Aggregated makes the lines part of the document, so XPO deletes them together with it.
		/// </summary>
		[Association("RWSprzet-RWSprzet_Pozycja")]
		[Aggregated]
		public XPCollection<RWSprzet_Pozycja> Pozycje
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return GetCollection<RWSprzet_Pozycja>("Pozycje");
			}
		}

		[Size(255)]
		public string Numer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fNumer;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<string>("Numer", ref fNumer, value);
			}
		}

		public RWSprzet_Seria SeriaNumeracji
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fSeriaNumeracji;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<RWSprzet_Seria>("SeriaNumeracji", ref fSeriaNumeracji, value);
			}
		}

		[Custom("Caption", "Data wystawienia")]
		public DateTime DataWystawienia
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fDataWystawienia;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value);
			}
		}

		[Size(1024)]
		public string Komentarz
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fKomentarz;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<string>("Komentarz", ref fKomentarz, value);
			}
		}

		[Custom("Caption", "Koszt magazynowy [zł]")]
		public decimal KosztMagazynowy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fKosztMagazynowy;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<decimal>("KosztMagazynowy", ref fKosztMagazynowy, value);
			}
		}

		[Size(255)]
		public string KosztMagazynowy_Slownie
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fKosztMagazynowy_Slownie;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<string>("KosztMagazynowy_Slownie", ref fKosztMagazynowy_Slownie, value);
			}
		}

		public Magazyn Magazyn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fMagazyn;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value);
			}
		}

		public decimal IloscTowaru
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fIloscTowaru;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value);
			}
		}

		public bool Zaksiegowano
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fZaksiegowano;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<bool>("Zaksiegowano", ref fZaksiegowano, value);
			}
		}

		public int Flaga
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fFlaga;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				SetPropertyValue<int>("Flaga", ref fFlaga, value);
			}
		}

		/// <summary>
		/// A list held only in memory; it is not saved with the document.
		/// </summary>
		[NonPersistent]
		public List<int> DoUsuniecia
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fDoUsuniecia;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fDoUsuniecia = value;
			}
		}

		/// <summary>
		/// A text held only in memory and never saved; no method in this class reads or writes it.
		/// </summary>
		[NonPersistent]
		public string Blad
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fBlad;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fBlad = value;
			}
		}

		[NonPersistent]
		public bool Nowy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fNowy;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fNowy = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RWSprzet()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RWSprzet(Session session)
			: base(session)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		/// <summary>
		/// Save marks the object for persistence. The explicit commit happens only when the given
		/// session is a UnitOfWork; other session types rely on Save alone. It returns true
		/// whenever no exception is thrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Zapisz(Session sesja)
		{
			Save();
			if (sesja is UnitOfWork unitOfWork)
			{
				unitOfWork.CommitChanges();
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Zapisz()
		{
			return Zapisz(Session);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Przelicz()
		{
			// Both totals are summed from the lines. For example, lines costing 10.50 and 4.50
			// give 15.00, and an empty collection gives 0.
			decimal KosztMagazynowy = this.Pozycje.Sum(pozycja => pozycja.KosztMagazynowy);
			decimal IloscTowaru = this.Pozycje.Sum(pozycja => pozycja.IloscTowaru);
			this.KosztMagazynowy = KosztMagazynowy;
			// If the setting row is missing, ExecuteScalar yields null and Convert.ToString turns
			// it into an empty string, so NaSlowa gets no currency symbol.
			object waluta = Session.DefaultSession.ExecuteScalar("select Ustawienie from DefinicjaUstawien where Nazwa=@NAZWA", new string[] { "NAZWA" }, new object[] { "SPIS_WALUTY_SYMBOL" });
			this.KosztMagazynowy_Slownie = KosztMagazynowy.NaSlowa(Convert.ToString(waluta));
			this.IloscTowaru = IloscTowaru;
			// This only saves and does not commit; call Zapisz afterwards to commit a UnitOfWork.
			Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Usun(int Id)
		{
			bool result = default(bool);
			RWSprzet rWSprzet = Session.DefaultSession.GetObjectByKey<RWSprzet>(Id);
			// A document flagged Nowy has each of its lines deleted through RWSprzet_Pozycja.Usun
			// before the header is deleted, and the method returns true. Otherwise only the header
			// is deleted and it returns false.
			if (rWSprzet.Nowy)
			{
				new XPQuery<RWSprzet_Pozycja>(rWSprzet.Session).Where(p => p.Dokument == rWSprzet).ToList().ForEach(p => RWSprzet_Pozycja.Usun(p));
				rWSprzet.Delete();
				result = true;
			}
			else
			{
				rWSprzet.Delete();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Prints or previews using the report layout linked to the numbering series (a document
		/// without a series has none). The UUID parameter is not read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Drukuj(bool Podglad, string UUID)
		{
			// The series stores the key of the print definition in InformacjeDodatkowe1, so the
			// layout depends on the series, not on the document itself.
			Allemex.Modele.Syfon.Wydruki wydruki = this.SeriaNumeracji == null ? null : Session.DefaultSession.GetObjectByKey<Allemex.Modele.Syfon.Wydruki>(this.SeriaNumeracji.InformacjeDodatkowe1);
			// A message appears only when no definition is found, or when it has no LinkPDF and
			// its name is a single space. A missing LinkPDF with any other name returns silently.
			if (wydruki == null || (wydruki.LinkPDF == null && wydruki.Nazwa == " "))
			{
				MessageBox.Show("Nie ustawiono wydruku dla serii", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (wydruki.LinkPDF == null)
			{
				return;
			}
			// The layout XML is matched by both the PDF link and NazwaJRPIV; a missing or NULL
			// definition ends printing without a message.
			object definicja = Session.DefaultSession.ExecuteScalar("select [Definicja] from DefinicjaWydrukow where DefinicjaPDF=@DefinicjaPDF and Nazwa=@Nazwa", new string[] { "DefinicjaPDF", "Nazwa" }, new object[] { wydruki.LinkPDF, wydruki.NazwaJRPIV });
			if (definicja == null || definicja == DBNull.Value)
			{
				return;
			}
			// This takes the receiving person from the first matching issue record for this
			// document and warehouse, and repeats that value on every line. With no warehouse, the
			// parameter is NULL, and under standard SQL null comparison it matches no row, so the
			// column is empty.
			object przyjmujacy = Session.DefaultSession.ExecuteScalar("SELECT top 1 WYDANIE.PersonalPrzyjmujacy FROM MagazynSprzet_Wydanie WYDANIE WHERE (WYDANIE.RWSprzet = @RW) AND (WYDANIE.Magazyn = @MAGAZYN)", new string[] { "RW", "MAGAZYN" }, new object[] { this.Id, (this.Magazyn == null) ? null : Session.GetKeyValue(this.Magazyn) });
			// The report resolves its fields against these table and column names, so renaming
			// them changes what the loaded layout can bind to.
			DataTable dataTable = new DataTable("XML");
			dataTable.Columns.Add("Magazyn");
			dataTable.Columns.Add("IloscTowaru", typeof(decimal));
			dataTable.Columns.Add("CenaNetto", typeof(decimal));
			dataTable.Columns.Add("KosztMagazynowy", typeof(decimal));
			dataTable.Columns.Add("ImieNazwisko");
			foreach (RWSprzet_Pozycja pozycja in this.Pozycje)
			{
				dataTable.Rows.Add(pozycja.Magazyn?.NazwaMagazynu, pozycja.IloscTowaru, pozycja.CenaNetto, pozycja.KosztMagazynowy, Convert.ToString(przyjmujacy));
			}
			string daneFirmy = "";
			if (this.Firma != null && this.Firma.xInformacjeOFirmie != null)
			{
				InformacjeOFirmie informacje = this.Firma.xInformacjeOFirmie;
				// Company data is joined into three lines separated by <BR>, with tabs before the
				// phone and NIP labels. Without a company or its info, the string stays empty.
				daneFirmy = string.Concat(new object[]
				{
					informacje.NazwaFirmy,
					"<BR>",
					informacje.Ulica,
					" ",
					informacje.NrLokalu,
					" \t   Tel:",
					informacje.Telefon,
					"<BR>",
					informacje.KodPocztowy,
					" ",
					informacje.Miejscowosc,
					"\t   NIP:",
					informacje.NIP,
					"  ",
					informacje.Regon,
					"<BR>",
					informacje.Strona,
					informacje.Email
				});
			}
			DataTable naglowek = new DataTable("Naglowek");
			naglowek.Columns.Add("Numer");
			naglowek.Columns.Add("DataWystawienia", typeof(DateTime));
			naglowek.Columns.Add("Komentarz");
			naglowek.Columns.Add("KosztMagazynowy", typeof(decimal));
			naglowek.Columns.Add("KosztMagazynowy_Slownie");
			naglowek.Columns.Add("IloscNaglowek", typeof(int));
			naglowek.Columns.Add("DaneFirmy1");
			// IloscNaglowek holds the number of lines, not a sum of quantities.
			naglowek.Rows.Add(this.Numer, this.DataWystawienia, this.Komentarz, this.KosztMagazynowy, this.KosztMagazynowy_Slownie, dataTable.Rows.Count, daneFirmy);
			DataSet dataSet = new DataSet();
			dataSet.Tables.Add(naglowek);
			dataSet.Tables.Add(dataTable);
			XtraReport report = new XtraReport();
			// The layout is stored as text, so it is turned into UTF-8 bytes before XtraReport
			// reads it.
			using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(definicja.ToString())))
			{
				report.LoadLayoutFromXml(stream);
			}
			report.DataSource = dataSet;
			ReportPrintTool printTool = new ReportPrintTool(report);
			if (Podglad)
			{
				printTool.ShowPreviewDialog();
			}
			else
			{
				printTool.Print();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SprawdzWydruki()
		{
			// The connection is opened and closed by hand around the reader; the number 26 filters
			// definitions by RF.
			IDbConnection connection = Session.DefaultSession.Connection;
			IDbCommand dbCommand = connection.CreateCommand();
			dbCommand.CommandText = "SELECT LinkPDF FROM DefinicjePDF WHERE RF=@RF";
			bool jestDefinicja = false;
			connection.Open();
			IDbDataParameter val = dbCommand.CreateParameter();
			val.ParameterName = "@RF";
			val.Value = 26;
			dbCommand.Parameters.Add(val);
			IDataReader dataReader = dbCommand.ExecuteReader();
			while (dataReader.Read())
			{
				// A NULL link becomes an empty string, so it can never match. The comparison trims
				// the value and ignores case, so " ODBIORSPRZETOWWZ " counts as found.
				string linkPDF = (dataReader["LinkPDF"] == DBNull.Value) ? "" : dataReader["LinkPDF"].ToString();
				if (linkPDF.ToUpper().Trim() == "odbiorSprzetowWZ".ToUpper())
				{
					jestDefinicja = true;
					break;
				}
			}
			connection.Close();
			if (!jestDefinicja)
			{
				MessageBox.Show("Nie zdefiniowany wydruk dla RW w syfonie", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Eksportuj_XML(string Sciezka, bool Wygenerowane)
		{
			// A backslash is appended after trimming, so the path should be a folder given without
			// its trailing separator.
			Sciezka = Sciezka.Trim() + "\\";
			DataTable dataTable = new DataTable("magazynsprzet_rwsprzet");
			string command = "";
			// With Wygenerowane set, only headers that have a UUID are exported, and the line
			// query uses the same filter inside its IN subquery, so the lines always belong to the
			// exported headers.
			command = ((!Wygenerowane) ? "SELECT * FROM magazynsprzet_rwsprzet" : "SELECT * FROM magazynsprzet_rwsprzet WHERE UUID is not NULL");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command, (SqlConnection)Session.DefaultSession.Connection);
			// The timeout is in seconds, so large tables are not cut off by the default limit.
			sqlDataAdapter.SelectCommand.CommandTimeout = 99999;
			sqlDataAdapter.Fill(dataTable);
			DataTable dataTable2 = new DataTable("magazynsprzet_rwsprzet_pozycje");
			SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("SELECT * FROM magazynsprzet_rwsprzet_pozycje Where (RWSprzet IN (SELECT ID FROM magazynsprzet_rwsprzet " + (Wygenerowane ? "WHERE UUID is not NULL" : "") + "))", (SqlConnection)Session.DefaultSession.Connection);
			sqlDataAdapter2.SelectCommand.CommandTimeout = 99999;
			sqlDataAdapter2.Fill(dataTable2);
			// These names become the element names in the XML file.
			dataTable.TableName = "Nagłowek";
			dataTable2.TableName = "Pozycje";
			DataSet dataSet = new DataSet();
			dataSet.Tables.Add(dataTable.Copy());
			dataSet.Tables.Add(dataTable2.Copy());
			string plikXml = Sciezka + "RW_Sprzet.xml";
			// Any earlier export is removed first, so the file always holds just this run.
			if (File.Exists(plikXml))
			{
				File.Delete(plikXml);
			}
			dataSet.WriteXml(plikXml);
			if (Wygenerowane)
			{
				// After the file is written, two stored procedures are called for each exported
				// header ID, walking the rows from last to first. If writing the file throws, no
				// procedure runs.
				for (int i = dataTable.Rows.Count - 1; i >= 0; i--)
				{
					Session.DefaultSession.ExecuteSproc("RWSprzet_usunZamowioneRW", new OperandValue(dataTable.Rows[i]["ID"]));
					Session.DefaultSession.ExecuteSproc("RWSprzet_usunPozycje", new OperandValue(dataTable.Rows[i]["ID"]));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Eksportuj_CSV(string Sciezka, bool Wygenerowane)
		{
			Sciezka = Sciezka.Trim() + "\\";
			DataTable dataTable = new DataTable("rwSprzet");
			string command = "";
			command = ((!Wygenerowane) ? "SELECT * FROM magazynsprzet_rwsprzet" : "SELECT * FROM magazynsprzet_rwsprzet WHERE UUID is not NULL");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command, (SqlConnection)Session.DefaultSession.Connection);
			sqlDataAdapter.SelectCommand.CommandTimeout = 99999;
			sqlDataAdapter.Fill(dataTable);
			DataTable dataTable2 = new DataTable("rwSprzetPozycje");
			SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("SELECT * FROM magazynsprzet_rwsprzet_pozycje Where (RWSprzet IN (SELECT ID FROM magazynsprzet_rwsprzet " + (Wygenerowane ? "WHERE UUID is not NULL" : "") + "))", (SqlConnection)Session.DefaultSession.Connection);
			sqlDataAdapter2.SelectCommand.CommandTimeout = 99999;
			sqlDataAdapter2.Fill(dataTable2);
			// Quotes a field only when it contains a semicolon, quote or line break, and doubles
			// any inner quotes. For example, a;b becomes "a;b" and 5"x becomes "5""x". A DBNull
			// value converts to an empty field.
			Func<object, string> poleCSV = delegate(object wartosc)
			{
				string pole = Convert.ToString(wartosc);
				if (pole.IndexOfAny(new char[] { ';', '"', '\r', '\n' }) >= 0)
				{
					pole = "\"" + pole.Replace("\"", "\"\"") + "\"";
				}
				return pole;
			};
			Dictionary<string, DataTable> pliki = new Dictionary<string, DataTable>
			{
				{ Sciezka + "RW_Sprzet.csv", dataTable },
				{ Sciezka + "RW_Sprzet_Pozycje.csv", dataTable2 }
			};
			foreach (KeyValuePair<string, DataTable> plik in pliki)
			{
				if (File.Exists(plik.Key))
				{
					File.Delete(plik.Key);
				}
				// Encoding.UTF8 writes a byte-order mark, and false overwrites the file. The first
				// row holds the column names, followed by one row per record.
				using (StreamWriter writer = new StreamWriter(plik.Key, false, Encoding.UTF8))
				{
					writer.WriteLine(string.Join(";", plik.Value.Columns.Cast<DataColumn>().Select(c => poleCSV(c.ColumnName))));
					foreach (DataRow row in plik.Value.Rows)
					{
						writer.WriteLine(string.Join(";", row.ItemArray.Select(poleCSV)));
					}
				}
			}
			// The same cleanup as in Eksportuj_XML runs only after both CSV files have been
			// written.
			if (Wygenerowane)
			{
				for (int i = dataTable.Rows.Count - 1; i >= 0; i--)
				{
					Session.DefaultSession.ExecuteSproc("RWSprzet_usunZamowioneRW", new OperandValue(dataTable.Rows[i]["ID"]));
					Session.DefaultSession.ExecuteSproc("RWSprzet_usunPozycje", new OperandValue(dataTable.Rows[i]["ID"]));
				}
			}
		}
	
		/// <summary>
		/// This is a read-only alias of IloscTowaru that is not stored, so mass and quantity are
		/// always equal here.
		/// </summary>
		[NonPersistent]
		public decimal MasaTowaru => IloscTowaru;
	}
}
