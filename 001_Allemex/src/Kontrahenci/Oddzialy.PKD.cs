using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Dodatki.GUS
{
    /// <summary>A PKD code of a business as the branch list reads it: PKD is its code, Opis its name.</summary>
    public class Podmiot_PKD_Element : Allemex.model.MyModel.Podmiot_PKD
    {
        public string PKD { get => Kod; set => Kod = value; }
        public string Opis { get => Nazwa; set => Nazwa = value; }

        /// <summary>The kind of the code's entry, e.g. "PRZEDMIOT DZIAŁALNOŚCI".</summary>
        public string Rodzaj { get; set; }
    }
}

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>A PKD code chosen from the BDO dictionary: the code as a branch keeps it, and its description.</summary>
    public class BDO_Slownik_PKD_Element
    {
        public string KodZOpisem { get; set; }
        public string Opis { get; set; }
    }
}

namespace Allemex.Dodatki.BDO.GUI.Slowniki
{
    /// <summary>The BDO dictionary of PKD codes stored in the program's base.</summary>
    public class BDO_Slownik_PKD_Lista : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

        public XPCollection<Model.BDO_Slownik_PKD> Dane { get; }

        public BDO_Slownik_PKD_Lista() : this(XpoDefault.Session) { }

        /// <summary>The dictionary of the session; in the pick mode a double-clicked code is handed on (WyszukalWartoscIWprowadzil).</summary>
        public BDO_Slownik_PKD_Lista(Session Sesja)
        {
            Dane = new XPCollection<Model.BDO_Slownik_PKD>(Sesja);
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Lista.MainView = this.WidokListy;
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.DataSource = Dane;
            this.Controls.Add(this.Lista);
            this.Text = "Słownik kodów PKD";
            this.WidokListy.DoubleClick += (s, e) =>
            {
                if (WybieranieTrybLista && this.WidokListy.GetFocusedRow() is Model.BDO_Slownik_PKD kod)
                    WyszukalWartoscIWprowadzil?.Invoke(kod.Symbol);
            };
        }

        /// <summary>Codes are picked from the list.</summary>
        public bool WybieranieTrybLista { get; set; }

        /// <summary>Searching goes through the whole descriptions, not only their beginnings.</summary>
        public bool PrzeszukiwraniePoCalymJezyku { get; set; }

        /// <summary>A code was picked.</summary>
        public event System.Action<string> WyszukalWartoscIWprowadzil;

        /// <summary>The dictionary entry of this description, as the code and description a branch keeps.</summary>
        public Model.BDO_Slownik_PKD_Element NazwaBezKodu_ZwracaModel(string Nazwa)
        {
            Model.BDO_Slownik_PKD kod = Dane.First(p => p.Opis == Nazwa);
            return new Model.BDO_Slownik_PKD_Element { KodZOpisem = kod.KodZOpisem, Opis = kod.Opis };
        }
    }

    /// <summary>Picking a PKD code from the dictionary, starting on a given one; Wybrane holds the descriptions picked.</summary>
    public class BDO_Slownik_PKD_Wyszukiwanie : DevExpress.XtraEditors.XtraForm
    {
        private ListBox Kody;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;

        public WybranePozycje Wybrane { get; } = new WybranePozycje();

        public BDO_Slownik_PKD_Wyszukiwanie(IEnumerable<Model.BDO_Slownik_PKD> Dane, Model.BDO_Slownik_PKD Wybrany)
        {
            this.Kody = new ListBox { Dock = DockStyle.Top, Height = 300, DisplayMember = "KodZOpisem" };
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton { Text = "OK", Location = new System.Drawing.Point(230, 310) };
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton { Text = "Anuluj", Location = new System.Drawing.Point(310, 310), DialogResult = DialogResult.Cancel };
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Kody.Items.AddRange(Dane.Cast<object>().ToArray());
            this.Kody.SelectedItem = Wybrany;
            this.Controls.Add(this.Kody);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(400, 345);
            this.Text = "Wyszukiwanie kodu PKD";
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Wybrane.Clear();
            foreach (Model.BDO_Slownik_PKD kod in Kody.SelectedItems) Wybrane.Add(kod.Opis);
            DialogResult = DialogResult.OK;
        }

        public class WybranePozycje : List<string>
        {
            public string Pierwszy => this.FirstOrDefault();
        }
    }
}

namespace Allemex.Dodatki.BDO.GUI.MiejscaDzialalnosci
{
    /// <summary>
    /// A place of business as BDO keeps it, shown for checking before the branch takes its data: its
    /// name, registry number, address parts and full address and its active flag in their editors,
    /// written to xModel on OK.
    /// </summary>
    public class MiejsceDzialalnosci_Edycja : DevExpress.XtraEditors.XtraForm
    {
        private readonly List<(DevExpress.XtraEditors.TextEdit Pole, Func<ViewModel.MiejsceDzialalnosci_ViewModel, string> Odczyt, Action<ViewModel.MiejsceDzialalnosci_ViewModel, string> Zapis)> Pola;
        private DevExpress.XtraEditors.CheckEdit Aktywne;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;

        public ViewModel.MiejsceDzialalnosci_ViewModel xModel { get; set; }

        public MiejsceDzialalnosci_Edycja()
        {
            var uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            Pola = new List<(DevExpress.XtraEditors.TextEdit, Func<ViewModel.MiejsceDzialalnosci_ViewModel, string>, Action<ViewModel.MiejsceDzialalnosci_ViewModel, string>)>();
            void Pole(string Etykieta, Func<ViewModel.MiejsceDzialalnosci_ViewModel, string> Odczyt, Action<ViewModel.MiejsceDzialalnosci_ViewModel, string> Zapis)
            {
                var pole = new DevExpress.XtraEditors.TextEdit { Name = "Pole" + Etykieta.Replace(" ", ""), Dock = DockStyle.Fill };
                uklad.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = Etykieta, AutoSize = true }, 0, Pola.Count);
                uklad.Controls.Add(pole, 1, Pola.Count);
                uklad.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                Pola.Add((pole, Odczyt, Zapis));
            }
            Pole("Nazwa", m => m.name, (m, v) => m.name = v);
            Pole("Numer rejestrowy", m => m.registrationNumber, (m, v) => m.registrationNumber = v);
            Pole("Województwo", m => m.province, (m, v) => m.province = v);
            Pole("Powiat", m => m.district, (m, v) => m.district = v);
            Pole("Gmina", m => m.commune, (m, v) => m.commune = v);
            Pole("Miejscowość", m => m.locality, (m, v) => m.locality = v);
            Pole("Ulica", m => m.street, (m, v) => m.street = v);
            Pole("Nr budynku", m => m.buildingNumber, (m, v) => m.buildingNumber = v);
            Pole("Nr lokalu", m => m.localNumber, (m, v) => m.localNumber = v);
            Pole("Adres", m => m.address, (m, v) => m.address = v);
            this.Aktywne = new DevExpress.XtraEditors.CheckEdit { Text = "Aktywne" };
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton { Text = "OK" };
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            uklad.Controls.Add(this.Aktywne, 1, Pola.Count);
            uklad.Controls.Add(this.Przycisk_OK, 0, Pola.Count + 1);
            uklad.Controls.Add(this.Przycisk_Anuluj, 1, Pola.Count + 1);
            this.Controls.Add(uklad);
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(460, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Miejsce działalności";
            this.Load += new EventHandler(this.MiejsceDzialalnosci_Edycja_Load);
        }

        private void MiejsceDzialalnosci_Edycja_Load(object sender, EventArgs e)
        {
            foreach (var pole in Pola) pole.Pole.EditValue = pole.Odczyt(xModel);
            Aktywne.Checked = xModel.isActive;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            foreach (var pole in Pola) pole.Zapis(xModel, Convert.ToString(pole.Pole.EditValue));
            xModel.isActive = Aktywne.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}

namespace Allemex.Dodatki.BDO.Funkcje.SpecjalneFunkcje
{
    /// <summary>Places of business of the BDO register and the program's branches.</summary>
    public static class MiejscaDzialalnosci
    {
        /// <summary>The branch as a BDO place of business (its registry data and address).</summary>
        public static ViewModel.MiejsceDzialalnosci_ViewModel GenerujMiejsceDzialalnosci_ViewModel(Allemex.Kontrahenci.DefinicjaOddzialu Oddzial)
        {
            return new ViewModel.MiejsceDzialalnosci_ViewModel
            {
                uuid = Oddzial.UUID,
                eupId = Oddzial.BDO_UUID,
                name = Oddzial.NazwaPelna,
                registrationNumber = Oddzial.NrRejestrowyBDO,
                province = Oddzial.Wojewodztwo,
                district = Oddzial.Powiat,
                commune = Oddzial.Gmina,
                locality = Oddzial.Miasto,
                street = Oddzial.Ulica,
                buildingNumber = Oddzial.NumerDomu,
                localNumber = Oddzial.NumerLokalu,
                address = Oddzial.PelnyAdres,
                isActive = !Oddzial.NieAktywny
            };
        }
    }
}
