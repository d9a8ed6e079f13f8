using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Medyczne
{
    /// <summary>The kinds of documents the document module numbers.</summary>
    public enum EDokumenty
    {
        VT
    }

    /// <summary>A group, symbol or kind a medical waste document is marked with.</summary>
    public class DPU_Symbol : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fSymbol;

        public DPU_Symbol(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        [Size(20)]
        public string Symbol { get => fSymbol; set => SetPropertyValue(nameof(Symbol), ref fSymbol, value); }
    }

    /// <summary>The running number of one kind of document (the kind's number is the counter's Id).</summary>
    public class Numeracja : XPLiteObject
    {
        int fId;
        int fKolejnyNumer;

        public Numeracja(Session session) : base(session) { }

        [Key]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        public int KolejnyNumer { get => fKolejnyNumer; set => SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
    }

    /// <summary>The document module's main parameters: the series documents are numbered in when they have none.</summary>
    public class DPU_GlowneParametry : XPLiteObject
    {
        int fId;
        DPU_SeriaNumeracji fSeriaDefault;

        public DPU_GlowneParametry(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        public DPU_SeriaNumeracji SeriaDefault { get => fSeriaDefault; set => SetPropertyValue(nameof(SeriaDefault), ref fSeriaDefault, value); }
    }

    /// <summary>
    /// The medical waste documents' module: a unit of work on the program's connection with the
    /// module's main parameters, series and counters.
    /// </summary>
    public sealed class DokumentyModule : IDisposable
    {
        /// <param name="UtworzParametry">Whether the main parameters are made when there are none yet.</param>
        public DokumentyModule(bool UtworzParametry = true)
        {
            Session = new UnitOfWork(Program.Session.DataLayer);
            UM = new Kolekcje(Session);
            if (UM.XP_DPU_GlowneParametry == null && UtworzParametry)
            {
                UM.XP_DPU_GlowneParametry = new DPU_GlowneParametry(Session);
                UM.XP_DPU_GlowneParametry.Save();
                Session.CommitChanges();
            }
            Numeracje = new Liczniki(this);
        }

        public UnitOfWork Session { get; }
        public Kolekcje UM { get; }
        public Liczniki Numeracje { get; }
        public DPU_GlowneParametry GlowneParametry => UM.XP_DPU_GlowneParametry;

        /// <summary>Changes made between BeginInit and EndInit are those of the user managing the module.</summary>
        public System.ComponentModel.ISupportInitialize IS_userIsManager { get; } = new ZakresZmian();

        public void Dispose() => Session.Dispose();

        public class Kolekcje
        {
            public Kolekcje(Session Sesja)
            {
                DPU_Seria = new Kolekcja<DPU_SeriaNumeracji>(Sesja);
                DX_MD_Numeracja = new Kolekcja<Numeracja>(Sesja);
                XP_DPU_GlowneParametry = new XPCollection<DPU_GlowneParametry>(Sesja).FirstOrDefault();
            }

            public Kolekcja<DPU_SeriaNumeracji> DPU_Seria { get; }
            public Kolekcja<Numeracja> DX_MD_Numeracja { get; }
            public DPU_GlowneParametry XP_DPU_GlowneParametry { get; set; }
        }

        /// <summary>A table of the module, whose rows can be deleted together.</summary>
        public class Kolekcja<T> : XPCollection<T>
        {
            public Kolekcja(Session Sesja) : base(Sesja) { }

            public void DeleteObjects(ICollection Obiekty) => Session.Delete(Obiekty);
        }

        public class Liczniki : IEnumerable<Numeracja>
        {
            readonly DokumentyModule Modul;

            internal Liczniki(DokumentyModule Modul) { this.Modul = Modul; }

            public IEnumerator<Numeracja> GetEnumerator() => new XPCollection<Numeracja>(Modul.Session).GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

            /// <summary>Makes the counter of a kind of documents, starting before 1.</summary>
            public void Create_Numeracja(int Typ)
            {
                new Numeracja(Modul.Session) { Id = Typ, KolejnyNumer = 0 }.Save();
                Modul.Session.CommitChanges();
            }
        }

        class ZakresZmian : System.ComponentModel.ISupportInitialize
        {
            public void BeginInit() { }
            public void EndInit() { }
        }
    }

    /// <summary>A document's numbering properties, read and set through the manager.</summary>
    public class DocumentPropertyManager
    {
        public DocumentPropertyManager(DPU Dokument)
        {
            Seria = new Wlasciwosc<DPU_SeriaNumeracji>(() => Dokument.Seria, v => Dokument.Seria = v);
            TypDokumentu = new Wlasciwosc<EDokumenty>(() => Dokument.TypDokumentu, v => Dokument.TypDokumentu = v);
        }

        public Wlasciwosc<DPU_SeriaNumeracji> Seria { get; }
        public Wlasciwosc<EDokumenty> TypDokumentu { get; }

        public class Wlasciwosc<T>
        {
            readonly Func<T> Odczyt;
            readonly Action<T> Zapis;

            internal Wlasciwosc(Func<T> Odczyt, Action<T> Zapis) { this.Odczyt = Odczyt; this.Zapis = Zapis; }

            public T Value { get => Odczyt(); set => Zapis(value); }
        }
    }

    public static class MessageBoxes
    {
        public static DialogResult Zapytanie(string Tytul, string Tresc) => XtraMessageBox.Show(Tresc, Tytul, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
    }

    /// <summary>The images of the list windows' toolbars: blank placeholders here.</summary>
    public static class MyResources
    {
        public static DevExpress.Utils.ImageCollection grid_images { get; } = new DevExpress.Utils.ImageCollection();
    }

    /// <summary>The words a list's status line is made of.</summary>
    public static class Nazwy
    {
        public enum Mianowniki { Mianownik, Dopelniacz }
        public enum SlownePizma { DuszosLower }
        /// <summary>The forms of a noun: P1 one thing, N1 the n-th thing, N5 five or more things.</summary>
        public enum Odmiany { P1, N1, N5 }

        public static class Liczby
        {
            public const string Zero = "brak";

            /// <summary>The position of a row counted from 0, as its ordinal ("3.") counted from 1.</summary>
            public static string Ktory(uint Indeks) => (Indeks + 1) + ".";

            public static string Ile(Mianowniki Przypadek, uint Liczba) => Liczba.ToString();
        }

        public static class Slowa
        {
            public const string Wpis = "wpis";
            public const string Wpisy = "wpisy";
        }
    }

    public static class Przeliczenia
    {
        public enum Styl { NieprzesadzanieLiter }

        /// <summary>The text followed by the number word, in lower case.</summary>
        public static string ModyfikujTekst(string Tekst, string Liczba, Styl Styl, Nazwy.SlownePizma Litery) => (Tekst + " " + Liczba).ToLower();

        /// <summary>The word in the form asked for: "wpisy" for five or more becomes "wpisów".</summary>
        public static string ModyfikujTekst(string Slowo, Nazwy.Odmiany Odmiana, Styl Styl, Nazwy.SlownePizma Litery)
            => (Odmiana == Nazwy.Odmiany.N5 && Slowo == Nazwy.Slowa.Wpisy ? "wpisów" : Slowo).ToLower();
    }

    /// <summary>The printout of a medical waste document: its number and its containers, shown or printed.</summary>
    public class DPU_Medyczne_Wydruk : DevExpress.XtraReports.UI.XtraReport
    {
        public UnitOfWork XpoSession { get; set; }
        public bool Podglad { get; set; }
        public DPU Owner { get; set; }

        public void Drukuj()
        {
            DisplayName = Owner?.Numer;
            DataSource = Owner?.Pojemniki;
            if (Podglad)
                ShowPreview();
            else
                Print();
        }
    }

    /// <summary>The edit window of a medical waste document: its number and issue date, saved on OK.</summary>
    public class DPU_Zapis : XtraForm
    {
        readonly TextEdit Numer = new TextEdit { Dock = DockStyle.Top };
        readonly DateEdit DataWystawienia = new DateEdit { Dock = DockStyle.Top };
        readonly SimpleButton PrzyciskOK = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom };
        readonly SimpleButton PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };

        public DPU_Zapis()
        {
            Text = "Odpady Medyczne";
            ClientSize = new System.Drawing.Size(360, 130);
            Controls.Add(DataWystawienia);
            Controls.Add(Numer);
            Controls.Add(PrzyciskOK);
            Controls.Add(PrzyciskAnuluj);
            CancelButton = PrzyciskAnuluj;
            PrzyciskOK.Click += PrzyciskOK_Click;
        }

        public UnitOfWork XpoSession { get; set; }
        public DPU xModel { get; private set; }

        public void Dodaj()
        {
            xModel = new DPU(XpoSession) { DataWystawienia = DateTime.Today };
            Pokaz();
        }

        public void Modyfikuj(DPU Dokument)
        {
            xModel = XpoSession.GetObjectByKey<DPU>(Dokument.Id);
            Pokaz();
        }

        void Pokaz()
        {
            Numer.EditValue = xModel.Numer;
            DataWystawienia.EditValue = xModel.DataWystawienia;
        }

        void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = Convert.ToDateTime(DataWystawienia.EditValue);
            xModel.Save();
            XpoSession.CommitChanges();
            DialogResult = DialogResult.OK;
        }
    }
}

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>A voivodeship environmental protection inspectorate (WIOŚ) documents are addressed to.</summary>
    public class Slownik_WIOS : XPLiteObject
    {
        int fId;
        string fNazwa;

        public Slownik_WIOS(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        public override string ToString() => Nazwa;
    }
}
