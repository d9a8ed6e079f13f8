/*
 * Keeps the currency dictionary and its stored exchange rates. Rate queries are answered from the
 * stored rows or, when none match, from the PosFenvoto REST service. Each Slownik_Waluta owns its
 * Slownik_Waluta_Kurs rows through an aggregated association, so XPO deletes a currency's rates
 * along with it. All look-ups pass through GenerujListe, which leaves out PLN and XXX. PLN is
 * therefore answered with a fixed all-ones position before any query, and XXX finds nothing.
 * PobierzKursy drives Pobierz for every listed currency over past months, and Pobierz adds no row
 * for a date already stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Allemex.Dodatki.Comunication.NBP;
using Allemex.Dodatki.LogMachinery;
using Allemex.Json;

namespace Allemex.Dodatki.Slowniki
{
    [OptimisticLockingAttribute(true)]
    // Waluty
    public class Slownik_Waluta : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        // Tabela kursów walut.

        [DevExpress.Xpo.Association(@"Slownik_Waluta-Slownik_Waluta_Kurs"), Aggregated()]
        public XPCollection<Slownik_Waluta_Kurs> Kursy { get { return GetCollection<Slownik_Waluta_Kurs>("Kursy"); } }

        string fSkrot;
        [Size(255)]
        [DisplayName("Skrót")]
        public string Skrot
        {
            get { return fSkrot; }
            set { SetPropertyValue<string>("Skrot", ref fSkrot, value); }
        }

        string fNazwa;
        [Size(255)]
        [DisplayName("Nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        public Slownik_Waluta(Session session) : base(session) { }
        public Slownik_Waluta() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }


        /// <summary>
        /// A database without the base currency gets it: PLN, which the rate look-ups and reports
        /// find by its symbol (ZnajdzPoKodzie).
        /// </summary>
        public static void UtworzDomyslne()
        {
            // Checking first makes the call repeatable: a second run finds the existing PLN row
            // and adds no duplicate.
            if (Session.DefaultSession.FindObject<Slownik_Waluta>(new BinaryOperator("Skrot", "PLN")) != null)
                return;
            new Slownik_Waluta(Session.DefaultSession) { Skrot = "PLN", Nazwa = "złoty polski" }.Save();
        }


        /// <summary>The currency of the symbol (PLN, EUR) in the program's session; null when there is none.</summary>
        public static Slownik_Waluta ZnajdzPoKodzie(string Kod)
        {
            // The object belongs to Allemex.Global.Sesja, not to any unit of work the caller
            // holds. Two currencies with the same Skrot would make the result depend on which one
            // XPO finds.
            return Allemex.Global.Sesja.FindObject<Slownik_Waluta>(new BinaryOperator("Skrot", Kod));
        }

        public static XPCollection<Slownik_Waluta> GenerujListe(Session Sesja)
        {
            // Both exclusions act at the query, so lists, symbol combos and the rate look-ups
            // below never see PLN or XXX.
            return new XPCollection<Slownik_Waluta>(Sesja, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Skrot", "XXX", BinaryOperatorType.NotEqual), new BinaryOperator("Skrot", "PLN", BinaryOperatorType.NotEqual)));
        }

        public static List<string> GenerujSymbole(Session Sesja)
        {
            using (XPCollection<Slownik_Waluta> colWalut = GenerujListe(Sesja))
            {
                // ToList copies the symbols before the using block disposes the collection, so the
                // returned list stays valid.
                return colWalut.Select(s => s.Skrot).ToList();
            }
        }

        public static void Wybierz(ComboBoxEdit Lista, Slownik_Waluta xModel)
        {
            // Items are cast to Slownik_Waluta, so the combo must hold such objects. xModel is
            // read inside the predicate and must not be null.
            CommonExt.WybierzItem(Lista, p => ((Slownik_Waluta)p).Skrot == xModel.Skrot);
        }

        public static void Wybierz(ComboBoxEdit Lista, string Symbol)
        {
            CommonExt.WybierzItem(Lista, p => ((Slownik_Waluta)p).Skrot == Symbol);
        }

        public override string ToString()
        {
            // Combos show currencies by symbol because of this override.
            return Skrot;
        }

        public static Waluta_TabelaKursow_Pozycja_ViewModel PobierzAktualnyKurs(UnitOfWork Sesja, string Symbol, DateTime Data)
        {
            Waluta_TabelaKursow_Pozycja_ViewModel vPozycja = null;

            if (Symbol.ToStringIsNullOrEmpty() == "") return null;
            // PLN is the base currency, so it gets every rate set to 1 without touching the
            // database. It would not be found below anyway, since GenerujListe leaves it out.
            if (Symbol == "PLN") return new Waluta_TabelaKursow_Pozycja_ViewModel() { B = 1, C = 1, Data = Data, Kod = "PLN", Kupno = 1, Nazwa = "PLN", Sredni = 1, Sprzedaz = 1, Tabela = "000/A/NBP/1900" };

            using (XPCollection<Slownik_Waluta> xColWaluty = GenerujListe(Sesja))
            {
                Slownik_Waluta xModel = xColWaluty.FirstOrDefault(p => p.Skrot == Symbol);
                // Unknown symbols and XXX return null rather than asking the web service.
                if (xModel == null) return null;

                // Only rates strictly before Data qualify. A rate stored for the day itself is
                // ignored here, unlike PobierzKurs with PoprzedniDzien false.
                using (XPCollection<Slownik_Waluta_Kurs> colKursy = new XPCollection<Slownik_Waluta_Kurs>(Sesja, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Waluta.Id", xModel.Id, BinaryOperatorType.Equal), new BinaryOperator("Data", Data, BinaryOperatorType.Less))))
                {
                    if (colKursy == null || colKursy.Count == 0)
                    {
                        // When no earlier rate is stored, the web service result is returned as
                        // is, which may be null.
                        vPozycja = PosFenvoto.HTTP.REST.Waluta.PobierzKurs(Symbol, Data);
                    }
                    else
                    {
                        // Of all earlier rates, the one with the latest date wins. With rates on
                        // D-5 and D-2 and a request for D, D-2's rate is used.
                        Slownik_Waluta_Kurs xDodajKurs = colKursy.OrderByDescending(p => p.Data).FirstOrDefault();
                        if (xDodajKurs != null)
                        {
                            // Only the mean rate is stored, so buy, sell and mean all get the same
                            // Wartosc.
                            vPozycja = new Waluta_TabelaKursow_Pozycja_ViewModel() { Tabela = xDodajKurs.NumerTabeli, Kod = xDodajKurs.Waluta.Skrot, Nazwa = xDodajKurs.Waluta.Nazwa, Sredni = xDodajKurs.Wartosc, Sprzedaz = xDodajKurs.Wartosc, Kupno = xDodajKurs.Wartosc, Data = xDodajKurs.Data };
                        }
                    }
                }
            }
            return vPozycja;
        }

        public static Waluta_TabelaKursow_Pozycja_ViewModel PobierzKurs(UnitOfWork Sesja, string Symbol, DateTime Data, bool PoprzedniDzien = true)
        {
            Waluta_TabelaKursow_Pozycja_ViewModel vPozycja = null;

            if (Symbol.ToStringIsNullOrEmpty() == "") return null;
            if (Symbol == "PLN") return new Waluta_TabelaKursow_Pozycja_ViewModel() { B = 1, C = 1, Data = Data, Kod = "PLN", Kupno = 1, Nazwa = "PLN", Sredni = 1, Sprzedaz = 1, Tabela = "000/A/NBP/1900" };

            using (XPCollection<Slownik_Waluta> xColWaluty = GenerujListe(Sesja))
            {
                Slownik_Waluta xModel = xColWaluty.FirstOrDefault(p => p.Skrot == Symbol);
                if (xModel == null) return null;

                // PoprzedniDzien picks the comparison. With rates stored for D-3 and D, a request
                // for D returns D-3's rate when true and D's rate when false.
                XPCollection<Slownik_Waluta_Kurs> colKursy = PoprzedniDzien ? new XPCollection<Slownik_Waluta_Kurs>(Sesja, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Waluta", xModel, BinaryOperatorType.Equal), new BinaryOperator("Data", Data, BinaryOperatorType.Less))) :
                                                                              new XPCollection<Slownik_Waluta_Kurs>(Sesja, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Waluta", xModel, BinaryOperatorType.Equal), new BinaryOperator("Data", Data, BinaryOperatorType.LessOrEqual)));

                if (colKursy == null || colKursy.Count == 0)
                {
                    // The fallback asks the service for the same symbol and date. The answer is
                    // not stored, so a later call asks again.
                    vPozycja = PosFenvoto.HTTP.REST.Waluta.PobierzKurs(Symbol, Data);
                }
                else
                {
                    Slownik_Waluta_Kurs xDodajKurs = colKursy.OrderByDescending(p => p.Data).FirstOrDefault();
                    if (xDodajKurs != null)
                    {
                        vPozycja = new Waluta_TabelaKursow_Pozycja_ViewModel() { Tabela = xDodajKurs.NumerTabeli, Kod = xDodajKurs.Waluta.Skrot, Nazwa = xDodajKurs.Waluta.Nazwa, Sredni = xDodajKurs.Wartosc, Sprzedaz = xDodajKurs.Wartosc, Kupno = xDodajKurs.Wartosc, Data = xDodajKurs.Data };
                    }
                }

            }

            return vPozycja;
        }

        public void Pobierz(DateTime Data)
        {
            // The window runs from Data to Data plus two days.
            List<Waluta_TabelaKursow_Pozycja_ViewModel> colPozycje = PosFenvoto.HTTP.REST.Waluta.PobierzGrupe(Skrot, Data, Data.AddDays(2));

            if (colPozycje == null || colPozycje.Count == 0) return;

            using (XPCollection<Slownik_Waluta_Kurs> xColKursy = new XPCollection<Slownik_Waluta_Kurs>(Session, new BinaryOperator("Waluta", this, BinaryOperatorType.Equal)))
            {
                foreach (Waluta_TabelaKursow_Pozycja_ViewModel vPozycja in colPozycje)
                {
                    if (vPozycja == null) continue;

                    // Duplicates are detected by exact DateTime equality, so a stored date with a
                    // time part would not match a service date for the same day.
                    Slownik_Waluta_Kurs xModel = xColKursy.FirstOrDefault(p => p.Data == vPozycja.Data);
                    if (xModel != null) continue;

                    xModel = new Slownik_Waluta_Kurs(Session);
                    xModel.Data = vPozycja.Data;
                    xModel.NumerTabeli = vPozycja.Tabela;
                    xModel.Waluta = this;
                    // Only the mean (Sredni) is kept; the look-ups reuse it for buy and sell.
                    xModel.Wartosc = vPozycja.Sredni;
                    // Inside a UnitOfWork, Save only queues the new rate, and PobierzKursy's
                    // FlushChanges writes it. The rate joins this currency's session, which is the
                    // unit of work PobierzKursy holds.
                    xModel.Save();
                }
            }
        }

        /// <summary>
        /// Backfills rates from the first day of the month six months ago up to now, stepping 3
        /// days at a time per currency. Each call fetches a three-day window, so every day between
        /// steps is requested. Returns at once when there is no internet.
        /// </summary>
        public static void PobierzKursy()
        {
            if (!PosFenvoto.HTTP.REST.DostepInternet.CzyJestInternet()) return;
            UnitOfWork uow = new UnitOfWork();

            List<string> listaWalut = GenerujListe(uow).Select(p => p.Skrot).ToList();

            DateTime dataDzienny = DateTime.Now.AddMonths(-6);
            dataDzienny = new DateTime(dataDzienny.Year, dataDzienny.Month, 1);

            DateTime dataTerazniej = DateTime.Now;

            int ilosc = 0;
            while (dataDzienny <= dataTerazniej)
            {

                foreach (string Symbol in listaWalut)
                {
                    // The currency is fetched again in the current unit of work on every step, so
                    // after the swap below Pobierz works on an object of the new one.
                    Slownik_Waluta xWaluta = new XPCollection<Slownik_Waluta>(uow, new BinaryOperator("Skrot", Symbol, BinaryOperatorType.Equal)).FirstOrDefault();
                    if (xWaluta == null) continue;
                    xWaluta.Pobierz(dataDzienny);
                }

                dataDzienny = dataDzienny.AddDays(3);
                // The message is built after the date has moved forward, so it shows the month of
                // the next step.
                PosFenvoto.Panels.Komunikaty.Wyswietlaj($"Obsługa kursów walut. Miesiąc: {dataDzienny:yyyy-MM}", LogLevel.Info, LogType.Server, false);
                // ilosc climbs by 10 per step and passes 50 at 60, so the unit of work is flushed
                // and replaced every sixth step, which is every 18 days of dates.
                ilosc += 10;
                if (ilosc > 50)
                {
                    GC.GetTotalMemory(true);
                    GC.WaitForFullGCComplete();
                    ilosc = 0;
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(5));
                    // Flushing before Dispose writes the queued rates. Without it, the rates
                    // created since the last swap would be lost with the old unit of work.
                    uow.FlushChanges();
                    uow.DropIdentityMap();
                    uow.PurgeDeletedObjects();
                    uow.ClearDatabaseCache();
                    GC.GetTotalMemory(true);
                    GC.WaitForFullGCComplete();
                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                    uow?.Dispose();
                    uow = new UnitOfWork();
                    // Symbols are reloaded from the new unit of work. The last batch is flushed
                    // after the loop ends.
                    listaWalut = GenerujListe(uow).Select(p => p.Skrot).ToList();
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(5));
                    GC.GetTotalMemory(true);
                    GC.WaitForFullGCComplete();
                }
            }
            // Writes the rates queued since the last swap, or all of them when the loop never
            // reached six steps.
            uow.FlushChanges();
        }

    }

	/// <summary>
	/// One stored exchange rate of one currency for one date. Pobierz adds at most one row per
	/// currency and date.
	/// </summary>
	[OptimisticLockingAttribute(true)]
	public class Slownik_Waluta_Kurs : XPLiteObject
	{
		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}

		Slownik_Waluta fWaluta;
		/// <summary>
		/// The other end of the aggregated Kursy collection. Deleting the currency deletes its
		/// rates.
		/// </summary>
		[Association(@"Slownik_Waluta-Slownik_Waluta_Kurs")]
		[DisplayName("Waluta")]
		public Slownik_Waluta Waluta
		{
			get { return fWaluta; }
			set { SetPropertyValue("Waluta", ref fWaluta, value); }
		}

		[DisplayName("NumerTabeli")]
		[Size(255)]
		public string NumerTabeli
		{
			get { return fNumerTabeli; }
			set { SetPropertyValue<string>("NumerTabeli", ref fNumerTabeli, value); }
		}
		string fNumerTabeli;

		/// <summary>
		/// The look-ups compare this date with Less or LessOrEqual, and Pobierz compares it with
		/// exact equality.
		/// </summary>
		[DisplayName("Data")]
		public DateTime Data
		{
			get { return fData; }
			set { SetPropertyValue<DateTime>("Data", ref fData, value); }
		}
		DateTime fData;

		/// <summary>
		/// The value holds the mean rate from the service. The look-ups hand it out as buy, sell
		/// and mean alike.
		/// </summary>
		[DisplayName("Wartosc")]
		public decimal Wartosc
		{
			get { return fWartosc; }
			set { SetPropertyValue<decimal>("Wartosc", ref fWartosc, value); }
		}
		decimal fWartosc;

		public Slownik_Waluta_Kurs(Session session) : base(session) { }

		public Slownik_Waluta_Kurs() : base() { }

		public override void AfterConstruction() { base.AfterConstruction(); }

	}
}
