// Stand-ins for what the DW waste list (ListaDWOdpady_Okno) calls and no other file holds: its
// message kinds, its list of reports and their printouts, the program's parameters and
// environment data, its pickers (warehouse document, branch), the warehouse operations list, the
// import of a register report's XLSX copy, and the windows and services of the program it was
// written for: the register (BDO) and KEO services cannot be reached from here and fail as an
// unreachable service does; the other main windows are types the list casts its parent to.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace NooObiektowe.Odpady.Komunikaty
{
    public static class KMDialog
    {
        public enum eTypOkna { Informacja, Ostrzezenie, Blad }
    }
}

namespace Allemex.Dodatki.Interfejs.Ogolne.XPCollectionSpecyficzne
{
    /// <summary>A collection of a list window that carries the type it shows and a tag inherited from its owner.</summary>
    public class XPCollection_Specyficzny : XPCollection
    {
        public object MultiTag { get; set; }
        public object MultiTagDziedziczony { get; set; }
    }
}

namespace Allemex.OKP_XPO_Prosty.Ogolne
{
    /// <summary>The document window of the program the DW list was written for: its chosen document, its list and session.</summary>
    public class OKP_DokumentXPO : XtraForm
    {
        public Allemex.Odpady.xWZOdpady WybranyDok { get; set; }
        public UnitOfWork Dane { get; set; } = new UnitOfWork();
        public DevExpress.XtraGrid.Views.Grid.GridView Widok { get; } = new DevExpress.XtraGrid.Views.Grid.GridView();

        /// <summary>Reloads the list's documents (on a new unit of work when asked).</summary>
        public void PrzeladujListe(bool NowaSesja)
        {
            if (NowaSesja) Dane = new UnitOfWork();
            Widok.RefreshData();
        }
    }
}

namespace Allemex.HUD
{
    /// <summary>The main window of the program the DW list was written for.</summary>
    public class HUD_GlownyFormularz : XtraForm
    {
        /// <summary>Makes, sends and accepts the register's cards of the lines to send: the register cannot be reached from here.</summary>
        public void BDO_TworzPrzeslijAkcept()
        {
            throw new HttpRequestException("Usługa rejestru BDO jest niedostępna.");
        }
    }
}

namespace AlleMex.API.REST.Transport.Bdo
{
    /// <summary>The national register's (BDO) transport card service: it cannot be reached from here.</summary>
    public static class Bdo_Krajowy
    {
        public class detail
        {
            public string description { get; set; }
        }

        public class xBdo_RemoveTransportCard_Odpowiedz
        {
            /// <summary>Why the register refused the removal; empty when it removed the card.</summary>
            public List<Bdo_Krajowy.detail> detail { get; set; }
        }

        /// <summary>Removes the transport card of the given internal number.</summary>
        public static xBdo_RemoveTransportCard_Odpowiedz Api_Naogon_DelateTransportCard_GetH(string DokInterem)
        {
            throw new HttpRequestException("Usługa rejestru BDO jest niedostępna.");
        }
    }
}

namespace AlleMex.Wieczwsa.KEO
{
    /// <summary>The KEO cards of the packaging held in the SQL Server database.</summary>
    public static class KEO_MetodyPolaczeniaSqlServerBD_Opakowania
    {
        /// <summary>Reads the KEO cards of the packaging (raw SQL, which the in-memory store refuses).</summary>
        public static void KEO_Pobierz(UnitOfWork Sesja)
        {
            Sesja.ExecuteQuery("SELECT * FROM KEO_Opakowania");
        }
    }
}

namespace Allemex.Odpady
{
    /// <summary>A report of the waste lists that can show its own preview.</summary>
    public class Raport_Odpady : XtraReport
    {
        public Raport_Odpady(string Naglowek, string Tytul, object Dane, params string[] Pola)
        {
            var naglowek = new ReportHeaderBand { HeightF = 55 };
            naglowek.Controls.Add(new XRLabel { Text = Naglowek, LocationF = new PointF(0, 0), SizeF = new SizeF(650, 20) });
            naglowek.Controls.Add(new XRLabel { Text = Tytul, LocationF = new PointF(0, 25), SizeF = new SizeF(650, 25), Font = new Font("Arial", 12, FontStyle.Bold) });
            var pozycje = new DetailBand { HeightF = 20 };
            float x = 0;
            foreach (string pole in Pola)
            {
                var wartosc = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(125, 20) };
                wartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + pole + "]"));
                pozycje.Controls.Add(wartosc);
                x += 130;
            }
            Bands.AddRange(new Band[] { naglowek, pozycje });
            DataSource = Dane;
        }

        /// <summary>Shows the report's preview and gives the report back.</summary>
        public Raport_Odpady Podglad()
        {
            ShowPreviewDialog();
            return this;
        }
    }

    /// <summary>The printout of a WZ waste document: its lines.</summary>
    public class Odpady_Raport_DokumentWZ : Raport_Odpady
    {
        public Odpady_Raport_DokumentWZ(xWZOdpady Dokument)
            : base(Common.CommonReport.Info_Naglowek_Lista, "Dokument WZ " + Dokument.Numer, Dokument.Pozycje, "KodOdpadu", "IloscTowaru", "IloscPrzyjeta") { }
    }

    /// <summary>The comparison of a WZ waste document's issued and received quantities.</summary>
    public class Odpady_Raport_PorownanieDokumentu : Raport_Odpady
    {
        public Odpady_Raport_PorownanieDokumentu(xWZOdpady Dokument)
            : base(Common.CommonReport.Info_Naglowek_Lista, "Porównanie dokumentu " + Dokument?.Numer, Dokument?.Pozycje, "KodOdpadu", "IloscWyslana", "IloscPrzyjeta", "IloscZwrocona") { }
    }

    public static class DokumentyRaportuj
    {
        public static class Odpady
        {
            /// <summary>The list of the DW lines shown: date, waste code and kind, quantity, value.</summary>
            public static Raport_Odpady Okno_RaportListaDokumentowWZDlaOpakowan(string Naglowek, string Tytul, XPCollection Dane)
            {
                return new Raport_Odpady(Naglowek, Tytul, Dane, "DataWystawienia", "KodOdpadu", "RodzajOdpadu", "IloscTowaru", "WartoscNetto");
            }
        }
    }

    public static class Common
    {
        public static class CommonReport
        {
            /// <summary>The header of the list reports: the company's name from its stamp.</summary>
            public static string Info_Naglowek_Lista => new UnitOfWork().FindObject<Allemex.Ustawienia.xPieczatka>(null)?.Nazwa ?? "";
        }
    }

    /// <summary>Reports printed or previewed together.</summary>
    public class iList : List<XtraReport>
    {
        public void Podglad()
        {
            foreach (XtraReport raport in this) raport.ShowPreviewDialog();
        }

        public void Wydruk()
        {
            foreach (XtraReport raport in this) raport.Print();
        }
    }

    /// <summary>The station's environment data: the company's address from its stamp and the full number of its default warehouse.</summary>
    public class Talrovex_Podgladarka
    {
        public string Miasto = "";
        public string Ulica = "";
        public string Numer_budynku = "";
        public string PelnyNumerMagazynuLisa = "";

        /// <summary>Reads the data; false when the company has no stamp.</summary>
        public bool PobierzDaneSrodowiska()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                var firma = uow.FindObject<Allemex.Ustawienia.xPieczatka>(null);
                if (firma == null) return false;
                Miasto = firma.Miasto ?? "";
                Ulica = firma.Ulica ?? "";
                Numer_budynku = firma.NrDomu ?? "";
                PelnyNumerMagazynuLisa = uow.FindObject<Magazyn>(CriteriaOperator.Parse("Domyslny = true"))?.Kod ?? "";
                return true;
            }
        }
    }

    /// <summary>The program's parameters: the values of a section of Konfiguracja\program.ini.</summary>
    public static class wConfigProgramu
    {
        public static object Parametr_GetWartoscTekstowa(string Sekcja, string Klucz) => Program.plikIni.ReadValue(Sekcja, Klucz);
    }

    public static class xCfgP1
    {
        /// <summary>The section of the program's parameters.</summary>
        public const string Parametry = "Parametry";
    }

    /// <summary>The program's session and its collection of warehouses.</summary>
    public static class xwGlowna
    {
        public static Session xSesjaDanych => Program.Session;
        public static XPCollection XPCGMagazynyPodstawowe => new XPCollection(Program.Session, typeof(Magazyn));
    }

    public static class XPO_Manager
    {
        /// <summary>A new unit of work on the session's database.</summary>
        public static UnitOfWork Pobierz_UnitOfWork(Session Sesja) => new UnitOfWork(Sesja.DataLayer);

        /// <summary>The objects of the collection's session that meet the criteria (read anew when asked).</summary>
        public static XPCollection<T> Pobierz_XPCollection<T>(XPCollection Zrodlo, CriteriaOperator Kryteria, bool Przeladuj)
        {
            var wynik = new XPCollection<T>(Zrodlo.Session, Kryteria);
            if (Przeladuj) wynik.Reload();
            return wynik;
        }
    }

    /// <summary>A document of the register (BDO): read from the register, which cannot be reached from here.</summary>
    public class DokBDO
    {
        public string DokNumer { get; set; }

        public void Pobierz(long Id)
        {
            throw new HttpRequestException("Usługa rejestru BDO jest niedostępna.");
        }
    }

    public static class GlownyPlikiSlownikiPaths
    {
        /// <summary>The folder of the program's backup copies of its settings: the program's folder.</summary>
        public static string KopiaZapasowaKatalog => Application.StartupPath + @"\";
    }

    /// <summary>Picks a WZ waste document; its id is left in C1's Tag.</summary>
    public class ListaDokumentowMagazynowychPodstawowych_Wybor_Okno : XtraForm
    {
        public LabelControl C1 = new LabelControl();
        private DevExpress.XtraGrid.GridControl Lista = new DevExpress.XtraGrid.GridControl();
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
        private SimpleButton PrzyciskOK = new SimpleButton();

        /// <param name="Klucz">The line's contractor: "KodInterem|NumerKontrahenta".</param>
        public ListaDokumentowMagazynowychPodstawowych_Wybor_Okno(string Klucz)
        {
            Text = "Dokumenty magazynowe " + Klucz;
            Lista.MainView = WidokListy;
            WidokListy.GridControl = Lista;
            Lista.Dock = DockStyle.Fill;
            Lista.DataSource = new XPCollection<xWZOdpady>(new UnitOfWork());
            PrzyciskOK.Text = "OK";
            PrzyciskOK.Dock = DockStyle.Bottom;
            PrzyciskOK.Click += PrzyciskOK_Click;
            Controls.Add(Lista);
            Controls.Add(PrzyciskOK);
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (WidokListy.GetFocusedRow() is xWZOdpady dokument)
            {
                C1.Tag = dokument.Id;
                DialogResult = DialogResult.OK;
            }
        }
    }

    /// <summary>The warehouse operations of the documents (the waste warehouse's stock issues).</summary>
    public class ListaOperacjiMagazynowychDoDokumentow_Okno : XtraForm
    {
        private DevExpress.XtraGrid.GridControl Lista = new DevExpress.XtraGrid.GridControl();
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
        public int Tryb;

        public ListaOperacjiMagazynowychDoDokumentow_Okno()
        {
            Text = "Operacje magazynowe";
            Lista.MainView = WidokListy;
            WidokListy.GridControl = Lista;
            Lista.Dock = DockStyle.Fill;
            Controls.Add(Lista);
        }

        public void Otworz(int Tryb)
        {
            this.Tryb = Tryb;
            Lista.DataSource = new XPCollection<Allemex.Dodatki.MagazynOdpady_OperacjaRW>(new UnitOfWork());
        }

        /// <summary>Shows the given operations (another warehouse's stock entries of a document).</summary>
        public void Otworz(System.Collections.IList Operacje)
        {
            Lista.DataSource = Operacje;
        }
    }

    /// <summary>Picks a branch.</summary>
    public static class wKoddzialy_Wyszukaj_Okno
    {
        /// <summary>Shows the branches with the given one focused; the picked branch, or null when cancelled.</summary>
        public static Allemex.Kontrahenci.DefinicjaOddzialu UruchomOkno(int IdOddzialu, bool Parametr1, bool Parametr2)
        {
            using (var okno = new XtraForm { Text = "Wybierz oddział" })
            {
                var oddzialy = new XPCollection<Allemex.Kontrahenci.DefinicjaOddzialu>(new UnitOfWork());
                var widok = new DevExpress.XtraGrid.Views.Grid.GridView();
                var lista = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, MainView = widok, DataSource = oddzialy };
                widok.GridControl = lista;
                var ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                okno.Controls.Add(lista);
                okno.Controls.Add(ok);
                var biezacy = oddzialy.FirstOrDefault(o => o.Id == IdOddzialu);
                if (biezacy != null) widok.FocusedRowHandle = oddzialy.IndexOf(biezacy);
                if (okno.ShowDialog() != DialogResult.OK) return null;
                return widok.GetFocusedRow() as Allemex.Kontrahenci.DefinicjaOddzialu;
            }
        }
    }

    public static class Funkcje_Odpady
    {
        /// <summary>
        /// Imports DW lines from an XLSX copy of the register's report: from its second row on, the first
        /// sheet's columns are the waste code, the waste kind and the quantity; an empty code ends it.
        /// </summary>
        public static void Odpady_Dokumenty_ImportDaneDoDokumentuZXLSXCopyZRaportuZBBDO(UnitOfWork Sesja, Form Wlasciciel)
        {
            using (var dialog = new OpenFileDialog { Filter = "Pliki arkusza EXCEL *.XLSX|*.XLSX" })
            {
                if (dialog.ShowDialog(Wlasciciel) != DialogResult.OK) return;
                var skoroszyt = new DevExpress.Spreadsheet.Workbook();
                skoroszyt.LoadDocument(dialog.FileName);
                var arkusz = skoroszyt.Worksheets[0];
                int liczba = 0;
                for (int wiersz = 1; !string.IsNullOrEmpty(arkusz.Cells[wiersz, 0].Value.TextValue); wiersz++)
                {
                    new xDWOdpady_Pozycja(Sesja)
                    {
                        DataWystawienia = DateTime.Today,
                        KodOdpadu = arkusz.Cells[wiersz, 0].Value.TextValue,
                        RodzajOdpadu = arkusz.Cells[wiersz, 1].Value.TextValue,
                        IloscTowaru = Convert.ToDecimal(arkusz.Cells[wiersz, 2].Value.NumericValue)
                    };
                    liczba++;
                }
                Sesja.CommitChanges();
                okDialog.Okno_Info("IMPORT", "Zaimportowano pozycji: " + liczba);
            }
        }
    }
}
