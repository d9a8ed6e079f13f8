// Written for the list of the waste opening balances (ListaBOMOdpady_Okno), from its calls: the
// document lines it copies (Packet, Odpady_Pozycja), the stock elements of a document line, the KEO
// register its special menu links the documents to, and the small helpers it calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// One value of a document line, with whether it is fixed (taken over from the line it was
    /// copied from, Staly) or still to be worked out.
    /// </summary>
    public class Packet<T>
    {
        /// <summary>The value is converted to T (a text takes the value's text).</summary>
        public Packet(object Wartosc, bool Staly = false)
        {
            if (Wartosc != null)
                this.Wartosc = typeof(T) == typeof(string) ? (T)(object)Wartosc.ToString() : (T)Convert.ChangeType(Wartosc, typeof(T));
            this.Staly = Staly;
        }

        public T Wartosc { get; }

        public bool Staly { get; }

        public override string ToString() => Wartosc?.ToString();
    }

    /// <summary>
    /// A waste line of a document (Dokument, BO): its code, warehouses, quantities, value, outflows
    /// and turnovers, and what the waste goes to (recovery, recycling, disposal).
    /// </summary>
    public class Odpady_Pozycja : XPObject
    {
        public Odpady_Pozycja() { }

        public Odpady_Pozycja(Session session) : base(session) { }

        private Dokument fBO;
        public Dokument BO { get => fBO; set => SetPropertyValue(nameof(BO), ref fBO, value); }

        public Packet<string> Kod { get; set; }
        public Packet<string> MagazynOrg { get; set; }
        public Packet<string> MagazynDocelowy { get; set; }
        public Packet<string> Gabaryt { get; set; }
        public Packet<string> Jednostka { get; set; }
        public Packet<double> Stan { get; set; }
        public Packet<double> StanPrzed { get; set; }
        public Packet<double> CenaJednostkowa { get; set; }
        public Packet<double> Wartosc { get; set; }
        public Packet<double> WartoscBrutto { get; set; }
        public Packet<double> StawkaVAT { get; set; }
        public Packet<double> RozchodMn { get; set; }
        public Packet<double> RozchodMt { get; set; }
        public Packet<double> RozchodRB { get; set; }
        public Packet<double> RozchodPoSzacunku { get; set; }
        public Packet<double> ObrotMN { get; set; }
        public Packet<double> ObrotMA { get; set; }
        public Packet<double> ObrotMT { get; set; }
        public Packet<double> ObrotRB { get; set; }
        public Packet<double> ObrotWartoscPLN { get; set; }
        public Packet<double> Pozyskanie { get; set; }
        public Packet<double> Przeksztalcenia { get; set; }
        public Packet<double> Recykling { get; set; }
        public Packet<double> Unieszkodliwienie { get; set; }
        public Packet<bool> WMagazynie { get; set; }
        public Packet<string> Odpady_Grupa { get; set; }
        public Packet<string> Recykling_R { get; set; }
        public Packet<string> Odzysk_R { get; set; }
        public Packet<string> Unieszkodliwienie_D { get; set; }
        public Packet<DateTime> Data { get; set; }
        public Packet<string> Opis { get; set; }
        public Packet<string> FiltrKey { get; set; }
        public Packet<string> KategoriaOdpadu { get; set; }
    }

    /// <summary>A stock element: what a line of a document (DokumentSuper) put into or took out of the warehouse.</summary>
    public class Interfejs_DokumentyMagazynoweElement : XPObject
    {
        public Interfejs_DokumentyMagazynoweElement() { }

        public Interfejs_DokumentyMagazynoweElement(Session session) : base(session) { }

        private XPBaseObject fDokumentSuper;
        public XPBaseObject DokumentSuper { get => fDokumentSuper; set => SetPropertyValue(nameof(DokumentSuper), ref fDokumentSuper, value); }
    }

    /// <summary>The stock side of the documents.</summary>
    public static class MojeOperacjeMagazynowe
    {
        /// <summary>The date of the document the line belongs to (the line's own date when it has none).</summary>
        public static DateTime ZwrocDateDokumentuInterfejsDokumentyMagazynoweElement(BOOdpady_Pozycja Element)
        {
            return Element.Dokument != null ? Element.Dokument.DataWystawienia : Element.DataWystawienia;
        }

        /// <summary>The stock elements the lines of the document made.</summary>
        public static List<Interfejs_DokumentyMagazynoweElement> ElementyDokumentu(Session Sesja, IEnumerable<Guid> Dokumenty)
        {
            var klucze = Dokumenty.Select(g => g.ToString()).ToList();
            return Sesja.Query<Interfejs_DokumentyMagazynoweElement>().ToList()
                .Where(e => e.DokumentSuper is BOOdpady_Pozycja p && p.Dokument != null && klucze.Contains(p.Dokument.Ident)).ToList();
        }

        /// <summary>Removes the document's stock: the stock elements its lines made (in the document's session).</summary>
        public static void UsunDokumentMagazynowy(BOOdpady Dokument)
        {
            foreach (var element in ElementyDokumentu(Dokument.Session, new[] { Guid.Parse(Dokument.Ident) }))
                element.Delete();
        }
    }

    /// <summary>The global settings of the waste part.</summary>
    public static class Odpady_UstawieniaGlobalne
    {
        /// <summary>The prefix the numbers of the waste opening balances had before the series.</summary>
        public static string PrefiksBOMOdpadyDeprecated = "BOM";
    }

    /// <summary>Data shared by the documents.</summary>
    public static class DokumentGlobalneDane
    {
        /// <summary>The digits of a document number's counter.</summary>
        public static int NumeratorKodLiczby = 5;

        /// <summary>The KEO parameters and machines, read from the KEO panel once a run.</summary>
        public static List<KEO_Parametr> ParametryKEO;
        public static List<KEO_Maszyna> MaszynyKEO;
    }

    /// <summary>Conversions of grid values.</summary>
    public static class MojCast
    {
        /// <summary>The value's text as a Guid; Guid.Empty when it is none.</summary>
        public static Guid NaGuid(object Wartosc)
        {
            return Guid.TryParse(Wartosc?.ToString(), out Guid g) ? g : Guid.Empty;
        }
    }

    /// <summary>Text and settings helpers.</summary>
    public static class FUtils
    {
        /// <summary>The text's pieces between the separators (an empty text gives no piece).</summary>
        public static List<string> StringToStringList(string Tekst, string Separator)
        {
            return string.IsNullOrEmpty(Tekst) ? new List<string>() : Tekst.Split(new[] { Separator }, StringSplitOptions.None).ToList();
        }

        /// <summary>The value of the key in the section of program.ini; the default when it is absent.</summary>
        public static string WczytajParametr(string Sekcja, string Klucz, string Domyslna)
        {
            string wartosc = Program.plikIni.ReadValue(Sekcja, Klucz);
            return string.IsNullOrEmpty(wartosc) ? Domyslna : wartosc;
        }

        /// <summary>True when every item of Szukane is in the list.</summary>
        public static bool ContainsAll<T>(this IEnumerable<T> Lista, IEnumerable<T> Szukane)
        {
            return !Szukane.Except(Lista).Any();
        }
    }

    /// <summary>A KEO parameter of the KEO panel: the receiving contractor it is for.</summary>
    public class KEO_Parametr
    {
        public string id_kontrahenta_docelowego { get; set; }
    }

    /// <summary>A machine of the KEO panel.</summary>
    public class KEO_Maszyna
    {
    }

    /// <summary>A document's entry in the KEO register: the KEO card code, the receiver's number and the date.</summary>
    public class RejestrKEO : XPObject
    {
        /// <summary>An entry of the register kept in the program's unit of work (WCentrum.Sesja).</summary>
        public RejestrKEO() : base(WCentrum.Sesja) { }

        public RejestrKEO(Session session) : base(session) { }

        /// <summary>The session the entry is stored in: the one it was made in.</summary>
        [NonPersistent]
        public Session Sesja
        {
            get => Session;
            set { if (value != Session) throw new InvalidOperationException("Wpis rejestru KEO należy do innej sesji."); }
        }

        private DateTime fData;
        public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }

        private string fNumer_u_odbiorcy;
        public string Numer_u_odbiorcy { get => fNumer_u_odbiorcy; set => SetPropertyValue(nameof(Numer_u_odbiorcy), ref fNumer_u_odbiorcy, value); }

        private Guid fDokumentGuid;
        public Guid DokumentGuid { get => fDokumentGuid; set => SetPropertyValue(nameof(DokumentGuid), ref fDokumentGuid, value); }

        private string fNumer;
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }

        private string ffirstPartDocumentNumber;
        public string firstPartDocumentNumber { get => ffirstPartDocumentNumber; set => SetPropertyValue(nameof(firstPartDocumentNumber), ref ffirstPartDocumentNumber, value); }

        private string fsecondPartDocumentNumber;
        public string secondPartDocumentNumber { get => fsecondPartDocumentNumber; set => SetPropertyValue(nameof(secondPartDocumentNumber), ref fsecondPartDocumentNumber, value); }

        private string fID_KEO;
        public string ID_KEO { get => fID_KEO; set => SetPropertyValue(nameof(ID_KEO), ref fID_KEO, value); }
    }

    /// <summary>The KEO register: its entries here, its parameters and machines on the KEO panel (a server not reachable here).</summary>
    public static class MojKEO
    {
        /// <summary>The KEO panel's token of the waste-code plot.</summary>
        public const string PanelDzialkaKodOdpadowToken = "PanelDzialkaKodOdpadow";

        /// <summary>Removes the document's entries of the KEO card code from the register.</summary>
        public static void UsunDokumentZRejestruKEO(string Token, string Numer, Guid DokumentGuid)
        {
            Session sesja = WCentrum.Sesja;
            foreach (RejestrKEO wpis in sesja.Query<RejestrKEO>().Where(r => r.Numer == Numer && r.DokumentGuid == DokumentGuid).ToList())
                wpis.Delete();
            sesja.CommitTransaction();
        }

        public static List<KEO_Parametr> Get_KEO_Parametr() => throw BrakPanelu();

        public static List<KEO_Maszyna> Get_KEO_Maszyna() => throw BrakPanelu();

        private static Exception BrakPanelu() => new System.Net.WebException("Brak połączenia z panelem KEO.");
    }

    /// <summary>Stock operations run on the documents.</summary>
    public static class Odpady_OperacjeMagazynoweNaDokumentach
    {
        /// <summary>
        /// Imports the stock of the old program (its RAPPORTS file on the floppy, one waste a line:
        /// code, name, mass in kg and net price, separated by ';' or tabs) as a new opening balance
        /// dated today.
        /// </summary>
        public static void StanyMagazynoweRAPPORTS_Dyskietka_ZPliku()
        {
            string plik;
            using (var dialog = new OpenFileDialog { InitialDirectory = @"A:\", Title = "Stany magazynowe RAPPORTS" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                plik = dialog.FileName;
            }
            Session sesja = WCentrum.Sesja;
            var dokument = Odpady_UtworzenieNowegoDokumentuOkno_.Utworz(sesja);
            foreach (string wiersz in File.ReadAllLines(plik))
            {
                string[] pola = wiersz.Split(';', '\t');
                if (pola.Length < 4) continue;
                var pozycja = new BOOdpady_Pozycja(sesja) { Dokument = dokument, KodOdpadu = pola[0].Trim(), NazwaTowaru = pola[1].Trim(), Jednostka = "kg" };
                decimal.TryParse(pola[2].Trim(), out decimal masa);
                decimal.TryParse(pola[3].Trim(), out decimal cena);
                pozycja.Masa = masa;
                pozycja.CenaNetto = cena;
                pozycja.WartoscNetto = Math.Round(masa * cena, 2);
            }
            dokument.Przelicz();
            sesja.CommitTransaction();
        }
    }

    /// <summary>The search of a stock operation by its document's number (KodWyszukanejOperacji).</summary>
    public static class Magazyn_OperacjaMagazynowa_OknoWyszukiwanieDokumentuMagazynowego_
    {
        public static string KodWyszukanejOperacji;

        /// <summary>Whether reversed operations are searched too.</summary>
        public static bool Cofniete;
    }
}
