using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    public partial class Slownik_Samochod_Lista
    {
        /// <summary>Asks for the base file (Access) to import the vehicles from; false when the user cancels.</summary>
        private bool OpenFileDialog(out string Plik)
        {
            using (var dialog = new System.Windows.Forms.OpenFileDialog { Filter = "Baza Access (*.mdb)|*.mdb|Wszystkie pliki (*.*)|*.*" })
            {
                bool wybrano = dialog.ShowDialog(this) == DialogResult.OK;
                Plik = wybrano ? dialog.FileName : null;
                return wybrano;
            }
        }

        /// <summary>The vehicle of this UUID in the database of the given connection string (null when there is none).</summary>
        private Slownik_Samochod PobranieUUID(Session Sesja, string UUID, string BazaDanych)
        {
            Session baza = new Session(XpoDefault.GetDataLayer(BazaDanych, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            return baza.FindObject<Slownik_Samochod>(new DevExpress.Data.Filtering.BinaryOperator("UUID", UUID));
        }
    }

    /// <summary>A vehicle of the vehicle dictionary: its registration number, name and default mark. OK writes them into the vehicle given.</summary>
    public class Slownik_Samochod_Okno : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private DevExpress.XtraEditors.CheckEdit Domyslny;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private readonly Slownik_Samochod Samochod;

        public Slownik_Samochod_Okno(Slownik_Samochod Samochod)
        {
            this.Samochod = Samochod;
            this.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Numer rejestracyjny", Location = new System.Drawing.Point(12, 15) });
            this.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Samochód", Location = new System.Drawing.Point(12, 41) });
            this.Numer = new DevExpress.XtraEditors.TextEdit { Name = "Numer", Text = Samochod.Numer, Location = new System.Drawing.Point(130, 12), Size = new System.Drawing.Size(200, 20) };
            this.Nazwa = new DevExpress.XtraEditors.TextEdit { Name = "Nazwa", Text = Samochod.Nazwa, Location = new System.Drawing.Point(130, 38), Size = new System.Drawing.Size(200, 20) };
            this.Domyslny = new DevExpress.XtraEditors.CheckEdit { Name = "Domyslny", Text = "Domyślny", Checked = Samochod.Domyslny, Location = new System.Drawing.Point(130, 64) };
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton { Name = "Przycisk_OK", Text = "OK", Location = new System.Drawing.Point(174, 96) };
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", Location = new System.Drawing.Point(255, 96), DialogResult = DialogResult.Cancel };
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Controls.AddRange(new Control[] { this.Numer, this.Nazwa, this.Domyslny, this.Przycisk_OK, this.Przycisk_Anuluj });
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(342, 131);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Samochód";
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Samochod.Numer = Numer.Text;
            Samochod.Nazwa = Nazwa.Text;
            Samochod.Domyslny = Domyslny.Checked;
            if (string.IsNullOrWhiteSpace(Samochod.UUID)) Samochod.UUID = Guid.NewGuid().ToString();
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>A branch of the branch dictionary by its code, with the database it works on.</summary>
    [OptimisticLocking(true)]
    public class SlownikOddzial : XPLiteObject
    {
        public SlownikOddzial() : base() { }
        public SlownikOddzial(Session session) : base(session) { }

        string fKod;
        [Key, Size(50)]
        public string Kod { get => fKod; set => SetPropertyValue(nameof(Kod), ref fKod, value); }

        string fBazaDanych;
        [Size(SizeAttribute.Unlimited)]
        public string BazaDanych { get => fBazaDanych; set => SetPropertyValue(nameof(BazaDanych), ref fBazaDanych, value); }

        /// <summary>The connection string of the branch's database; the program's own while the branch is not defined or names none.</summary>
        public static string NazwaDanychDlaOddzialu(SlownikOddzial Oddzial)
        {
            return string.IsNullOrWhiteSpace(Oddzial?.BazaDanych) ? KROK_glownyProgram.GlobalnaKonfiguracja.BazaDanych_StringPolaczenia : Oddzial.BazaDanych;
        }
    }
}

namespace Allemex.Kontrahenci.Model
{
    /// <summary>A carrier's vehicle as the warehouse program's base (MDB) holds it.</summary>
    public class Przewoznicy_MagazynPL_Model
    {
        public string Przewoznicy_Transport_NumerRej1 { get; set; }
        public string Przewoznicy_Transport_Marka { get; set; }
    }
}

namespace Allemex.Kontrahenci.Funkcje.Slowniki
{
    /// <summary>Reading the warehouse program's Access base (MDB).</summary>
    public static class BAZA_MDB
    {
        public static class ZwrocSamochody
        {
            /// <summary>
            /// The carriers' vehicles of the base file. The Access database engine the file is
            /// read with is not available on this machine, so the import says so.
            /// </summary>
            public static void Pobierz_NumeryRejestracyjne(string Plik, out List<Model.Przewoznicy_MagazynPL_Model> Wynik)
            {
                throw new NotSupportedException("Odczyt bazy Access (" + System.IO.Path.GetFileName(Plik) + ") nie jest dostępny na tym komputerze.");
            }
        }
    }
}
