/*
 * Persists a document held in table dokumenty_wkpo_sprzet, with a series, source and target cards
 * (KEO, KEZSEiE), source and target warehouses, and an aggregated collection of lines. Zapisz is
 * the normal store path: it numbers an unnumbered document through its series, derives the year
 * from the date, overwrites mass and value with the sums of the lines, copies the date and
 * warehouses onto every line, then saves and, in a unit of work, commits. Popraw repairs every
 * stored document through the shared session Komputer.xSesja. Drukuj passes a header and a table
 * to WydrukDokumentuMagazynowego, and OdwolajSkutek deletes this document's equipment issues
 * without committing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Xpo;
using Allemex;
using Allemex.Kontrahenci;
using Allemex.Dodatki;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking, XPO rejects a save over a row that another session changed since it
    /// was loaded; in Zapisz that exception ends up as the message in Blad.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_wkpo_sprzet")]
    public class xWKPO_Sprzet : XPLiteObject
    {
        public xWKPO_Sprzet() : base()
        {
        }

        public xWKPO_Sprzet(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

		private int fId;
		[Key(true)]
        public int Id {
			get {
				return this.fId;
			}
			set {
				this.fId = value;
            }
		}
		[NonPersistent()]
        public bool Nowy { get; set; } = true;
		[NonPersistent()]
        public string Blad { get; set; }
		private xWKPO_Sprzet_SeriaDokumentow fSeria;
		[Persistent("id_serii")]
        public xWKPO_Sprzet_SeriaDokumentow Seria {
			get {
				return this.fSeria;
			}
			set {
				SetPropertyValue("Seria", ref fSeria, value);
            }
		}
		[NonPersistent()]
        public List<int> DoUsuniecia { get; set; } = new List<int>();
		private string fRokKalendarzowy;
		[Size(100)]
		[Persistent("rok_kalendarzowy")]
        public string RokKalendarzowy {
			get {
				return this.fRokKalendarzowy;
			}
			set {
				SetPropertyValue("RokKalendarzowy", ref fRokKalendarzowy, value);
            }
		}
		private string fNumer;
		[Size(512)]
        public string Numer {
			get {
				return this.fNumer;
			}
			set {
				SetPropertyValue("Numer", ref fNumer, value);
            }
		}
		private DateTime fDataWystawienia;
		[Persistent("data_wystawienia")]
        public DateTime DataWystawienia {
			get {
				return this.fDataWystawienia;
			}
			set {
				SetPropertyValue("DataWystawienia", ref fDataWystawienia, value);
            }
		}
		private DefinicjaOddzialu fOddzial;
        [DisplayName("Oddział")]
        public DefinicjaOddzialu Oddzial {
			get {
				return this.fOddzial;
			}
			set {
				SetPropertyValue("Oddzial", ref fOddzial, value);
            }
		}
		private string fMiejscePrzeznaczenia;
		[Size(SizeAttribute.Unlimited)]
		[Persistent("miejsce_przeznaczenia")]
        public string MiejscePrzeznaczenia {
			get {
				return this.fMiejscePrzeznaczenia;
			}
			set {
				SetPropertyValue("MiejscePrzeznaczenia", ref fMiejscePrzeznaczenia, value);
            }
		}
		private string fKodOdpadu;
		[Size(50)]
		[Persistent("kod_odpadu")]
        public string KodOdpadu {
			get {
				return this.fKodOdpadu;
			}
			set {
				SetPropertyValue("KodOdpadu", ref fKodOdpadu, value);
            }
		}
		private string fRodzajOdpadu;
		[Persistent("rodzaj_odpadu")]
		[Size(512)]
        public string RodzajOdpadu {
			get {
				return this.fRodzajOdpadu;
			}
			set {
				SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value);
            }
		}
		private decimal fMasaOdpadow;
		[Persistent("masa_odpadow")]
        public decimal MasaOdpadow {
			get {
				return this.fMasaOdpadow;
			}
			set {
				SetPropertyValue("MasaOdpadow", ref fMasaOdpadow, value);
            }
		}
		private decimal fWartoscNetto;
		[Persistent("wartosc_netto")]
        public decimal WartoscNetto {
			get {
				return this.fWartoscNetto;
			}
			set {
				SetPropertyValue("WartoscNetto", ref fWartoscNetto, value);
            }
		}
		private string fKomentarz;
		[Size(SizeAttribute.Unlimited)]
        public string Komentarz {
			get {
				return this.fKomentarz;
			}
			set {
				SetPropertyValue("Komentarz", ref fKomentarz, value);
            }
		}
		private int fZrodloPochodzenia;
		[Persistent("zrodlo_pochodzenia")]
        public int ZrodloPochodzenia {
			get {
				return this.fZrodloPochodzenia;
			}
			set {
				SetPropertyValue("ZrodloPochodzenia", ref fZrodloPochodzenia, value);
            }
		}
		private string fNotatka;
		[Size(SizeAttribute.Unlimited)]
        public string Notatka {
			get {
				return this.fNotatka;
			}
			set {
				SetPropertyValue("Notatka", ref fNotatka, value);
            }
		}
		private int fFlaga;
        public int Flaga {
            get {
                return this.fFlaga;
            }
            set {
                SetPropertyValue("Flaga", ref fFlaga, value);
            }
        }
        /// <summary>
        /// Display colour derived from Flaga: 1 gives red, 2 gives blue, and 0 or any other value
        /// gives transparent.
        /// </summary>
        [NonPersistent()]
        public Color Flaga_Kolor {
            get {
                switch (Flaga) {
                    case 1:
                        return Color.Red;
                    case 2:
                        return Color.Blue;
                    default:
                        return Color.Transparent;
                }
            }
        }
        private xKEO fKEO;
        [DisplayName("Źródłowa KEO")]
        [Persistent("id_keo")]
        public xKEO KEO {
			get {
				return this.fKEO;
			}
			set {
				SetPropertyValue("KEO", ref fKEO, value);
            }
		}
		private KEZSEiE fKEZSEiE;
		[Persistent("id_keo_agd")]
        [DisplayName("Docelowa KEZSEiE")]
        public KEZSEiE KEZSEiE {
			get {
				return this.fKEZSEiE;
			}
			set {
				SetPropertyValue("KEZSEiE", ref fKEZSEiE, value);
            }
		}
		private KEZSEiE fKEZSEiE_Zrodlowa;
        [DisplayName("Źródłowa KEZSEiE")]
        public KEZSEiE KEZSEiE_Zrodlowa {
			get {
				return this.fKEZSEiE_Zrodlowa;
			}
			set {
				SetPropertyValue("KEZSEiE_Zrodlowa", ref fKEZSEiE_Zrodlowa, value);
            }
		}
		private Magazyn fMagazynZrodlowy;
		[Persistent("magazyn_zrodlowy")]
        public Magazyn MagazynZrodlowy {
			get {
				return this.fMagazynZrodlowy;
			}
			set {
				SetPropertyValue("MagazynZrodlowy", ref fMagazynZrodlowy, value);
            }
		}
		private Magazyn fMagazynDocelowy;
		[Persistent("magazyn_docelowy")]
        public Magazyn MagazynDocelowy {
			get {
				return this.fMagazynDocelowy;
			}
			set {
				SetPropertyValue("MagazynDocelowy", ref fMagazynDocelowy, value);
            }
		}
		private bool fBezMagazynu;
        public bool BezMagazynu {
			get {
				return this.fBezMagazynu;
			}
			set {
				SetPropertyValue("BezMagazynu", ref fBezMagazynu, value);
            }
		}
        /// <summary>
        /// Aggregated, so deleting the document deletes its lines; the association name must match
        /// the one on the line's reference back to this document.
        /// </summary>
        [Aggregated()]
        [Association("xWKPO_Sprzet-xWKPO_Sprzet_Pozycja")]
        public XPCollection<xWKPO_Sprzet_Pozycja> Pozycje {
            get {
                return GetCollection<xWKPO_Sprzet_Pozycja>("Pozycje");
            }
        }

        /// <summary>The number within the series, as GenerujNumer of the series draws it; Numer (NrPelny) holds the full one.</summary>
        [NonPersistent]
        public string Nr { get; set; }
        [NonPersistent]
        public string NrPelny { get { return Numer; } set { Numer = value; } }
        [NonPersistent]
        public DateTime Data_Wystawienia { get { return DataWystawienia; } set { DataWystawienia = value; } }
        /// <summary>The calendar year as a number (RokKalendarzowy holds it as text; 0 when it is not one).</summary>
        [NonPersistent]
        public int Rok { get { int rok; return int.TryParse(RokKalendarzowy, out rok) ? rok : 0; } set { RokKalendarzowy = value.ToString(); } }
        /// <summary>
        /// Month held in memory only; it is lost when the document is reloaded.
        /// </summary>
        [NonPersistent]
        public int Msc { get; set; }
        /// <summary>The series' key (0 without one); setting it takes that series in the document's session.</summary>
        [NonPersistent]
        public int Seria_Id { get { return Seria == null ? 0 : Seria.Id; } set { Seria = value == 0 ? null : Session.GetObjectByKey<xWKPO_Sprzet_SeriaDokumentow>(value); } }
        private int fTyp;
        /// <summary>The kind of service the document records (0, 1, 2: the default series PU, PUII, PUIII).</summary>
        [Persistent("typ")]
        public int Typ {
            get { return fTyp; }
            set { SetPropertyValue<int>("Typ", ref fTyp, value); }
        }

        /// <summary>Fix-up of the stored documents: one without a year takes its date's, one without a mass the sum of its lines'.</summary>
        public static void Popraw()
        {
            // Works on the shared session rather than a document's own; with a plain Session each
            // Save already writes, and only a unit of work needs the commit at the end.
            Session Sesja = Allemex.Odpady.Komputer.xSesja;
            foreach (xWKPO_Sprzet d in new XPCollection<xWKPO_Sprzet>(Sesja))
            {
                // DateTime.MinValue is treated as "no date", so a document with neither year nor
                // date keeps an empty year.
                if (string.IsNullOrEmpty(d.RokKalendarzowy) && d.DataWystawienia != DateTime.MinValue) d.Rok = d.DataWystawienia.Year;
                // Only a zero mass is replaced: lines of 1.5 and 2.25 give 3.75, a document
                // without lines stays at 0, and every document is saved whether or not anything
                // changed.
                if (d.MasaOdpadow == 0) d.MasaOdpadow = System.Linq.Enumerable.Sum(d.Pozycje, p => p.MasaOdpadow);
                d.Save();
            }
            if (Sesja is UnitOfWork Jednostka) Jednostka.CommitChanges();
        }

        /// <summary>
        /// Stores the document with its lines: one without a number is numbered in its series, its
        /// mass and value are the sums of its lines', and the lines take its date and warehouses. A
        /// unit of work is committed. False (the reason in Blad) when it could not be stored.
        /// </summary>
        public bool Zapisz() {
            try
            {
                // Only an empty or null Numer triggers numbering, so an existing number is never
                // replaced on later saves.
                if (string.IsNullOrEmpty(Numer)) xWKPO_Sprzet_SeriaDokumentow.GenerujNumer(this);
                // The year is re-derived from the date on every save, so a manually entered year
                // is overwritten whenever a date is set.
                if (DataWystawienia != DateTime.MinValue) Rok = DataWystawienia.Year;
                // Reset before summing so repeated saves don't add to the old totals: lines of 1.2
                // and 0.8 in mass with values 100 and 50 give 2.0 and 150, and no lines give 0 and
                // 0.
                MasaOdpadow = 0; WartoscNetto = 0;
                foreach (xWKPO_Sprzet_Pozycja p in Pozycje)
                {
                    // Header date and warehouses are pushed down on each save, so changing them on
                    // the header changes every line.
                    p.DataWystawienia = DataWystawienia;
                    p.MagazynZrodlowy = MagazynZrodlowy;
                    p.MagazynDocelowy = MagazynDocelowy;
                    MasaOdpadow += p.MasaOdpadow;
                    WartoscNetto += p.WartoscNetto;
                }
                Save();
                // Lines are saved explicitly after the header, each with the header's values
                // copied onto it above.
                foreach (xWKPO_Sprzet_Pozycja p in Pozycje) p.Save();
                if (Session is UnitOfWork Jednostka) Jednostka.CommitChanges();
                // Set only after the commit succeeded; on failure Nowy keeps its value.
                Nowy = false;
                return true;
            }
            catch (Exception ex)
            {
                Blad = ex.Message;
                return false;
            }
        }

        /// <summary>Prints (or previews) the document: its number, date, warehouses, cards and code, then its lines and the total mass.</summary>
        public void Drukuj(bool podglad)
        {
            // First row is the column header; each line adds one row, with mass to three decimals.
            var wiersze = new List<string[]> { new[] { "Nazwa sprzętu", "Kod odpadu", "Ilość sztuk", "Masa", "Jedn." } };
            foreach (xWKPO_Sprzet_Pozycja p in Pozycje)
                wiersze.Add(new[] { p.NazwaSprzetu, p.KodOdpadu, p.IloscSztuk.ToString(), p.MasaOdpadow.ToString("N3"), p.Jednostka });
            // The total comes from the header's stored mass, which equals the lines' sum only
            // after Zapisz has recomputed it.
            wiersze.Add(new[] { "Razem", "", "", MasaOdpadow.ToString("N3"), "" });
            // Warehouses are concatenated through their string form, where null gives an empty
            // text; KEO and KEZSEiE use ?. so a missing card prints an empty number.
            WydrukDokumentuMagazynowego.Drukuj(podglad, "Przekazanie sprzętu " + Numer, new[] { "Data wystawienia: " + DataWystawienia.ToShortDateString(),
                "Magazyn źródłowy: " + MagazynZrodlowy + ", docelowy: " + MagazynDocelowy, "KEO: " + KEO?.Numer + ", KEZSEiE: " + KEZSEiE?.Numer,
                "Kod odpadu: " + KodOdpadu + " " + RodzajOdpadu, "Miejsce przeznaczenia: " + MiejscePrzeznaczenia }, wiersze);
        }

        /// <summary>Whether the equipment issue is this document's (its stock effect).</summary>
        private bool JestWydaniemDokumentu(MagazynSprzet_Wydanie p) {
            // Both the id and the document type must match, since issues of other document types
            // can carry the same numeric id.
            return p.DokumentId == Id && p.TypDokumentu == (int)TypDokumentu.WKPO;
        }

        /// <summary>Withdraws the document's stock effect: its equipment issues are deleted (the caller commits).</summary>
        public void OdwolajSkutek()
        {
            // Loads all issues of the session and filters them in memory; ToList fixes the
            // matching set into the collection Delete takes, and with a unit of work nothing is
            // written until the caller commits.
            Session.Delete(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(new XPCollection<MagazynSprzet_Wydanie>(Session), JestWydaniemDokumentu)));
        }
    }
}
