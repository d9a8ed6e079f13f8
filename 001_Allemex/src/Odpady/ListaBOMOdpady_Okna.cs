// Windows written for the list of the waste opening balances (ListaBOMOdpady_Okno), from its calls:
// the document's editor, the KEO link form, the register withdrawal report and the stock summary.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>Issuing and changing a waste opening balance in its editor.</summary>
    public static class Odpady_UtworzenieNowegoDokumentuOkno_
    {
        /// <summary>
        /// A new document in the session: dated today, numbered in the first series (its prefix and
        /// next number), of the default branch.
        /// </summary>
        public static BOOdpady Utworz(Session Sesja)
        {
            var dokument = new BOOdpady(Sesja) { DataWystawienia = DateTime.Today };
            dokument.Seria = Sesja.Query<BOOdpady_SeriaDokumentow>().OrderBy(s => s.Id).FirstOrDefault();
            if (dokument.Seria != null)
            {
                dokument.Seria.KolejnyNumer++;
                dokument.Numer = dokument.Seria.Seria + dokument.Seria.KolejnyNumer;
            }
            dokument.Oddzial = Sesja.FindObject<Kontrahenci.DefinicjaOddzialu>(CriteriaOperator.Parse("Domyslny = true"));
            return dokument;
        }

        /// <summary>Opens the editor on a new document; it is stored when the editor is accepted.</summary>
        public static void NowyDokument()
        {
            Edytuj(Utworz(WCentrum.Sesja));
        }

        /// <summary>Opens the editor on the document of the number (in the warehouse of the id, when given).</summary>
        public static void ModyfikujDokument(string Numer, string MagazynID)
        {
            BOOdpady dokument = WCentrum.Sesja.Query<BOOdpady>().ToList()
                .FirstOrDefault(d => d.Numer == Numer && (string.IsNullOrEmpty(MagazynID) || d.MagazynID == MagazynID));
            if (dokument != null) Edytuj(dokument);
        }

        private static void Edytuj(BOOdpady Dokument)
        {
            using (var okno = new Odpady_UtworzenieNowegoDokumentuOkno(Dokument))
            {
                if (okno.ShowDialog() == DialogResult.OK) Dokument.Zapisz();
                else Dokument.Session.RollbackTransaction();
            }
        }
    }

    /// <summary>The editor of a waste opening balance: its number, date and waste lines.</summary>
    public class Odpady_UtworzenieNowegoDokumentuOkno : XtraForm
    {
        private readonly BOOdpady xModel;
        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private DevExpress.XtraGrid.GridControl Pozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokPozycji;
        private SimpleButton PrzyciskDodajPozycje;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public Odpady_UtworzenieNowegoDokumentuOkno(BOOdpady Dokument)
        {
            xModel = Dokument;
            InitializeComponent();
            Numer.Text = Dokument.Numer;
            DataWystawienia.DateTime = Dokument.DataWystawienia;
            Pozycje.DataSource = Dokument.Pozycje;
        }

        private void PrzyciskDodajPozycje_Click(object sender, EventArgs e)
        {
            new BOOdpady_Pozycja(xModel.Session) { Dokument = xModel, Magazyn = xModel.Magazyn, Oddzial = xModel.Oddzial, Jednostka = "kg" };
            WidokPozycji.RefreshData();
        }

        /// <summary>A line's value is its mass times its net price.</summary>
        private static void PrzeliczPozycje(BOOdpady_Pozycja pozycja)
        {
            pozycja.WartoscNetto = Math.Round(pozycja.Masa * pozycja.CenaNetto, 2, MidpointRounding.AwayFromZero);
        }

        private void WidokPozycji_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if ((e.Column.FieldName == "Masa" || e.Column.FieldName == "CenaNetto") && WidokPozycji.GetRow(e.RowHandle) is BOOdpady_Pozycja pozycja)
            {
                PrzeliczPozycje(pozycja);
                WidokPozycji.RefreshRow(e.RowHandle);
            }
        }

        /// <summary>Takes the number and date, and the totals of the lines.</summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            WidokPozycji.CloseEditor();
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            foreach (BOOdpady_Pozycja pozycja in xModel.Pozycje)
            {
                pozycja.DataWystawienia = xModel.DataWystawienia;
                PrzeliczPozycje(pozycja);
            }
            xModel.Przelicz();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.Pozycje = new DevExpress.XtraGrid.GridControl();
            this.WidokPozycji = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrzyciskDodajPozycje = new SimpleButton();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.Numer.Dock = DockStyle.Top;
            this.DataWystawienia.Dock = DockStyle.Top;
            this.Pozycje.Dock = DockStyle.Fill;
            this.Pozycje.MainView = this.WidokPozycji;
            this.WidokPozycji.GridControl = this.Pozycje;
            foreach (string pole in new[] { "KodOdpadu", "NazwaTowaru", "Masa", "Jednostka", "CenaNetto", "WartoscNetto" })
                this.WidokPozycji.Columns.AddVisible(pole);
            this.WidokPozycji.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokPozycji_CellValueChanged);
            this.PrzyciskDodajPozycje.Name = "PrzyciskDodajPozycje";
            this.PrzyciskDodajPozycje.Text = "Dodaj pozycję";
            this.PrzyciskDodajPozycje.Dock = DockStyle.Bottom;
            this.PrzyciskDodajPozycje.Click += new EventHandler(this.PrzyciskDodajPozycje_Click);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Dock = DockStyle.Bottom;
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Dock = DockStyle.Bottom;
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.Pozycje);
            this.Controls.Add(this.DataWystawienia);
            this.Controls.Add(this.Numer);
            this.Controls.Add(this.PrzyciskDodajPozycje);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Name = "Odpady_UtworzenieNowegoDokumentuOkno";
            this.Text = "Bilans otwarcia - odpady";
            this.Size = new System.Drawing.Size(720, 420);
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>The form of a document's link to a KEO card: the card's code, the receiver's number and the date of acceptance or release.</summary>
    public class KEO_Formularz : XtraForm
    {
        public TextEdit KodKEO;
        public TextEdit numerPrzyjeciaZwolnienia;
        public TextEdit dataPrzyjeciaZwolnienia;
        public TextEdit firstPartDocumentNumber;
        public TextEdit secondPartDocumentNumber;
        private SimpleButton PrzyciskZapisz;

        /// <summary>Whether the form was saved.</summary>
        public bool Zapisano { get; private set; }

        /// <summary>The id of the KEO card on the KEO panel (none when the panel gave none).</summary>
        public string WidmoId { get; set; }

        public KEO_Formularz()
        {
            InitializeComponent();
        }

        public void Otworz()
        {
            ShowDialog();
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            Zapisano = true;
            Close();
        }

        private void InitializeComponent()
        {
            this.KodKEO = new TextEdit();
            this.numerPrzyjeciaZwolnienia = new TextEdit();
            this.dataPrzyjeciaZwolnienia = new TextEdit();
            this.firstPartDocumentNumber = new TextEdit();
            this.secondPartDocumentNumber = new TextEdit();
            this.PrzyciskZapisz = new SimpleButton();
            foreach (var pole in new Control[] { this.secondPartDocumentNumber, this.firstPartDocumentNumber, this.dataPrzyjeciaZwolnienia, this.numerPrzyjeciaZwolnienia, this.KodKEO })
            {
                pole.Dock = DockStyle.Top;
                this.Controls.Add(pole);
            }
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Dock = DockStyle.Bottom;
            this.PrzyciskZapisz.Click += new EventHandler(this.PrzyciskZapisz_Click);
            this.Controls.Add(this.PrzyciskZapisz);
            this.Name = "KEO_Formularz";
            this.Text = "Powiązanie z KEO";
        }
    }

    /// <summary>The report of withdrawing the chosen documents from the BDO register (a server not reachable here).</summary>
    public class Odpady_WysylkaReport : XtraForm
    {
        private readonly int[] Wiersze;
        private readonly BOOdpady Dokument;
        private MemoEdit Raport;

        public Odpady_WysylkaReport(int[] Wiersze, BOOdpady Dokument)
        {
            this.Wiersze = Wiersze;
            this.Dokument = Dokument;
            Raport = new MemoEdit { Dock = DockStyle.Fill };
            Controls.Add(Raport);
            Name = "Odpady_WysylkaReport";
            Text = "Wycofanie z BDO";
        }

        /// <summary>Asks the register to withdraw the document and shows its answer.</summary>
        public void Otworz()
        {
            if (Wiersze.Length == 0 || Dokument == null) return;
            var odpowiedz = Allemex.Dodatki.BDO.BDO_API.BOOdpady_Wycofaj(Dokument.Numer);
            Raport.Text = Dokument.Numer + ": " + (odpowiedz.Odpowiedz ? "wycofano" : odpowiedz.Komunikat);
            ShowDialog();
        }
    }

    /// <summary>The stock elements the chosen documents made, together.</summary>
    public class Odpady_OperacjeMagazynowe_ZbiorczeSkutkiMagazynowe1 : XtraForm
    {
        private readonly List<Guid> Dokumenty;
        private DevExpress.XtraGrid.GridControl Lista;

        public Odpady_OperacjeMagazynowe_ZbiorczeSkutkiMagazynowe1(List<Guid> Dokumenty)
        {
            this.Dokumenty = Dokumenty;
            Lista = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            Lista.MainView = new DevExpress.XtraGrid.Views.Grid.GridView(Lista);
            Controls.Add(Lista);
            Name = "Odpady_OperacjeMagazynowe_ZbiorczeSkutkiMagazynowe1";
            Text = "Skutki magazynowe";
        }

        public void Otworz()
        {
            Lista.DataSource = MojeOperacjeMagazynowe.ElementyDokumentu(WCentrum.Sesja, Dokumenty);
            ShowDialog();
        }
    }
}
