/*
 * Edits, lists and picks equipment markings (OznaczenieSprzetu). The data window copies one
 * marking's short name and reissued mass into its editors when xModel is set, and copies them back
 * on OK. The warehouse card lists the markings of one Magazyn. The verified-markings source
 * filters verified markings, optionally by equipment. The picking window loads that source's list
 * and links the focused marking to the chosen document line. Both grid windows build the same
 * read-only grid through OknaOznaczenSprzetu.Siatka.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>
    /// The data of one equipment marking (card entry): its short name and the mass issued again.
    /// OK writes them into the marking (xModel).
    /// </summary>
    public class SprzetElektryczny_EwidencjaWszystkichOznaczen_Dane : XtraForm
    {
        OznaczenieSprzetu model;
        TextEdit NazwaSkrocona;
        CalcEdit PonownieWydano;
        SimpleButton Przycisk_OK;
        SimpleButton Przycisk_Anuluj;

        public SprzetElektryczny_EwidencjaWszystkichOznaczen_Dane(Session Sesja)
        {
            this.Sesja = Sesja;
            InitializeComponent();
        }

        public Session Sesja { get; }

        public OznaczenieSprzetu xModel
        {
            get => model;
            // The editors already exist because the constructor runs InitializeComponent, so
            // xModel can be set right after construction; a null marking shows no text and a mass
            // of 0.
            set
            {
                model = value;
                NazwaSkrocona.Text = model?.NazwaSkrocona;
                PonownieWydano.Value = model?.PonownieWydano ?? 0;
            }
        }

        /// <summary>
        /// With no marking set, OK still closes with DialogResult.OK but writes nothing; Anuluj
        /// closes through its own DialogResult.Cancel and never touches the marking.
        /// </summary>
        void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (model != null)
            {
                model.NazwaSkrocona = NazwaSkrocona.Text;
                model.PonownieWydano = PonownieWydano.Value;
            }
            DialogResult = DialogResult.OK;
        }

        void InitializeComponent()
        {
            NazwaSkrocona = new TextEdit { Name = "NazwaSkrocona", Dock = DockStyle.Top };
            PonownieWydano = new CalcEdit { Name = "PonownieWydano", Dock = DockStyle.Top };
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
            Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Przycisk_OK.Click += Przycisk_OK_Click;
            Controls.AddRange(new Control[] { PonownieWydano, NazwaSkrocona, Przycisk_Anuluj, Przycisk_OK });
            CancelButton = Przycisk_Anuluj;
            Name = "SprzetElektryczny_EwidencjaWszystkichOznaczen_Dane";
            Text = "Karta ewidencji";
        }
    }

    /// <summary>
    /// The collective register card of a warehouse: the equipment markings of the warehouse
    /// (Magazyn), read in the given session when the window is shown.
    /// </summary>
    public class MagazynSprzetZbiorka_ZbiorczaKartaEwidencji_Lista : XtraForm
    {
        GridControl Lista;
        GridView WidokListy;

        public MagazynSprzetZbiorka_ZbiorczaKartaEwidencji_Lista(Session Sesja)
        {
            this.Sesja = Sesja;
            InitializeComponent();
        }

        public Session Sesja { get; }

        public Magazyn Magazyn { get; set; }

        void Lista_Load(object sender, EventArgs e)
        {
            // The filter reads Magazyn only when the window loads, so Magazyn must be set before
            // the window is shown; changing it later does not refresh the list.
            Lista.DataSource = new XPCollection<OznaczenieSprzetu>(Sesja, new DevExpress.Data.Filtering.BinaryOperator(nameof(OznaczenieSprzetu.Magazyn), Magazyn));
        }

        void InitializeComponent()
        {
            Lista = OknaOznaczenSprzetu.Siatka(out WidokListy);
            Controls.Add(Lista);
            Load += Lista_Load;
            Name = "MagazynSprzetZbiorka_ZbiorczaKartaEwidencji_Lista";
            Text = "Zbiorcza karta ewidencji";
        }
    }

    /// <summary>
    /// The verified markings that may be linked to a line of the given equipment (Towar, matched by
    /// its key, as it may come from another session; any equipment with none).
    /// </summary>
    public class MagazynSprzet_ZweryfikowaneOznaczenia_Lista
    {
        public MagazynSprzet_ZweryfikowaneOznaczenia_Lista(Session Sesja) { this.Sesja = Sesja; }

        public Session Sesja { get; }

        public Sprzet Towar { get; set; }

        /// <summary>
        /// The whole collection is enumerated and then filtered in memory by LINQ. A null Towar
        /// keeps every verified marking. Otherwise the Ids are compared, not the references, and a
        /// marking with no Towar is dropped because null never equals Towar.Id.
        /// </summary>
        public List<OznaczenieSprzetu> Lista() => new XPCollection<OznaczenieSprzetu>(Sesja)
            .Where(o => o.Zweryfikowane && (Towar == null || o.Towar?.Id == Towar.Id)).ToList();
    }

    /// <summary>
    /// Picks a marking of the source's list for the line (WybranaPozycja): OK or a double click
    /// links the focused marking to it.
    /// </summary>
    public class SprzetElektryczny_WybierzOznaczenie_Okno : XtraForm
    {
        readonly MagazynSprzet_ZweryfikowaneOznaczenia_Lista zrodlo;
        GridControl Lista;
        GridView WidokListy;
        SimpleButton Przycisk_OK;

        public SprzetElektryczny_WybierzOznaczenie_Okno(MagazynSprzet_ZweryfikowaneOznaczenia_Lista Zrodlo)
        {
            zrodlo = Zrodlo;
            InitializeComponent();
        }

        public PZSprzetPozycja WybranaPozycja { get; set; }

        void Okno_Load(object sender, EventArgs e)
        {
            Lista.DataSource = zrodlo.Lista();
        }

        void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // OK and a double click share this handler; with no focused marking or no line set it
            // returns and the window stays open.
            if (!(WidokListy.GetFocusedRow() is OznaczenieSprzetu wybrane) || WybranaPozycja == null) return;
            WybranaPozycja.Oznaczenie = wybrane;
            DialogResult = DialogResult.OK;
        }

        void InitializeComponent()
        {
            Lista = OknaOznaczenSprzetu.Siatka(out WidokListy);
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
            Przycisk_OK.Click += Przycisk_OK_Click;
            WidokListy.DoubleClick += Przycisk_OK_Click;
            Controls.AddRange(new Control[] { Lista, Przycisk_OK });
            Load += Okno_Load;
            Name = "SprzetElektryczny_WybierzOznaczenie_Okno";
            Text = "Wybierz kartę ewidencji";
        }
    }

    static class OknaOznaczenSprzetu
    {
        /// <summary>A grid of markings: short name, verified mark, mass issued again.</summary>
        public static GridControl Siatka(out GridView Widok)
        {
            GridControl Lista = new GridControl { Name = "Lista", Dock = DockStyle.Fill };
            Widok = new GridView { Name = "WidokListy", GridControl = Lista };
            Lista.MainView = Widok;
            Widok.OptionsBehavior.Editable = false;
            // The column index counts up as the columns are added, so they show in the array's
            // order: name 0, verified 1, reissued mass 2.
            int i = 0;
            foreach (var (Pole, Tytul) in new[] { ("NazwaSkrocona", "Nazwa"), ("Zweryfikowane", "Zweryfikowane"), ("PonownieWydano", "Ponownie wydano") })
                Widok.Columns.Add(new GridColumn { FieldName = Pole, Caption = Tytul, Visible = true, VisibleIndex = i++ });
            return Lista;
        }
    }
}
