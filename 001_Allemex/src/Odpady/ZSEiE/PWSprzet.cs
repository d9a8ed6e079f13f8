/*
 * Defines a stored document with equipment positions, along with the routines that total it, save
 * it and print it. On the first save only, Zapisz fills in the header data and a number; on every
 * save it totals the positions through Przelicz and then saves. Drukuj builds the document report
 * and either previews it or prints it straight to the configured printer, marking the document as
 * posted. The static SprawdzWydruki works apart from any one document. It reads the current
 * branch's label print requests from a separate database, prints or previews each label, then
 * clears the request and moves the stored label counter past that label's barcode.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;
using DevExpress.Data.Filtering;
using OmegaFramework = Allemex.Odpady.ZSEiE;

namespace Allemex.Odpady.ZSEiE
{
	[OptimisticLocking(true)]
	public class PWSprzet : XPLiteObject
	{
		public List<int> DoUsuniecia { get; set; } = new List<int>();
		/// <summary>
		/// Sums WartoscNetto over all positions into the header, so 100.00 and 25.50 give 125.50,
		/// and no positions at all give 0.
		/// </summary>
		public void Przelicz()
		{
			this.WartoscNetto = this.Pozycje.Sum(p => p.WartoscNetto);
		}

		/// <summary>
		/// Only a new document (Id 0) gets branch, company, issue time, warehouse, issuer and
		/// number; later saves keep them and just retotal. A branch or date already set on the
		/// document (picked in its window) stays.
		/// </summary>
		public bool Zapisz()
		{
			if (this.Id == 0)
			{
				this.Oddzial = this.Oddzial ?? DaneGlobalne.DefinicjaOddzialu;
				this.Firma = DaneGlobalne.Firma;
				if (this.DataWystawienia == DateTime.MinValue)
					this.DataWystawienia = DateTime.Now;
				// The series' warehouse, when the document has a series naming one that exists;
				// otherwise the warehouse chosen stays.
				this.Magazyn = this.Session.FindObject<Magazyn>(new BinaryOperator("NazwaMagazynu", this.Seria?.Magazyn, BinaryOperatorType.Equal)) ?? this.Magazyn;
				this.Wystawil = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa;
				// A document of a series with a symbol takes the series' next number, else the
				// stored counter's.
				if (!string.IsNullOrEmpty(this.Seria?.Seria))
					PWSprzet_SeriaNumeracji.GenerujNumer(this);
				else
					Numera.NowyNumerPW(this);
				// The shared counter moves on only when the number just assigned equals it as
				// text. With the counter at 15 and Numer "15" it becomes 16; any other number
				// leaves it unchanged.
				if (DB.Numer_PWSprzet.ToString() == this.Numer)
					DB.Numer_PWSprzet++;
			}
			// Runs on every save, so the stored total matches the positions held at that moment.
			this.Przelicz();
			this.Save();
			// Every path returns true; a failure comes out as an exception from the calls above
			// instead.
			return true;
		}

		public static void SprawdzWydruki()
		{
			try
			{
				// Opens a fresh session on the label database, separate from any document's
				// session; the PWSprzet lookup below also runs in this session.
				Session session = new Session(DB.XpoLibelliSprzetWag);

				// Selects only the requests for the current branch's short code that still have
				// Drukuj set.
				CriteriaOperator filtr = CriteriaOperator.Parse("[Skroj] = ? and [Drukuj]", DaneGlobalne.DefinicjaOddzialu.Skrot);
				List<xDrukWag_Sprzet> Etykiety = new XPCollection<xDrukWag_Sprzet>(session, filtr).ToList();
				foreach (xDrukWag_Sprzet rekord in Etykiety)
				{
					if (rekord.Drukuj)
					{
						// Creates a new label report for each request, filled from the request's
						// weights and from the branch of the matching document.
						Etykieta_250x250_3  raport = new Etykieta_250x250_3();
						CriteriaOperator f = CriteriaOperator.Parse("[KodKreskowy] = ?", rekord.KodKreskowy);
						// Finds the document by the request's barcode; its branch Id goes into the
						// report.
						PWSprzet pw = session.FindObject<PWSprzet>(f);

						raport.Parameters["DocumentSkrot"].Value = DaneGlobalne.DefinicjaOddzialu.Skrot;
						raport.Parameters["IdOddzial"].Value = pw.Oddzial.Id;
						raport.Parameters["Id"].Value = rekord.IdSprzet;
						raport.Parameters["Waga"].Value = rekord.Waga;
						raport.Parameters["Tara"].Value = rekord.Tara;
						raport.Parameters["Netto"].Value = rekord.Netto;

						// Direct path: prints without any window to every available printer whose
						// name equals the configured label printer.
						if (DaneGlobalne.UruchomienieDarwin && DB.DrukujLibelleSprzet.Sprawdz(DB.DrukujLibelleSprzet))
						{
							ReportPrintTool1 WydrukSpecjalny = new ReportPrintTool1(raport);
							foreach (PrinterSettings n in DB.DrukarkiDostepne)
								if (DB.DrukarkaLibelleSprzet.Sprawdz(DB.DrukarkaLibelleSprzet) && n.PrinterName == DB.DrukarkaLibelleSprzet)
								{
									raport.PrinterName = DB.DrukarkaLibelleSprzet;
									WydrukSpecjalny.PrinterSettings = n;
									// Once printing ends, ZakonczWydruk clears the printed pages.
									WydrukSpecjalny.PrintingSystem.EndPrint += ZakonczWydruk;
									WydrukSpecjalny.PrintingSystem.EndPrint += Omednet.KasujDokumentPoWydruku;
									WydrukSpecjalny.Print(raport.PrinterName.ToString());
								}
						}
						else
						{
							// Otherwise a preview form is prepared. It is shown only when preview
							// is on or label printing is off; in every other case the label goes
							// straight to the configured printer.
							frmRaportPodglad form = new frmRaportPodglad();
							form.reportViewer.Report = raport;
							form.MdiParent = App.MdiParent;
							form.IdWydruku = 100003;

							raport.PrintingSystem.EndPrint += ZakonczWydruk;
							if (!DB.PodgladWydrukuLibelle && DB.DrukujLibelleSprzet.Sprawdz(DB.DrukujLibelleSprzet))
							{
								foreach (PrinterSettings n in DB.DrukarkiDostepne)
									if (DB.DrukarkaLibelleSprzet.Sprawdz(DB.DrukarkaLibelleSprzet) && n.PrinterName == DB.DrukarkaLibelleSprzet)
									{
										raport.PrinterName = DB.DrukarkaLibelleSprzet;
										raport.PrintingSystem.StartPrint += new PrintDocumentEventHandler(frmRaportPodglad.ZrobWydruk);
										form.WydrukSpecjalny = true;
										raport.CreateDocument();
										raport.Print(raport.PrinterName.ToString());
									}
							}
							else
							{
								form.Show();
							}
						}

						// The request is marked done whichever path ran and whether or not a
						// printer matched, so the next pass does not pick it up again.
						rekord.Drukuj = false;
						// In service mode the request row is also deleted by SQL, with any single
						// quotes in the ID doubled.
						if (DaneGlobalne.UruchomienieWazenia == Allemex.Global.TypUruchomienia.Serwis)
							Miscellaneous.WykonajSkrypt($@"delete from ""tblDrukujWagi"" where ""ID"" = '{Convert.ToString(rekord.ID).Replace("'", "''")}'", session.ConnectionString);

						session.Save(rekord);
						// Sets the label counter one past this label's barcode, so barcode "120"
						// makes it 121. A barcode that is not a number throws, and the outer catch
						// then ends the whole pass with an error message.
						DB.NumerEtykietySprzet = Convert.ToInt32(rekord.KodKreskowy) + 1;
						DB.Save();
					}
				}
			}
			catch (Exception e) { App.Error(e.Message); }
		}
		/// <summary>
		/// A label's print job ended: its pages are dropped, so the report is not printed again
		/// from them.
		/// </summary>
		private static void ZakonczWydruk(object sender, EventArgs e)
		{
			((PrintingSystemBase)sender).ClearContent();
		}

		/// <summary>
		/// Builds the document report with the branch short code and the copy count. Inside this
		/// method UUID means the parameter, not the property, and the parameter is what goes to the
		/// preview window.
		/// </summary>
		public void Drukuj(bool Podglad, string UUID)
		{
			// An out-of-date schema reported by XPO brings up an update notice; any other error is
			// shown through App.Error, so the method does not throw.
			try
			{
				PWSprzet obj = this;
				PWSprzet_Sprzet_Raport prezentacja = new PWSprzet_Sprzet_Raport();
				prezentacja.Dane = obj;
				prezentacja.Parameters["Parameter1"].Value = DaneGlobalne.DefinicjaOddzialu?.Skrot;
				prezentacja.Parameters["IloscKopii"].Value = DB.IloscKopiiPW;
				prezentacja.FillDataSource();
				prezentacja.Parameters["BrakPodgladu"].Value = Podglad;

				// Print path: Zaksiegowano is set only in memory, because no Save runs here, and
				// the report goes to the printer named in DB.DrukarkaPW.
				if (!Podglad)
				{
					if (this.Zaksiegowano == false)
					{
						obj.Zaksiegowano = true;
					}

					prezentacja.Parameters["BrakPodgladu"].Value = true;

					prezentacja.PrintingSystem.EndPrint += Omednet.KasujDokumentPoWydruku;
					ReportPrintTool1 WydrukSpecjalny = new ReportPrintTool1(prezentacja);
					WydrukSpecjalny.Print(DB.DrukarkaPW);
				}
				else
				{
					// Preview path: opens a maximized MDI child window that holds the document Id.
					frmRaportPodglad podglad = new OmegaFramework.frmRaportPodglad();
					podglad.reportViewer.Report = prezentacja;
					podglad.IdDokument = obj.Id;
					podglad.IdWydruku = 100007;
					podglad.MdiParent = App.MdiParent;
					podglad.WZUUID = UUID;
					podglad.WindowState = FormWindowState.Maximized;
					podglad.Show();
				}
			}
			catch (DevExpress.Xpo.DB.Exceptions.SchemaCorrectionNeededException) { App.Inf("Trzeba uruchomić aktualizację systemu, aby dalej móc tego używać."); }
			catch (Exception e) { App.Error(e.Message); }
		}

		#region Properities
		private string fUUID;
		[Size(100)]
		public string UUID
		{
			get
			{
				return fUUID;
			}
			set
			{
				SetPropertyValue<string>("UUID", ref fUUID, value);
			}
		}

		private int fId;
		/// <summary>
		/// The key is generated by the database; Zapisz treats an Id of 0 as a document that has
		/// not been saved yet.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get
			{
				return fId;
			}
			set
			{
				SetPropertyValue<int>("Id", ref fId, value);
			}
		}

		private string fUUID_WZ;
		[Size(255)]
		public string UUID_WZ
		{
			get
			{
				return fUUID_WZ;
			}
			set
			{
				SetPropertyValue<string>("UUID_WZ", ref fUUID_WZ, value);
			}
		}

		private PWSprzet_SeriaNumeracji fSeria;
		/// <summary>
		/// Zapisz reads the series in two ways: its Magazyn names the warehouse, and a non-empty
		/// Seria symbol switches numbering to the series.
		/// </summary>
		public PWSprzet_SeriaNumeracji Seria
		{
			get
			{
				return fSeria;
			}
			set
			{
				SetPropertyValue<PWSprzet_SeriaNumeracji>("Seria", ref fSeria, value);
			}
		}

		private string fNumer;
		[Size(255)]
		public string Numer
		{
			get
			{
				return fNumer;
			}
			set
			{
				SetPropertyValue<string>("Numer", ref fNumer, value);
			}
		}

		private Allemex.Ustawienia.xPieczatka fFirma;
		public Allemex.Ustawienia.xPieczatka Firma
		{
			get
			{
				return fFirma;
			}
			set
			{
				SetPropertyValue<Allemex.Ustawienia.xPieczatka>("Firma", ref fFirma, value);
			}
		}

		private DateTime fDataWystawienia;
		/// <summary>
		/// DateTime.MinValue means the date is unset, and Zapisz then fills in the current time on
		/// the first save.
		/// </summary>
		public DateTime DataWystawienia
		{
			get
			{
				return fDataWystawienia;
			}
			set
			{
				SetPropertyValue<DateTime>("DataWystawienia", ref fDataWystawienia, value);
			}
		}

		private Magazyn fMagazyn;
		public Magazyn Magazyn
		{
			get
			{
				return fMagazyn;
			}
			set
			{
				SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value);
			}
		}

		private Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
		public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
		{
			get
			{
				return fOddzial;
			}
			set
			{
				SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>("Oddzial", ref fOddzial, value);
			}
		}

		private decimal fIloscTowaru;
		public decimal IloscTowaru
		{
			get
			{
				return fIloscTowaru;
			}
			set
			{
				SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value);
			}
		}

		private decimal fWartoscNetto;
		/// <summary>
		/// Przelicz resets this to the sum over the positions on each call to Zapisz.
		/// </summary>
		public decimal WartoscNetto
		{
			get
			{
				return fWartoscNetto;
			}
			set
			{
				SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value);
			}
		}

		/// <summary>
		/// Worked out from WartoscNetto on each read and never stored.
		/// </summary>
		[DelayedAttribute, NonPersistent]
		public string WartoscNetto_Slownie { get { return DaneGlobalne.Slownie(this.WartoscNetto); } }

		private string fKomentarz;
		[Size(1024)]
		public string Komentarz
		{
			get
			{
				return fKomentarz;
			}
			set
			{
				SetPropertyValue<string>("Komentarz", ref fKomentarz, value);
			}
		}

		private bool fPrzyjecieOddzial;
		public bool PrzyjecieOddzial
		{
			get
			{
				return fPrzyjecieOddzial;
			}
			set
			{
				SetPropertyValue<bool>("PrzyjecieOddzial", ref fPrzyjecieOddzial, value);
			}
		}

		private bool fZaksiegowano;
		/// <summary>
		/// Set to true when Drukuj prints without a preview.
		/// </summary>
		public bool Zaksiegowano
		{
			get
			{
				return fZaksiegowano;
			}
			set
			{
				SetPropertyValue<bool>("Zaksiegowano", ref fZaksiegowano, value);
			}
		}

		private string fWystawil;
		/// <summary>
		/// Filled in on the first save from the logged-in user's name, or null when nobody is
		/// logged in.
		/// </summary>
		[Size(255), DisplayName("Wystawił")]
		public string Wystawil
		{
			get
			{
				return fWystawil;
			}
			set
			{
				SetPropertyValue<string>("Wystawil", ref fWystawil, value);
			}
		}

		/// <summary>
		/// Because the positions are aggregated, deleting the document deletes its positions as
		/// well.
		/// </summary>
		[Aggregated, Association("PWSprzet-PWSprzet_Pozycja")]
		public XPCollection<PWSprzet_Pozycja> Pozycje
		{
			get { return GetCollection<PWSprzet_Pozycja>("Pozycje"); }
		}
		#endregion

		#region Constructor
		public PWSprzet(Session session)
			: base(session)
		{

		}

		public PWSprzet()
			: base()
		{

		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
		#endregion
	
		/// <summary>
		/// Returns the same value as IloscTowaru under another name and is not stored.
		/// </summary>
		[NonPersistent]
		public decimal MasaTowaru => IloscTowaru;
	}
}
