// Stands in for the windows and the invoice the waste receipt list and window open and no file of
// the program holds: the receipt line editor, the receipt's warehouse operations, the withdrawal of
// its warehouse effect, the list's period window and the sales invoice of a receipt with its window.
// Each is the shortest working window with the members its callers use.
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Allemex.Odpady
{
    /// <summary>A window with a grid (Lista) and, when asked, OK and Cancel buttons.</summary>
    public class ParagonOdpady_OknoPomocnicze : XtraForm
    {
        protected GridControl Lista = new GridControl { Dock = DockStyle.Fill };
        protected SimpleButton Przycisk_OK = new SimpleButton { Text = "OK", Dock = DockStyle.Right };
        protected SimpleButton Przycisk_Anuluj = new SimpleButton { Text = "Anuluj", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
        public UnitOfWork Sesja;

        protected ParagonOdpady_OknoPomocnicze(bool Przyciski)
        {
            Lista.MainView = new DevExpress.XtraGrid.Views.Grid.GridView(Lista);
            Controls.Add(Lista);
            if (Przyciski)
            {
                Panel Dol = new Panel { Dock = DockStyle.Bottom, Height = 30 };
                Dol.Controls.AddRange(new Control[] { Przycisk_OK, Przycisk_Anuluj });
                Controls.Add(Dol);
            }
            ClientSize = new System.Drawing.Size(700, 400);
        }
    }

    /// <summary>Edits a line of a waste receipt: name, waste code, unit, quantity, net price and VAT rate; OK works out its values.</summary>
    public class ParagonOdpady_Pozycja_Okno : XtraForm
    {
        public UnitOfWork Sesja;
        public ParagonOdpady_Pozycja xModel;
        readonly TextEdit Nazwa = new TextEdit(), KodOdpadu = new TextEdit(), Jednostka = new TextEdit();
        readonly CalcEdit Ilosc = new CalcEdit(), CenaNetto = new CalcEdit(), StawkaVAT = new CalcEdit();
        readonly SimpleButton Przycisk_OK = new SimpleButton { Text = "OK" };

        public ParagonOdpady_Pozycja_Okno(ParagonOdpady Dokument)
        {
            DevExpress.XtraLayout.LayoutControl Uklad = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            Uklad.AddItem("Nazwa towaru", Nazwa);
            Uklad.AddItem("Kod odpadu", KodOdpadu);
            Uklad.AddItem("Jednostka", Jednostka);
            Uklad.AddItem("Ilość", Ilosc);
            Uklad.AddItem("Cena netto", CenaNetto);
            Uklad.AddItem("Stawka VAT %", StawkaVAT);
            Uklad.AddItem("", Przycisk_OK);
            Controls.Add(Uklad);
            ClientSize = new System.Drawing.Size(400, 260);
            Przycisk_OK.Click += Przycisk_OK_Click;
            Load += (s, e) =>
            {
                Nazwa.EditValue = xModel.NazwaTowaru; KodOdpadu.EditValue = xModel.KodOdpadu; Jednostka.EditValue = xModel.Jednostka;
                Ilosc.Value = xModel.IloscTowaru; CenaNetto.Value = xModel.CenaNetto; StawkaVAT.Value = xModel.StawkaVAT;
            };
        }

        void Przycisk_OK_Click(object sender, EventArgs e)
        {
            xModel.NazwaTowaru = Nazwa.Text;
            xModel.KodOdpadu = KodOdpadu.Text;
            xModel.Jednostka = Jednostka.Text;
            xModel.IloscTowaru = Ilosc.Value;
            xModel.CenaNetto = Math.Round(CenaNetto.Value, xModel.ZaokraglenieCeny);
            xModel.StawkaVAT = StawkaVAT.Value;
            xModel.NazwaStawkiVAT = StawkaVAT.Value.ToString("0.##") + "%";
            xModel.CenaBrutto = Math.Round(xModel.CenaNetto * (1 + xModel.StawkaVAT / 100), xModel.ZaokraglenieCeny);
            xModel.WartoscNetto = Math.Round(xModel.CenaNetto * xModel.IloscTowaru, 2);
            xModel.WartoscVAT = Math.Round(xModel.WartoscNetto * xModel.StawkaVAT / 100, 2);
            xModel.WartoscBrutto = xModel.WartoscNetto + xModel.WartoscVAT;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Lists the receipt's warehouse operations (its stock releases).</summary>
    public class ParagonOdpady_Ewidencja : ParagonOdpady_OknoPomocnicze
    {
        public ParagonOdpady_Ewidencja(ParagonOdpady Dokument) : base(false)
        {
            Load += (s, e) => Lista.DataSource = Dokument.OperacjeMagazynowe;
        }
    }

    /// <summary>
    /// Shows the receipt's warehouse operations before its warehouse effect is withdrawn: OK
    /// deletes them in the receipt's session and clears its SkutekMagazynowy; Anuluj calls it off
    /// (Anulowanie).
    /// </summary>
    public class MagazynOdpady_Szukaj_SkutekRW : ParagonOdpady_OknoPomocnicze
    {
        public BindingSource BindingSource_Dane = new BindingSource();
        public bool Anulowanie;

        public MagazynOdpady_Szukaj_SkutekRW(ParagonOdpady Dokument) : base(true)
        {
            Load += (s, e) => { BindingSource_Dane.DataSource = Dokument.OperacjeMagazynowe; Lista.DataSource = BindingSource_Dane; };
            Przycisk_Anuluj.Click += (s, e) => Anulowanie = true;
            Przycisk_OK.Click += (s, e) =>
            {
                Dokument.Session.Delete(BindingSource_Dane.List);
                BindingSource_Dane.ResetBindings(false);
                Dokument.SkutekMagazynowy = false;
                Dokument.Save();
                DialogResult = DialogResult.OK;
            };
        }
    }

    /// <summary>Asks for the period (Od, Do: whole days) the receipt list shows.</summary>
    public class ParagonOdpady_Lista_OkresCzasu : XtraForm
    {
        readonly DateEdit DataOd = new DateEdit { DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) };
        readonly DateEdit DataDo = new DateEdit { DateTime = DateTime.Today };
        public DateTime Od => DataOd.DateTime.Date;
        public DateTime Do => DataDo.DateTime.Date.AddDays(1).AddTicks(-1);

        public ParagonOdpady_Lista_OkresCzasu()
        {
            DevExpress.XtraLayout.LayoutControl Uklad = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            Uklad.AddItem("Od", DataOd);
            Uklad.AddItem("Do", DataDo);
            Uklad.AddItem("", new SimpleButton { Text = "OK", DialogResult = DialogResult.OK });
            Controls.Add(Uklad);
            ClientSize = new System.Drawing.Size(300, 120);
            Text = "Okres czasu";
        }
    }

    /// <summary>A sales invoice issued for a waste receipt (ParagonOdpady.IDS_FakturaSprzedazy): its number and buyer's address.</summary>
    public class FakturaOdpady : XPLiteObject
    {
        public FakturaOdpady(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNumer, fNIP, fUlica, fNrDomu, fKodPocztowy, fMiasto, fWojewo, fKraj;
        [Size(100)] public string Numer { get { return fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }
        [Size(50)] public string NIP { get { return fNIP; } set { SetPropertyValue(nameof(NIP), ref fNIP, value); } }
        [Size(255)] public string Ulica { get { return fUlica; } set { SetPropertyValue(nameof(Ulica), ref fUlica, value); } }
        [Size(20)] public string NrDomu { get { return fNrDomu; } set { SetPropertyValue(nameof(NrDomu), ref fNrDomu, value); } }
        [Size(50)] public string KodPocztowy { get { return fKodPocztowy; } set { SetPropertyValue(nameof(KodPocztowy), ref fKodPocztowy, value); } }
        [Size(255)] public string Miasto { get { return fMiasto; } set { SetPropertyValue(nameof(Miasto), ref fMiasto, value); } }
        /// <summary>The voivodeship.</summary>
        [Size(255)] public string Wojewo { get { return fWojewo; } set { SetPropertyValue(nameof(Wojewo), ref fWojewo, value); } }
        [Size(255)] public string Kraj { get { return fKraj; } set { SetPropertyValue(nameof(Kraj), ref fKraj, value); } }
    }

    /// <summary>Shows a sales invoice (xModel): its number and the buyer's address.</summary>
    public class FakturaOdpady_Okno : ParagonOdpady_OknoPomocnicze
    {
        public FakturaOdpady xModel;

        public FakturaOdpady_Okno() : base(false)
        {
            Load += (s, e) => Lista.DataSource = new[] { xModel };
        }
    }
}
