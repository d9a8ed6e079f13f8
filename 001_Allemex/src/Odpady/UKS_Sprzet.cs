using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady
{
	/// <summary>
	/// Header of one intake record for waste equipment. Optimistic locking makes XPO check a lock
	/// field on save, so a second session saving an object that has changed since it was loaded
	/// gets an exception and does not overwrite the first save.
	/// </summary>
	[DevExpress.Xpo.OptimisticLocking(true)]
	public class UKS_Sprzet : DevExpress.Xpo.XPLiteObject
	{
		public UKS_Sprzet() : base() { }
		public UKS_Sprzet(DevExpress.Xpo.Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		int fId;
		/// <summary>
		/// The database generates the key, so it stays 0 until the first save.
		/// </summary>
		[DevExpress.Xpo.Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		Allemex.Ustawienia.xPieczatka fFirma;
		public Allemex.Ustawienia.xPieczatka Firma
		{
			get { return fFirma; }
			set { SetPropertyValue<Allemex.Ustawienia.xPieczatka>(nameof(Firma), ref fFirma, value); }
		}
		UKS_Sprzet_SeriaNumeracji fSeria;
		public UKS_Sprzet_SeriaNumeracji Seria
		{
			get { return fSeria; }
			set { SetPropertyValue<UKS_Sprzet_SeriaNumeracji>(nameof(Seria), ref fSeria, value); }
		}
		Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
		[DevExpress.Xpo.DisplayName(@"Oddział")]
		public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
		{
			get { return fOddzial; }
			set { SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>(nameof(Oddzial), ref fOddzial, value); }
		}
		string fMetodaPrzetwarzania;
		[DevExpress.Xpo.Size(5)]
		[DevExpress.Xpo.DisplayName(@"Metoda przetwarzania")]
		public string MetodaPrzetwarzania
		{
			get { return fMetodaPrzetwarzania; }
			set { SetPropertyValue<string>(nameof(MetodaPrzetwarzania), ref fMetodaPrzetwarzania, value); }
		}
		string fNumer;
		public string Numer
		{
			get { return fNumer; }
			set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); }
		}
		bool fArchiwalny;
		public bool Archiwalny
		{
			get { return fArchiwalny; }
			set { SetPropertyValue<bool>(nameof(Archiwalny), ref fArchiwalny, value); }
		}
		Allemex.Kasa.xRejestrKasowy fKasa;
		public Allemex.Kasa.xRejestrKasowy Kasa
		{
			get { return fKasa; }
			set { SetPropertyValue<Allemex.Kasa.xRejestrKasowy>(nameof(Kasa), ref fKasa, value); }
		}
		Allemex.Kontrahenci.xKontrahent fKontrahent;
		public Allemex.Kontrahenci.xKontrahent Kontrahent
		{
			get { return fKontrahent; }
			set { SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Kontrahent), ref fKontrahent, value); }
		}
		DateTime fDataWystawienia;
		public DateTime DataWystawienia
		{
			get { return fDataWystawienia; }
			set { SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value); }
		}
		string fFormaPlatnosci;
		[DevExpress.Xpo.Size(255)]
		[DevExpress.Xpo.DisplayName(@"Forma płatności")]
		public string FormaPlatnosci
		{
			get { return fFormaPlatnosci; }
			set { SetPropertyValue<string>(nameof(FormaPlatnosci), ref fFormaPlatnosci, value); }
		}
		DateTime fTerminPlatnosci;
		[DevExpress.Xpo.DisplayName(@"Termin płatności")]
		public DateTime TerminPlatnosci
		{
			get { return fTerminPlatnosci; }
			set { SetPropertyValue<DateTime>(nameof(TerminPlatnosci), ref fTerminPlatnosci, value); }
		}
		Allemex.Dodatki.TypPlatnosci fTypPlatnosci;
		[DevExpress.Xpo.DisplayName(@"Sposób płatności")]
		public Allemex.Dodatki.TypPlatnosci TypPlatnosci
		{
			get { return fTypPlatnosci; }
			set { SetPropertyValue<Allemex.Dodatki.TypPlatnosci>(nameof(TypPlatnosci), ref fTypPlatnosci, value); }
		}
		Magazyn fMagazyn;
		public Magazyn Magazyn
		{
			get { return fMagazyn; }
			set { SetPropertyValue<Magazyn>(nameof(Magazyn), ref fMagazyn, value); }
		}
		int fZrodloPochodzenia;
		public int ZrodloPochodzenia
		{
			get { return fZrodloPochodzenia; }
			set { SetPropertyValue<int>(nameof(ZrodloPochodzenia), ref fZrodloPochodzenia, value); }
		}
		/// <summary>
		/// Computed for display only and not stored. Codes 1 to 3 map to fixed labels, and any
		/// other value, including the default 0, gives an empty string.
		/// </summary>
		[DevExpress.Xpo.NonPersistent]
		public string ZrodloPochodzenia_Opis
		{
			get
			{
				if (ZrodloPochodzenia == 1) return "AUTO STREFA";
				else if (ZrodloPochodzenia == 2) return "Magazyn sprzętu (PUNKT)";
				else if (ZrodloPochodzenia == 3) return "Awarie w Conti";
				else return "";
			}
		}
		bool fBufor;
		public bool Bufor
		{
			get { return fBufor; }
			set { SetPropertyValue<bool>(nameof(Bufor), ref fBufor, value); }
		}
		bool fBezKasy;
		public bool BezKasy
		{
			get { return fBezKasy; }
			set { SetPropertyValue<bool>(nameof(BezKasy), ref fBezKasy, value); }
		}
		bool fBezMagazynu;
		public bool BezMagazynu
		{
			get { return fBezMagazynu; }
			set { SetPropertyValue<bool>(nameof(BezMagazynu), ref fBezMagazynu, value); }
		}
		decimal fWartoscNetto;
		public decimal WartoscNetto
		{
			get { return fWartoscNetto; }
			set { SetPropertyValue<decimal>(nameof(WartoscNetto), ref fWartoscNetto, value); }
		}
		decimal fWartoscPodatku;
		public decimal WartoscPodatku
		{
			get { return fWartoscPodatku; }
			set { SetPropertyValue<decimal>(nameof(WartoscPodatku), ref fWartoscPodatku, value); }
		}
		decimal fIloscTowaru;
		[DevExpress.Xpo.DisplayName(@"Ilość [kg]")]
		public decimal IloscTowaru
		{
			get { return fIloscTowaru; }
			set { SetPropertyValue<decimal>(nameof(IloscTowaru), ref fIloscTowaru, value); }
		}
		decimal fIloscTowaru_Mg;
		[DevExpress.Xpo.DisplayName(@"Ilość [Mg]")]
		public decimal IloscTowaru_Mg
		{
			get { return fIloscTowaru_Mg; }
			set { SetPropertyValue<decimal>(nameof(IloscTowaru_Mg), ref fIloscTowaru_Mg, value); }
		}
		string fWystawil;
		[DevExpress.Xpo.Size(255)]
		public string Wystawil
		{
			get { return fWystawil; }
			set { SetPropertyValue<string>(nameof(Wystawil), ref fWystawil, value); }
		}
		/// <summary>
		/// Aggregated, so the lines are saved and deleted together with this header. The
		/// association name must match the one on UKS_Sprzet_Pozycja.Dokument exactly.
		/// </summary>
		[DevExpress.Xpo.Aggregated]
		[DevExpress.Xpo.Association(@"UKS_Sprzet-UKS_Sprzet_Pozycja")]
		public DevExpress.Xpo.XPCollection<UKS_Sprzet_Pozycja> Pozycje { get { return GetCollection<UKS_Sprzet_Pozycja>(nameof(Pozycje)); } }
		[DevExpress.Xpo.Delayed()]
		[DevExpress.Xpo.NonPersistent]
		public string WartoscSlownie { get { return WartoscNetto.Slownie(); } }


		/// <summary>
		/// Recomputes the header totals from the lines. Call it after any line changes, because
		/// nothing else keeps WartoscNetto or the weights in step. With no lines, every total is 0.
		/// </summary>
		public void Przelicz()
		{

			decimal NettoRazem = Pozycje.Sum(p => p.WartoscNetto);

			WartoscNetto = NettoRazem;

			// Weight comes from IloscBrutto, not Masa, and is in kilograms. For example, lines of
			// 250 kg and 750 kg give 1000 kg.
			IloscTowaru = Pozycje.Sum(p => p.IloscBrutto);
			// Converts kilograms to tonnes (Mg). Decimal division keeps 1000 kg as exactly 1 Mg
			// and 1 kg as 0.001.
			IloscTowaru_Mg = IloscTowaru / 1000;

			decimal IloscWydana = 0;


			DevExpress.Data.Filtering.CriteriaOperator criteria;
			DevExpress.Xpo.XPCollection<Allemex.Dodatki.MagazynSprzet_Wydanie> magazynSprzet_WydaniesIlo;

			// Positional parameters bind this record and its store in that order. A store-issue
			// row counts only when both match.
			criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(nameof(Allemex.Dodatki.MagazynSprzet_Wydanie.Dokument) + " = ? AND " + nameof(Allemex.Dodatki.MagazynSprzet_Wydanie.Magazyn) + " = ?", this, Magazyn);
			magazynSprzet_WydaniesIlo = new DevExpress.Xpo.XPCollection<Allemex.Dodatki.MagazynSprzet_Wydanie>(Session, criteria);

			// Ilosc is cast to decimal so it can be added to the decimal running total.
			IloscWydana += magazynSprzet_WydaniesIlo.Sum(wydanie => (decimal)wydanie.Ilosc);
		}

		bool fBDO_Przeslij;
		[DevExpress.Xpo.DisplayName(@"BDO")]
		public bool BDO_Przeslij
		{
			get { return fBDO_Przeslij; }
			set { SetPropertyValue<bool>(nameof(BDO_Przeslij), ref fBDO_Przeslij, value); }
		}

		/// <summary>
		/// Not persisted. It is lost on reload and is not saved with the record.
		/// </summary>
		[DevExpress.Xpo.NonPersistent]
		public System.Collections.Generic.List<int> DoUsuniecia { get; set; }

		public static void SprawdzWydruki()
		{
		}
		private void Dokument_PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
		{
		}

		/// <summary>
		/// Prints an empty XtraReport bound to this record. The PrintingSystem and its StartPrint
		/// handler are not attached to that report.
		/// </summary>
		public void Drukuj(bool Podglad,string UUID)
		{
			PrintingSystem ps = new PrintingSystem();

			DevExpress.XtraReports.UI.XtraReport dokument = new DevExpress.XtraReports.UI.XtraReport();

			ps.StartPrint += new PrintDocumentEventHandler(Dokument_PrintingSystem_StartPrint);

			dokument.Report.DataSource = this;

			if (Podglad)
				dokument.ShowPreview();
			else
				dokument.Print();
		}

		public void DrukujDokument(bool Podglad)
		{
			// Uses the "uksZiB" template, looked up through WydrukEksport for this record's
			// company.
			WydrukEksport wydruk = new WydrukEksport(Session, this.Firma, "uksZiB", Allemex.Dodatki.AnotDokumentuMagazynowego.UkasowaniePrzezprzedsiebiorce);

			DevExpress.XtraReports.UI.XtraReport Rep = wydruk.Report();

			Rep.Report.DataSource = this;

			// Turning off parameter requests stops the preview from prompting the user. The
			// template must define a "PlatnoscTermin" parameter, or the indexer lookup below
			// cannot set it.
			Rep.RequestParameters = false;
			Rep.Parameters["PlatnoscTermin"].Value = this.TerminPlatnosci;
			Rep.Parameters["PlatnoscTermin"].Visible = false;
			if (Podglad)
				Rep.ShowPreview();
			else
				Rep.Print();
		}

		public void Drukuj2(bool podglad)
		{
			// Uses the "UKS_TworzywaSzt" template with no parameters set.
			WydrukEksport wydruk = new WydrukEksport(Session, this.Firma, "UKS_TworzywaSzt", Allemex.Dodatki.AnotDokumentuMagazynowego.UkasowaniePrzezprzedsiebiorce);
			DevExpress.XtraReports.UI.XtraReport Rep = wydruk.Report();

			Rep.Report.DataSource = this;
			if (podglad)
				Rep.ShowPreview();
			else
				Rep.Print();
		}

		/// <summary>
		/// Outputs two documents in a fixed order: first "uksZiB" with the hidden payment-date
		/// parameter, then "uksDowod2". In preview mode each one opens its own preview window.
		/// </summary>
		public void Drukuj(bool podglad)
		{
			WydrukEksport wydruk2 = new WydrukEksport(this.Session, this.Firma, "uksZiB", Allemex.Dodatki.AnotDokumentuMagazynowego.UkasowaniePrzezprzedsiebiorce);
			DevExpress.XtraReports.UI.XtraReport Rep2 = wydruk2.Report();
			Rep2.Report.DataSource = this;
			Rep2.RequestParameters = false;
			Rep2.Parameters["PlatnoscTermin"].Value = this.TerminPlatnosci;
			Rep2.Parameters["PlatnoscTermin"].Visible = false;
			WydrukEksport wydruk1 = new WydrukEksport(this.Session, this.Firma, "uksDowod2", Allemex.Dodatki.AnotDokumentuMagazynowego.UkasowaniePrzezprzedsiebiorce);
			DevExpress.XtraReports.UI.XtraReport Rep1 = wydruk1.Report();
			Rep1.Report.DataSource = this;
			if (podglad)
			{
				Rep2.ShowPreview();
				Rep1.ShowPreview();
			}
			else
			{
				Rep2.Print();
				Rep1.Print();
			}
		}

		/// <summary>
		/// Previews the PCC-3 return of the purchase: the company filing it, the seller and the
		/// contract's date, one row an equipment line, the tax base and the tax.
		/// </summary>
		public void DrukujPCC()
		{
			Przelicz();
			var Firma = Allemex.Odpady.ZSEiE.DaneGlobalne.Firma;
			string Tytul = "Deklaracja PCC-3 - " + Numer;
			var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = Tytul };
			wydruk.DrukujPrzegladTablicyNaglowek.Text = string.Join(Environment.NewLine, Tytul, "Składający: " + Firma?.Nazwa,
				"Sprzedający: " + Kontrahent?.Nazwa, "Umowa z dnia: " + DataWystawienia.ToShortDateString());
			wydruk.DodajWiersz("Sprzęt", "Kod odpadu", "Masa", "Wartość");
			foreach (UKS_Sprzet_Pozycja Linia in Pozycje)
				wydruk.DodajWiersz(Linia.NazwaSprzetu, Linia.KodOdpadu, Linia.Masa.ToString("N2"), Linia.WartoscNetto.ToString("N2"));
			wydruk.DodajWiersz("Podstawa opodatkowania", "", "", WartoscNetto.ToString("N2"));
			wydruk.DodajWiersz("Podatek", "", "", WartoscPodatku.ToString("N2"));
			wydruk.ShowPreviewDialog();
		}

		public bool Zapisz()
		{
			// Within a UnitOfWork the save is only queued until the commit. This method always
			// returns true, and any failure shows up as an exception instead.
			Session.Save(this);

			return true;
		}

		UKS_Sprzet_SeriaNumeracji fSeriaNumeracji;
		/// <summary>The numbering series the document's number is taken from (UKS_Sprzet_SeriaNumeracji.GenerujNumer).</summary>
		[DevExpress.Xpo.DisplayName(@"Seria numeracji")]
		public UKS_Sprzet_SeriaNumeracji SeriaNumeracji
		{
			get { return fSeriaNumeracji; }
			set { SetPropertyValue<UKS_Sprzet_SeriaNumeracji>(nameof(SeriaNumeracji), ref fSeriaNumeracji, value); }
		}

		/// <summary>The document's lines, under the name its edit window reads them by.</summary>
		[DevExpress.Xpo.NonPersistent]
		public DevExpress.Xpo.XPCollection<UKS_Sprzet_Pozycja> Pozycja { get { return Pozycje; } }

		DevExpress.Xpo.UnitOfWork fMyUnitOfWork;
		/// <summary>
		/// The unit of work the edit window saves the document through: the one set by the window,
		/// else the document's own session when that is a unit of work.
		/// </summary>
		[DevExpress.Xpo.NonPersistent]
		public DevExpress.Xpo.UnitOfWork MyUnitOfWork
		{
			get { return fMyUnitOfWork ?? Session as DevExpress.Xpo.UnitOfWork; }
			set { fMyUnitOfWork = value; }
		}

		Odbiorca fOdbiorca;
		/// <summary>Where the accepted equipment goes; BRAK: nowhere, the document is not written.</summary>
		public Odbiorca Odbiorca
		{
			get { return fOdbiorca; }
			set { SetPropertyValue<Odbiorca>(nameof(Odbiorca), ref fOdbiorca, value); }
		}

		/// <summary>Prints the document (not a preview).</summary>
		public void xDrukuj()
		{
			Drukuj(false);
		}
		// The equipment card: a UKS_Sprzet also serves as the card the line window picks for a
		// line (UKS_Sprzet_Pozycja.Sprzet), with the card's data below.

		/// <summary>The card's key, as the line window's queries name it.</summary>
		[DevExpress.Xpo.NonPersistent]
		public int Oid { get { return Id; } }

		/// <summary>The card's key, as the line window's card list reads it.</summary>
		[DevExpress.Xpo.NonPersistent]
		public int ID { get { return Id; } }

		UKS_Sprzet_Grupa fGrupa;
		/// <summary>The equipment group of the card.</summary>
		public UKS_Sprzet_Grupa Grupa
		{
			get { return fGrupa; }
			set { SetPropertyValue<UKS_Sprzet_Grupa>(nameof(Grupa), ref fGrupa, value); }
		}

		UKS_Sprzet_Grupa_Rodzaj fGrupa_Rodzaj;
		/// <summary>The kind within the equipment group of the card.</summary>
		public UKS_Sprzet_Grupa_Rodzaj Grupa_Rodzaj
		{
			get { return fGrupa_Rodzaj; }
			set { SetPropertyValue<UKS_Sprzet_Grupa_Rodzaj>(nameof(Grupa_Rodzaj), ref fGrupa_Rodzaj, value); }
		}

		string fNazwaSprzetu;
		/// <summary>The equipment's name.</summary>
		public string NazwaSprzetu
		{
			get { return fNazwaSprzetu; }
			set { SetPropertyValue<string>(nameof(NazwaSprzetu), ref fNazwaSprzetu, value); }
		}

		string fKodTowaru;
		/// <summary>The card's goods code.</summary>
		public string KodTowaru
		{
			get { return fKodTowaru; }
			set { SetPropertyValue<string>(nameof(KodTowaru), ref fKodTowaru, value); }
		}

		string fKodCPV;
		/// <summary>The CPV code of the card.</summary>
		public string KodCPV
		{
			get { return fKodCPV; }
			set { SetPropertyValue<string>(nameof(KodCPV), ref fKodCPV, value); }
		}

		string fKodCPA;
		/// <summary>The CPA code of the card.</summary>
		public string KodCPA
		{
			get { return fKodCPA; }
			set { SetPropertyValue<string>(nameof(KodCPA), ref fKodCPA, value); }
		}

		int fNrWojewodztwa;
		/// <summary>The voivodeship number the card is valid in (Wojewodztwo_Wybor.Wszystkie: all).</summary>
		public int NrWojewodztwa
		{
			get { return fNrWojewodztwa; }
			set { SetPropertyValue<int>(nameof(NrWojewodztwa), ref fNrWojewodztwa, value); }
		}

		int fNrPowiatu;
		/// <summary>The district number the card is valid in.</summary>
		public int NrPowiatu
		{
			get { return fNrPowiatu; }
			set { SetPropertyValue<int>(nameof(NrPowiatu), ref fNrPowiatu, value); }
		}

		int fNrGminy;
		/// <summary>The commune number the card is valid in.</summary>
		public int NrGminy
		{
			get { return fNrGminy; }
			set { SetPropertyValue<int>(nameof(NrGminy), ref fNrGminy, value); }
		}

		string fStatus;
		/// <summary>The card's status.</summary>
		public string Status
		{
			get { return fStatus; }
			set { SetPropertyValue<string>(nameof(Status), ref fStatus, value); }
		}

		DateTime fDataOd;
		/// <summary>The card is valid from this date.</summary>
		public DateTime DataOd
		{
			get { return fDataOd; }
			set { SetPropertyValue<DateTime>(nameof(DataOd), ref fDataOd, value); }
		}

		DateTime? fDataDo;
		/// <summary>The card is valid until this date; null: with no end.</summary>
		public DateTime? DataDo
		{
			get { return fDataDo; }
			set { SetPropertyValue<DateTime?>(nameof(DataDo), ref fDataDo, value); }
		}

		decimal fBrutto;
		/// <summary>The mass with packaging.</summary>
		public decimal Brutto
		{
			get { return fBrutto; }
			set { SetPropertyValue<decimal>(nameof(Brutto), ref fBrutto, value); }
		}

		decimal fNetto;
		/// <summary>The mass without packaging.</summary>
		public decimal Netto
		{
			get { return fNetto; }
			set { SetPropertyValue<decimal>(nameof(Netto), ref fNetto, value); }
		}

		decimal fCena;
		/// <summary>The net price per kg.</summary>
		public decimal Cena
		{
			get { return fCena; }
			set { SetPropertyValue<decimal>(nameof(Cena), ref fCena, value); }
		}

		decimal fKoszty;
		/// <summary>The disposal cost.</summary>
		public decimal Koszty
		{
			get { return fKoszty; }
			set { SetPropertyValue<decimal>(nameof(Koszty), ref fKoszty, value); }
		}

		decimal fIlosc;
		/// <summary>The monthly quantity per person.</summary>
		public decimal Ilosc
		{
			get { return fIlosc; }
			set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
		}

		string fWaluta;
		/// <summary>The currency ("default" or "1" for the home currency).</summary>
		public string Waluta
		{
			get { return fWaluta; }
			set { SetPropertyValue<string>(nameof(Waluta), ref fWaluta, value); }
		}

		int fKategoriaOpakowania;
		/// <summary>The packaging category (1-4: plastics).</summary>
		public int KategoriaOpakowania
		{
			get { return fKategoriaOpakowania; }
			set { SetPropertyValue<int>(nameof(KategoriaOpakowania), ref fKategoriaOpakowania, value); }
		}

		int fTresci;
		/// <summary>The content kind of the card.</summary>
		public int Tresci
		{
			get { return fTresci; }
			set { SetPropertyValue<int>(nameof(Tresci), ref fTresci, value); }
		}

		bool fTrzecieNarzedzie;
		/// <summary>Equipment taken as a third tool: it stays out of the stock and cash records.</summary>
		public bool TrzecieNarzedzie
		{
			get { return fTrzecieNarzedzie; }
			set { SetPropertyValue<bool>(nameof(TrzecieNarzedzie), ref fTrzecieNarzedzie, value); }
		}

		bool fOpakowaniaTetraPak;
		/// <summary>Tetra Pak packaging: it stays out of the stock and cash records.</summary>
		public bool OpakowaniaTetraPak
		{
			get { return fOpakowaniaTetraPak; }
			set { SetPropertyValue<bool>(nameof(OpakowaniaTetraPak), ref fOpakowaniaTetraPak, value); }
		}

		int fNrZrodlaPochodzenia1;
		/// <summary>The card's origin number (0: households).</summary>
		public int NrZrodlaPochodzenia1
		{
			get { return fNrZrodlaPochodzenia1; }
			set { SetPropertyValue<int>(nameof(NrZrodlaPochodzenia1), ref fNrZrodlaPochodzenia1, value); }
		}

		string fMetodaSzacowania;
		/// <summary>The estimation method of the card.</summary>
		public string MetodaSzacowania
		{
			get { return fMetodaSzacowania; }
			set { SetPropertyValue<string>(nameof(MetodaSzacowania), ref fMetodaSzacowania, value); }
		}

		decimal fIloscSztuktworzyw;
		/// <summary>The plastics mass of the card (its net mass for packaging categories 1-4).</summary>
		public decimal IloscSztuktworzyw
		{
			get { return fIloscSztuktworzyw; }
			set { SetPropertyValue<decimal>(nameof(IloscSztuktworzyw), ref fIloscSztuktworzyw, value); }
		}

		decimal fIloscSztukprodukt;
		/// <summary>The product's piece count.</summary>
		public decimal IloscSztukprodukt
		{
			get { return fIloscSztukprodukt; }
			set { SetPropertyValue<decimal>(nameof(IloscSztukprodukt), ref fIloscSztukprodukt, value); }
		}
			Allemex.Odpady.Model.KEZSEiE_GrupaSprzetu fGrupa_Sprzetu_Row;
		/// <summary>The document's equipment group of the KEZSEiE register (its code decides the register entries; group "U": transformed).</summary>
		public Allemex.Odpady.Model.KEZSEiE_GrupaSprzetu Grupa_Sprzetu_Row
		{
			get { return fGrupa_Sprzetu_Row; }
			set { SetPropertyValue(nameof(Grupa_Sprzetu_Row), ref fGrupa_Sprzetu_Row, value); }
		}

		/// <summary>The code of the document's KEZSEiE equipment group; empty when it has none.</summary>
		[DevExpress.Xpo.NonPersistent]
		public string KEZSEiE_KodGrupySprzetu { get { return Grupa_Sprzetu_Row == null ? "" : Grupa_Sprzetu_Row.KodGrupy ?? ""; } }

		/// <summary>True when the document's group is the Sakat one (its lines are processed by H.6).</summary>
		[DevExpress.Xpo.NonPersistent]
		public bool JestEwidencjaSakat { get { return KEZSEiE_KodGrupySprzetu == GlobalneFunkcje.KodGrupySprzetuSakat; } }

		int fGrupa_Sprzetu_Rtv;
		/// <summary>The RTV group number of the document (3: its lines go to the depreciation register only).</summary>
		public int Grupa_Sprzetu_Rtv
		{
			get { return fGrupa_Sprzetu_Rtv; }
			set { SetPropertyValue<int>(nameof(Grupa_Sprzetu_Rtv), ref fGrupa_Sprzetu_Rtv, value); }
		}

		int fTyp;
		/// <summary>The document's kind (GlobalneFunkcje.UKS_Typ_*).</summary>
		public int Typ
		{
			get { return fTyp; }
			set { SetPropertyValue<int>(nameof(Typ), ref fTyp, value); }
		}

		bool fJestFakturaKosztowa;
		/// <summary>True when the document is backed by a cost invoice (else by another proof).</summary>
		public bool JestFakturaKosztowa
		{
			get { return fJestFakturaKosztowa; }
			set { SetPropertyValue<bool>(nameof(JestFakturaKosztowa), ref fJestFakturaKosztowa, value); }
		}

		string fBDO_Id;
		/// <summary>The identifier the BDO register gave the document's report.</summary>
		[DevExpress.Xpo.Size(40)]
		public string BDO_Id
		{
			get { return fBDO_Id; }
			set { SetPropertyValue<string>(nameof(BDO_Id), ref fBDO_Id, value); }
		}

		/// <summary>1 when the document moves the warehouse stock, 0 when it is issued without the warehouse.</summary>
		[DevExpress.Xpo.NonPersistent]
		public int SkutekMagazynowy { get { return BezMagazynu ? 0 : 1; } }

		/// <summary>1 when the document moves the cash register, 0 when it is issued without it.</summary>
		[DevExpress.Xpo.NonPersistent]
		public int SkutekKasowy { get { return BezKasy ? 0 : 1; } }

		/// <summary>The kinds of BDO production reports a document is sent as.</summary>
		public enum BDOTypFtte
		{
			R210
		}
	}
}
