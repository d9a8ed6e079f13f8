/*
 * Declares the XPO-persisted payment document and its PCC-3 items, plus small helpers: rounding of
 * złoty amounts, an exception window, a process-wide list of open windows, and a step that takes a
 * vehicle out of the warehouse. The document and its items are linked through the association
 * named "DokumentPlatnosci-ElementyKK_PCC3"; the document side is Aggregated, so its items belong
 * to it. The vehicle step either deletes the vehicle's record or only clears its warehouse link
 * and saves it, depending on the flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex
{
    /// <summary>Rodzaj wpłaty dokumentu płatności.</summary>
    public enum CashInKind { GOTOWKA, KREDYT }

    /// <summary>Sposób przyjęcia płatności.</summary>
    public enum ReceiveType { GOTOWKA, PRZELEW }

    /// <summary>Dokument płatności (np. podatku PCC-3) z elementami do akceptacji.</summary>
    public class DokumentPlatnosci : XPLiteObject
    {
        public DokumentPlatnosci() { }
        public DokumentPlatnosci(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// The key is generated by the database, so a new document's Id stays 0 until it is first
        /// saved.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        CashInKind fRodzajWplaty;
        public CashInKind RodzajWplaty { get { return fRodzajWplaty; } set { SetPropertyValue("RodzajWplaty", ref fRodzajWplaty, value); } }

        ReceiveType fRodzajPrzelewu;
        public ReceiveType RodzajPrzelewu { get { return fRodzajPrzelewu; } set { SetPropertyValue("RodzajPrzelewu", ref fRodzajPrzelewu, value); } }

        string fDokWys;
        /// <summary>Numer dokumentu, za który się płaci.</summary>
        [Size(255)]
        public string DokWys { get { return fDokWys; } set { SetPropertyValue<string>("DokWys", ref fDokWys, value); } }

        DateTime fDataWys;
        public DateTime DataWys { get { return fDataWys; } set { SetPropertyValue<DateTime>("DataWys", ref fDataWys, value); } }

        string fNumerDokFk;
        [Size(255)]
        public string NumerDokFk { get { return fNumerDokFk; } set { SetPropertyValue<string>("NumerDokFk", ref fNumerDokFk, value); } }

        DateTime fDataPowaznosci;
        public DateTime DataPowaznosci { get { return fDataPowaznosci; } set { SetPropertyValue<DateTime>("DataPowaznosci", ref fDataPowaznosci, value); } }

        bool fAkceptacja;
        public bool Akceptacja { get { return fAkceptacja; } set { SetPropertyValue<bool>("Akceptacja", ref fAkceptacja, value); } }

        DateTime fData;
        public DateTime Data { get { return fData; } set { SetPropertyValue<DateTime>("Data", ref fData, value); } }

        string fIdentyfikatorPlatnosci;
        [Size(255)]
        public string IdentyfikatorPlatnosci { get { return fIdentyfikatorPlatnosci; } set { SetPropertyValue<string>("IdentyfikatorPlatnosci", ref fIdentyfikatorPlatnosci, value); } }

        /// <summary>
        /// Aggregated makes the items part of the document: deleting the document deletes them too.
        /// An item added to this collection gets its Dokument reference set by XPO, and the other
        /// way round.
        /// </summary>
        [Association("DokumentPlatnosci-ElementyKK_PCC3"), Aggregated]
        public XPCollection<Allemex.Odpady.ElementyKK_PCC3> ElementyKKPCCDoAkceptacji => GetCollection<Allemex.Odpady.ElementyKK_PCC3>("ElementyKKPCCDoAkceptacji");
    }
}

namespace Allemex.Odpady
{
    /// <summary>Element płatności PCC-3 do akceptacji: podstawa i podatek.</summary>
    public class ElementyKK_PCC3 : XPLiteObject
    {
        public ElementyKK_PCC3() { }
        public ElementyKK_PCC3(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        Allemex.DokumentPlatnosci fDokument;
        /// <summary>
        /// This name must be the same as on DokumentPlatnosci's collection, or XPO cannot pair the
        /// two ends.
        /// </summary>
        [Association("DokumentPlatnosci-ElementyKK_PCC3")]
        public Allemex.DokumentPlatnosci Dokument { get { return fDokument; } set { SetPropertyValue("Dokument", ref fDokument, value); } }

        /// <summary>
        /// Podstawa and Podatek are stored unrounded; PLN.Round gives two decimal places with
        /// halves away from zero, e.g. 12.345 gives 12.35 and -12.345 gives -12.35.
        /// </summary>
        decimal fPodstawa;
        public decimal Podstawa { get { return fPodstawa; } set { SetPropertyValue<decimal>("Podstawa", ref fPodstawa, value); } }

        decimal fPodatek;
        public decimal Podatek { get { return fPodatek; } set { SetPropertyValue<decimal>("Podatek", ref fPodatek, value); } }
    }
}

namespace Allemex.DarKasa.Plugins
{
    /// <summary>Kwoty w złotych.</summary>
    public static class PLN
    {
        /// <summary>Kwota zaokrąglona do groszy (połówki w górę).</summary>
        public static decimal Round(decimal Kwota) => Math.Round(Kwota, 2, MidpointRounding.AwayFromZero);
    }
}

namespace Allemex.Dodatki
{
    /// <summary>Raport wyjątku: okno z komunikatem błędu i jego szczegółami.</summary>
    public class Wyjatek : DevExpress.XtraEditors.XtraForm
    {
        public Wyjatek(Exception Blad, string Tytul)
        {
            var tresc = new DevExpress.XtraEditors.MemoEdit();
            tresc.Dock = DockStyle.Fill;
            // The message is shown first, then the exception's full text, which repeats it with
            // its type, stack trace and any inner exceptions.
            tresc.Text = Blad.Message + Environment.NewLine + Environment.NewLine + Blad;
            this.Controls.Add(tresc);
            this.Text = Tytul;
            this.ClientSize = new System.Drawing.Size(600, 300);
        }
    }
}

namespace Allemex.Dzialy
{
    /// <summary>Wpis rejestru otwartych okien.</summary>
    public class xFormatkiOkna
    {
        public Form izFOrmatka { get; set; }

        /// <summary>Ustawione: okno wpisu wychodzi na wierzch.</summary>
        public bool iZForm_BringToFront
        {
            // True only while the window or one of its child controls holds the focus, and false
            // when no form is set; this is not the same as being in front.
            get { return izFOrmatka != null && izFOrmatka.ContainsFocus; }
            // Setting false does nothing, and so does setting true when no form is set.
            set { if (value) izFOrmatka?.BringToFront(); }
        }
    }
}

namespace Allemex.UklPolecen
{
    /// <summary>Rejestr otwartych okien programu.</summary>
    public static class Polecenie1
    {
        /// <summary>
        /// A single get-only list shared by the whole process; entries are added and removed, but
        /// the list itself is never replaced.
        /// </summary>
        public static List<Allemex.Dzialy.xFormatkiOkna> _app_xFormatkiOkna { get; } = new List<Allemex.Dzialy.xFormatkiOkna>();
    }
}

namespace Allemex.GeneratorYantra
{
    /// <summary>Kroki magazynu pojazdów stacji demontażu.</summary>
    public static class Demontaz_Pojazdow
    {
        /// <summary>
        /// Zdejmuje pojazd z magazynu w sesji: z usunięciem kasuje jego zapis (i zeruje odwołanie),
        /// bez usunięcia tylko odpina go od magazynu.
        /// </summary>
        public static void PojazdUsun_Magazyn(ref Allemex.DemontazPojazdow.xMagazynSamochodow Pojazd, Session Sesja, bool Usun)
        {
            // Pojazd is passed by ref so that after a deletion the caller's own variable is
            // cleared and the deleted object is not used again.
            if (Usun)
            {
                Pojazd.Delete();
                Pojazd = null;
            }
            else
            {
                // Without deletion the record stays and only its warehouse link is cleared; Save
                // is needed for that change to be stored.
                Pojazd.Magazyn = null;
                Pojazd.Save();
            }
        }
    }
}
