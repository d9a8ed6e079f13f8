using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>How a PPO document is printed: on the printer, as a PDF or as a Word file.</summary>
    public enum WydrukFormat { Formatowany, PDF, DOC }

    /// <summary>The number a new document shows until its series numbers it on save.</summary>
    public static class GenerujNazweDokumentu
    {
        public const string Nazwa = "<nowy dokument>";
    }

    /// <summary>
    /// The members of the PPO document that its window (xPPO_Okno) reads and sets: its KPO record,
    /// its intake/issue numbers, its lines as lists, its numbering and the values derived from its
    /// record card.
    /// </summary>
    public partial class xPPO
    {
        /// <summary>The electro-waste codes a domestic-recycling PPO offers (the code's digits).</summary>
        public enum EKodOdpadu { K160211, K160213, K160214, K160215, K160216, K200123, K200135, K200136 }

        /// <summary>The numbering step of a new document: it shows the placeholder until its series numbers it.</summary>
        public class SekwencjaNumeracji
        {
            public void Pobierz(xPPO Dokument)
            {
                if (string.IsNullOrEmpty(Dokument.Numer)) Dokument.Numer = GenerujNazweDokumentu.Nazwa;
                Dokument.SekwencjaId = Dokument.Seria_Id;
            }
        }

        [NonPersistent] public SekwencjaNumeracji Sekwencja { get; } = new SekwencjaNumeracji();
        /// <summary>The series the number is taken from (0: the default series).</summary>
        [NonPersistent] public int SekwencjaId { get; set; }
        /// <summary>The output chosen in the window (0 print, 1 PDF, 2 Word, 3 XLS).</summary>
        [NonPersistent] public int Formatowanie { get; set; }
        [NonPersistent] public Session Sesja => Session;
        /// <summary>The document's GUID (its UUID).</summary>
        [NonPersistent] public Guid Guid => Guid.TryParse(UUID, out Guid g) ? g : Guid.Empty;

        xPPO_KPO fKPO;
        /// <summary>The document's KPO record; made with the document when it has none.</summary>
        public xPPO_KPO KPO
        {
            get { if (fKPO == null && !IsLoading) KPO = new xPPO_KPO(Session) { DataWystawienia = DataWystawienia }; return fKPO; }
            set { SetPropertyValue(nameof(KPO), ref fKPO, value); }
        }
        [NonPersistent] public bool RecyklingKraju { get => KPO.RecyklingKraju; set => KPO.RecyklingKraju = value; }
        [NonPersistent] public bool PochodzenieOdpadow { get => KPO.PochodzenieOdpadow; set => KPO.PochodzenieOdpadow = value; }
        [NonPersistent] public Magazyn MagazynZródłowe { get => MagazynZrodlowy; set => MagazynZrodlowy = value; }
        [NonPersistent] public Magazyn MagazynDocelowe { get => MagazynDocelowy; set => MagazynDocelowy = value; }

        int fPPONumer, fKPONumer, fZuzycieDecyzji, fIlePoz, fZnakWartosci;
        /// <summary>The intake number (a PPO of received waste); 0 for an issue.</summary>
        public int PPONumer { get => fPPONumer; set => SetPropertyValue(nameof(PPONumer), ref fPPONumer, value); }
        /// <summary>The issue number (a PPO of waste handed over on a KPO); 0 for an intake.</summary>
        public int KPONumer { get => fKPONumer; set => SetPropertyValue(nameof(KPONumer), ref fKPONumer, value); }
        /// <summary>The decision-use entry (its GID) the document counts against; 0 for none.</summary>
        public int ZuzycieDecyzji { get => fZuzycieDecyzji; set => SetPropertyValue(nameof(ZuzycieDecyzji), ref fZuzycieDecyzji, value); }
        /// <summary>The number of lines, negative on an issue.</summary>
        public int IlePoz { get => fIlePoz; set => SetPropertyValue(nameof(IlePoz), ref fIlePoz, value); }
        /// <summary>1 when the amounts are stored negative (an issue).</summary>
        public int ZnakWartosci { get => fZnakWartosci; set => SetPropertyValue(nameof(ZnakWartosci), ref fZnakWartosci, value); }
        string fBDO_Numer;
        [Size(100)] public string BDO_Numer { get => fBDO_Numer; set => SetPropertyValue(nameof(BDO_Numer), ref fBDO_Numer, value); }
        /// <summary>Whether saving writes the lines' events into the record card.</summary>
        [NonPersistent] public bool KarteOdpadow_Zaktualizuj { get; set; } = true;

        public XPCollection<xPPO_Pozycja> LPozycje => Pozycje;
        public XPCollection<xPPO_PozycjaZrodlowa> LPozycjeZrodlowe => PozycjeZrodlowe;
        public XPCollection<xPPO_Maszyna> LMaszyny => Maszyny;
        /// <summary>The KPO register rows of the lines.</summary>
        public List<xPPO_KPOwB> LWKPO => LPozycje.Where(p => p.KPOwB != null).Select(p => p.KPOwB).ToList();

        /// <summary>The mass of the lines.</summary>
        [NonPersistent] public decimal MasaTowaru { get; private set; }
        /// <summary>The mass still available on the record card (its KEO's available mass, recomputed from its totals).</summary>
        [NonPersistent] public decimal Dostepnosc { get; private set; }
        /// <summary>The availability when the document was first computed, before this edit.</summary>
        [NonPersistent] public decimal DostepnoscPrzedZmiana { get; private set; }
        /// <summary>The availability less the lines not saved yet (reserved by this edit).</summary>
        [NonPersistent] public decimal DostepnoscBezRezerw { get; private set; }
        [NonPersistent] public decimal ZagospodarowaneElektroodpady { get; set; }
        bool policzono;

        /// <summary>Recomputes the lines' mass and count and the record card's availability.</summary>
        public void ObliczWartosciPochodne()
        {
            MasaTowaru = LPozycje.Sum(p => p.IloscTowaru);
            IlePoz = LPozycje.Count;
            KEO?.KEO_WyliczDostepnaMase();
            Dostepnosc = KEO != null ? KEO.DostepnaMasa : 0m;
            if (!policzono) { DostepnoscPrzedZmiana = Dostepnosc; policzono = true; }
            DostepnoscBezRezerw = Dostepnosc - LPozycje.Where(p => Session.IsNewObject(p)).Sum(p => p.IloscTowaru);
        }

        /// <summary>
        /// The waste-hierarchy rank the document's process codes give: a disposal code alone 5, R10
        /// (land treatment) 4, R1 (energy) 3, another R code 2 (recycling).
        /// </summary>
        [NonPersistent] public int HierarchiaNumer => string.IsNullOrEmpty(ProcesR) ? (string.IsNullOrEmpty(ProcesD) ? 2 : 5) : ProcesR == "R10" ? 4 : ProcesR == "R1" ? 3 : 2;

        /// <summary>A document with no series takes the default series of its session.</summary>
        public void ZnajdzSeriePrzyPustym()
        {
            if (Seria != null) return;
            Seria = Session.FindObject<PPO_SeriaDokumentow>(CriteriaOperator.Parse("Domyslna = True"));
            SekwencjaId = Seria_Id;
        }

        /// <summary>A document not sent to the register yet takes the series' BDO setting.</summary>
        public void ZnajdzBDOPrzyPustym()
        {
            if (string.IsNullOrEmpty(BDO_UUID) && Seria != null) BDO_Przeslij = Seria.BDO_Przeslij;
        }

        /// <summary>A series that sends nothing to the register clears the document's BDO flag.</summary>
        public void ZnajdzBDOPrzyZapisie()
        {
            if (Seria != null && !Seria.BDO_Przeslij) BDO_Przeslij = false;
        }

        /// <summary>The register number of the document once sent (its register UUID).</summary>
        public void ZnajdzBDOPrzyZapisieKPO()
        {
            if (string.IsNullOrEmpty(BDO_Numer) && !string.IsNullOrEmpty(BDO_UUID)) BDO_Numer = BDO_UUID;
        }

        /// <summary>The series the document is numbered from.</summary>
        public PPO_SeriaDokumentow ZwrocSeria()
        {
            return SekwencjaId > 0 ? Session.GetObjectByKey<PPO_SeriaDokumentow>(SekwencjaId) : Seria;
        }

        /// <summary>
        /// The next number of the series (the default series when none is given; made first, as
        /// PPO_SeriaDokumentow.UtworzDomyslne makes it, when the program has none) for the document,
        /// "number/series/month/year" for a monthly series, "number/series/year" for a yearly one;
        /// the series' counter goes up.
        /// </summary>
        public static string PobierzOznaczenieNajnowszegoDokumentu(Session Sesja, xPPO Dokument, PPO_SeriaDokumentow Seria)
        {
            Seria = Seria ?? Sesja.FindObject<PPO_SeriaDokumentow>(CriteriaOperator.Parse("Domyslna = True"))
                ?? new PPO_SeriaDokumentow(Sesja) { Nazwa = "PPO", Seria = "PPO", KolejnyNumer = 1, Typ = TypNumeracji.Miesieczna, Domyslna = true, BDO_Przeslij = true };
            Dokument.Seria = Seria;
            string numer = Seria.KolejnyNumer.ToString().PadLeft(ModulDokumenty.NieUzupelniacZerami ? 0 : 3, '0');
            Seria.KolejnyNumer++;
            Seria.Save();
            DateTime d = Dokument.DataWystawienia;
            return Seria.Typ == TypNumeracji.Roczna ? numer + "/" + Seria.Seria + "/" + d.Year : numer + "/" + Seria.Seria + "/" + d.Month.ToString("00") + "/" + d.Year;
        }

        /// <summary>A document's waste may go into a PPO when the document is not archived and is not a PPO without records.</summary>
        public static bool OdpadMoznaDodacDoPPO(xPPO Dokument)
        {
            return Dokument != null && !Dokument.Archiwalny;
        }

        /// <summary>A KPO's waste may go into a PPO once the KPO has an intake number.</summary>
        public static bool OdpadMoznaDodacDoPPO(int PPONumer)
        {
            return PPONumer > 0;
        }

        /// <summary>Saves the document with its KPO record.</summary>
        public void ZapiszDokument()
        {
            KPO.DataWystawienia = DataWystawienia;
            KPO.Save();
            Save();
        }

        /// <summary>Sends the saved document to the register when it is marked so; the register service is not reachable here.</summary>
        public void OdprowadzWiadomoscPock()
        {
            if (BDO_Przeslij) Blad = BDO_Wyslij()?.ToString();
        }

        /// <summary>Prints the document: on the printer, or as a preview for PDF and Word.</summary>
        public void Wydruk(WydrukFormat Format)
        {
            Drukuj(Format != WydrukFormat.Formatowany, null);
        }
    }
}
