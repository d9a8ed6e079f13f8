/*
 * Stores numbering and accounting settings for vehicle intake documents as XPO objects in the
 * table dokumenty_ppnk_ustawienia, and photo file names linked to an intake document. A series
 * keeps two separate counters and series strings, one for complete vehicles and one for incomplete
 * ones. NastepnyNumer builds a number and advances a counter. GenerujNumer advances a counter on
 * the default series and saves it. The static helpers list series into a DevExpress combo box,
 * pick the default series, or seed one. They work through the shared session
 * xKonfiguracja.SesjaXPO and log failures with WyjatkiManager.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.Xpo;


namespace Allemex.DemontazPojazdow
{
               /// <summary>
               /// With optimistic locking on, saving a series that another session changed since it
               /// was loaded fails instead of overwriting. This matters because the counters below
               /// are read, incremented and saved back.
               /// </summary>
               [OptimisticLocking(true)]
   [Persistent("dokumenty_ppnk_ustawienia")]
   public class PrzyjeciePojazdu_Seria : XPLiteObject
   {
       private int fId;
       /// <summary>
       /// Key(true) lets the database generate the Id when the object is first saved, so new series
       /// never set it.
       /// </summary>
       [Key(true)]
       public int Id
       {
           get { return fId; }
           set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
       }

               private int fTyp;
       public int Typ
       {
           get { return fTyp; }
           set { SetPropertyValue<int>(nameof(Typ), ref fTyp, value); }
       }

               private bool fUzywajKompletnych;
       public bool UzywajKompletnych
       {
           get { return fUzywajKompletnych; }
           set { SetPropertyValue<bool>(nameof(UzywajKompletnych), ref fUzywajKompletnych, value); }
       }

               private int fKompletny_KolejnyNumer;
       /// <summary>
       /// Counter for complete vehicles. It holds the last number issued, not the next one:
       /// NastepnyNumer increments it before building the number.
       /// </summary>
       [Persistent("kolejny_numer_kompletny")]
       public int Kompletny_KolejnyNumer
       {
           get { return fKompletny_KolejnyNumer; }
           set { SetPropertyValue<int>(nameof(Kompletny_KolejnyNumer), ref fKompletny_KolejnyNumer, value); }
       }

               private string fKompletny_Seria;
       [Size(255)]
       [Persistent("seria_kompletny")]
       public string Kompletny_Seria
       {
           get { return fKompletny_Seria; }
           set { SetPropertyValue<string>(nameof(Kompletny_Seria), ref fKompletny_Seria, value); }
       }

               private int fNieKompletny_KolejnyNumer;
       /// <summary>
       /// Counter for incomplete vehicles, used only when UzywajKompletnych is false. Like the
       /// complete counter, it holds the last number issued.
       /// </summary>
       [Persistent("kolejny_numer_niekompletny")]
       public int NieKompletny_KolejnyNumer
       {
           get { return fNieKompletny_KolejnyNumer; }
           set { SetPropertyValue<int>(nameof(NieKompletny_KolejnyNumer), ref fNieKompletny_KolejnyNumer, value); }
       }

               private string fNieKompletny_Seria;
       [Size(255)]
       [Persistent("seria_niekompletny")]
       public string NieKompletny_Seria
       {
           get { return fNieKompletny_Seria; }
           set { SetPropertyValue<string>(nameof(NieKompletny_Seria), ref fNieKompletny_Seria, value); }
       }

               private string fNazwa;
       [Size(255)]
       [Persistent("opis")]
       public string Nazwa
       {
           get { return fNazwa; }
           set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
       }

       private string fRejestrKsiegowy;
       [Size(255)]
       public string RejestrKsiegowy
       {
           get { return fRejestrKsiegowy; }
           set { SetPropertyValue<string>(nameof(RejestrKsiegowy), ref fRejestrKsiegowy, value); }
       }

               private string fKonto_WN;
       [Size(255)]
       public string Konto_WN
       {
           get { return fKonto_WN; }
           set { SetPropertyValue<string>(nameof(Konto_WN), ref fKonto_WN, value); }
       }

               private string fKonto_MA;
       [Size(255)]
       public string Konto_MA
       {
           get { return fKonto_MA; }
           set { SetPropertyValue<string>(nameof(Konto_MA), ref fKonto_MA, value); }
       }

               private string fKonto_WN2;
       [Size(255)]
       public string Konto_WN2
       {
           get { return fKonto_WN2; }
           set { SetPropertyValue<string>(nameof(Konto_WN2), ref fKonto_WN2, value); }
       }

               private string fKonto_MA2;
       [Size(255)]
       public string Konto_MA2
       {
           get { return fKonto_MA2; }
           set { SetPropertyValue<string>(nameof(Konto_MA2), ref fKonto_MA2, value); }
       }

               private string fKodTowaru;
       [Size(255)]
       public string KodTowaru
       {
           get { return fKodTowaru; }
           set { SetPropertyValue<string>(nameof(KodTowaru), ref fKodTowaru, value); }
       }

       /// <summary>
       /// Name of the series that the dictionaries create when the first default vehicle yard is
       /// set up (Slowniki), and its numbering: prefix, digits of the counter, description, and
       /// whether it is internal, for purchases, or for vehicles to be obtained.
       /// </summary>
       public const string NazwaDomyslne = "Seria domyślna";

       private string fPrefix;
       [Size(255)]
       public string Prefix
       {
           get { return fPrefix; }
           set { SetPropertyValue<string>(nameof(Prefix), ref fPrefix, value); }
       }

       private int fLiczba_Cyfr;
       public int Liczba_Cyfr
       {
           get { return fLiczba_Cyfr; }
           set { SetPropertyValue<int>(nameof(Liczba_Cyfr), ref fLiczba_Cyfr, value); }
       }

       private string fOpis;
       [Size(255)]
       [Persistent("opis_serii")]
       public string Opis
       {
           get { return fOpis; }
           set { SetPropertyValue<string>(nameof(Opis), ref fOpis, value); }
       }

       private bool fWewnetrzna;
       public bool Wewnetrzna
       {
           get { return fWewnetrzna; }
           set { SetPropertyValue<bool>(nameof(Wewnetrzna), ref fWewnetrzna, value); }
       }

       private bool fZakup;
       public bool Zakup
       {
           get { return fZakup; }
           set { SetPropertyValue<bool>(nameof(Zakup), ref fZakup, value); }
       }

       private bool fDoPozyskania;
       public bool DoPozyskania
       {
           get { return fDoPozyskania; }
           set { SetPropertyValue<bool>(nameof(DoPozyskania), ref fDoPozyskania, value); }
       }

               public PrzyjeciePojazdu_Seria() { }
               public PrzyjeciePojazdu_Seria(Session session) : base(session) { }
               public override void AfterConstruction() { }

               /// <summary>
               /// A combo box filled by Wybierz displays each item through this text. Two series
               /// with the same Kompletny_Seria therefore look identical in the list.
               /// </summary>
               public override string ToString()
               {
                       return $"{Kompletny_Seria}";
               }

               /// <summary>
               /// The next intake number of the series: the complete-vehicle series and counter
               /// (for an incomplete vehicle too when UzywajKompletnych), else the incomplete one;
               /// the counter moves on to the number issued.
               /// </summary>
               public string NastepnyNumer(bool Kompletny)
               {
                       // Example: Kompletny_Seria "Brak" with the counter at 4 sets the counter to
                       // 5 and returns "Brak5". Prefix and Liczba_Cyfr play no part, so there is
                       // no padding. The change stays in memory until the object is saved.
                       if (Kompletny || UzywajKompletnych)
                       {
                               Kompletny_KolejnyNumer += 1;
                               return Kompletny_Seria + Kompletny_KolejnyNumer;
                       }
                       NieKompletny_KolejnyNumer += 1;
                       return NieKompletny_Seria + NieKompletny_KolejnyNumer;
               }

               /// <summary>
               /// Returns a collection of every stored series in the given session, or null after
               /// logging if creating the collection throws.
               /// </summary>
               public static XPCollection<PrzyjeciePojazdu_Seria> GenerujListe(Session Sesja)
       {
           try
           {
                               var list = new XPCollection<PrzyjeciePojazdu_Seria>(Sesja);
                               return list;
           }
           catch (Exception exc)
           {
                               WyjatkiManager.Rejestruj(exc);

                               return null;
           }
       }

               /// <summary>
               /// Refills the combo box with all series and selects the one whose Id equals
               /// IdSerii. If no Id matches, no SelectedIndex is set.
               /// </summary>
               public static void Wybierz(ComboBoxEdit Lista, int IdSerii)
       {
           try
           {
                               Lista.Properties.Items.Clear();

                               PrzyjeciePojazdu_Seria seria = null;

                               // A null from GenerujListe makes this loop throw, and the catch
                               // below only logs it, leaving the list cleared.
                               foreach (PrzyjeciePojazdu_Seria itPomocniczy in GenerujListe(xKonfiguracja.SesjaXPO))
               {
                   Lista.Properties.Items.Add(itPomocniczy);

                                       if (itPomocniczy.Id == IdSerii) seria = itPomocniczy;
               }

                               if (seria != null) Lista.SelectedIndex = Lista.Properties.Items.IndexOf(seria);
           }
           catch (Exception exc)
           {
                               WyjatkiManager.Rejestruj (exc);
           }
       }

               /// <summary>
               /// Same refill as the Id overload. Here IndexOf looks for the given object itself
               /// among the newly loaded items, rather than comparing Ids.
               /// </summary>
               public static void Wybierz(ComboBoxEdit Lista, PrzyjeciePojazdu_Seria seria)
       {
           try
           {
                               Lista.Properties.Items.Clear();

               foreach (PrzyjeciePojazdu_Seria itPomocniczy in GenerujListe(xKonfiguracja.SesjaXPO))
               {
                   Lista.Properties.Items.Add(itPomocniczy);
               }

                               if (seria != null) Lista.SelectedIndex = Lista.Properties.Items.IndexOf(seria);
           }
           catch (Exception exc)
           {
                               WyjatkiManager.Rejestruj (exc);
           }
       }

               /// <summary>
               /// The "default" series is simply the first row the query returns. No ordering or
               /// filter is applied. The result is null when the table is empty or the query fails.
               /// </summary>
               public static PrzyjeciePojazdu_Seria PobierzDomyslna (Session sesja)
       {
           try
           {
                               XPQuery<PrzyjeciePojazdu_Seria> zapytanie = new XPQuery<PrzyjeciePojazdu_Seria>(sesja);
                   // FirstOrDefault yields null rather than throwing when no series exists.
                   // GenerujNumer then fails on that null.
                   return zapytanie.FirstOrDefault();
           }
           catch(Exception exc)
           {
                               WyjatkiManager.Rejestruj(exc);

                               return null;
           }
       }

               /// <summary>
               /// Seeds one series with both counters at 0 and "Brak" as both series strings, so
               /// the first number issued from it is "Brak1". Prefix, Liczba_Cyfr, Opis and the
               /// three flags keep their default values.
               /// </summary>
               public static void UtworzDomyslne()
       {
           try
           {
                               PrzyjeciePojazdu_Seria seria = new PrzyjeciePojazdu_Seria(xKonfiguracja.SesjaXPO);
                               seria.UzywajKompletnych = false;
                               seria.Kompletny_KolejnyNumer = 0;
                               seria.Kompletny_Seria = "Brak";
                               seria.NieKompletny_KolejnyNumer = 0;
                               seria.NieKompletny_Seria = "Brak";
                               seria.Nazwa = "Podstawowa";
                               seria.RejestrKsiegowy = "Brak";
                               seria.Konto_WN = "Odpady bezp";
                               seria.Konto_MA = "Przychody:firma";
                               seria.Konto_WN2 = "Odpady bezp";
                               seria.Konto_MA2 = "Przychody:firma";
                               seria.KodTowaru = "E16";
                               // Save writes the new row through the shared session. A failure is
                               // only logged, so the caller cannot tell whether the series was
                               // created.
                               seria.Save();
           }
           catch(Exception exc)
           {
                               WyjatkiManager.Rejestruj (exc);
           }
       }

               /// <summary>
               /// Advances the counter of the default series for the document's kind and saves it.
               /// No number is written into xDokument, and UzywajKompletnych is ignored here.
               /// </summary>
               public static void GenerujNumer(xPrzyjeciePojazdu xDokument)
       {
           PrzyjeciePojazdu_Seria seria = null;
           try
           {
                               seria = PobierzDomyslna(xKonfiguracja.SesjaXPO);

                               // When PobierzDomyslna returns null, this line throws a
                               // NullReferenceException, which goes through the catch below.
                               if (xDokument.Kompletny) seria.Kompletny_KolejnyNumer += 1;
                               else seria.NieKompletny_KolejnyNumer += 1;

                               // Saving here is where an optimistic-locking conflict surfaces if
                               // another session changed the series first.
                               seria.Save();
           }
           catch (Exception exc)
           {
                               WyjatkiManager.Rejestruj (exc);

                               // Reload discards the in-memory increment so the object matches the
                               // database again. It runs before the rethrow so the caller receives
                               // the original exception with the series already restored.
                               seria?.Reload();
                               throw;
           }
       }
   }
   /// <summary>
   /// A photo record holding only a file name and the intake document it belongs to.
   /// </summary>
   [OptimisticLocking(true)]
   public class PrzyjeciePojazdu_Zdjecie : XPLiteObject
   {
       private int fId;
       [Key(true)]
       public int Id
       {
           get { return fId; }
           set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
       }

               private xPrzyjeciePojazdu fDokument;
       /// <summary>
       /// The association name must match the one declared on the collection side in
       /// xPrzyjeciePojazdu, so XPO pairs the two ends of the one-to-many link.
       /// </summary>
       [Association("xPrzyjeciePojazdu-PrzyjeciePojazdu_Zdjecie")]
       public xPrzyjeciePojazdu Dokument
       {
           get { return fDokument; }
           set { SetPropertyValue<xPrzyjeciePojazdu>(nameof(Dokument), ref fDokument, value); }
       }

               private string fNazwaPliku;
       [Size(255)]
       public string NazwaPliku
       {
           get { return fNazwaPliku; }
           set { SetPropertyValue<string>(nameof(NazwaPliku), ref fNazwaPliku, value); }
       }

               /// <summary>
               /// The session constructor attaches the new photo to a session so that Save can
               /// persist it.
               /// </summary>
               public PrzyjeciePojazdu_Zdjecie(Session session) : base(session) { }
               public PrzyjeciePojazdu_Zdjecie() : base() { }
               public override void AfterConstruction() { }
   }
}
